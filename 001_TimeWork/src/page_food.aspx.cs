/*
 * Backs a food-editing page with static web methods. Page_Load checks page access by title.
 * loading returns a four-slot string array for the client form, and load_material returns the same
 * text as its first slot. save validates and normalizes input, inserts or updates the tbl_Food
 * row, then deletes every tbl_Food_Material row for that food and rebuilds them from one delimited
 * string.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services;
namespace TimeWork
{
    public partial class page_food : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The access key is built from the page Title, so changing the title changes which
            // permission is checked.
            functions.check_access("page_access(" + this.Title + ")");
        }
        [WebMethod(true)]
        public static string[] loading(int code)
        {
            // Slots 0, 1 and 3 are always filled; slot 2 holds the food record only when code is
            // nonzero, otherwise it stays null.
            string[] result = new string[4];
            MSSQL objSQL = new MSSQL();
            result[0] = Page_life.get_json("--انتخاب--");
            result[1] = Page_life.food_kind_list();
            // Each object array below becomes one grid column definition whose first value is a
            // field name; "Quantiy" is spelled as the column used by save's insert.
            DataTable dt_Column = wfnc.dt_col();
            object[] col_code = { "ID_Material", "کد", "50", "1" };
            dt_Column.Rows.Add(col_code);
            object[] col_name = { "NameMaterial", "نام جنس", "200", "1" };
            dt_Column.Rows.Add(col_name);
            object[] col_quantity = { "Quantiy", "مقدار", "100", "1" };
            dt_Column.Rows.Add(col_quantity);
            object[] col_measure = { "NameMeasure", "واحد", "100", "1" };
            dt_Column.Rows.Add(col_measure);
            object[] col_price = { "Price", "قیمت", "100", "1" };
            dt_Column.Rows.Add(col_price);
            // A nonzero code fills the grid from that food's saved materials; zero builds an empty
            // grid from the definitions alone.
            if (code != 0)
            {
                result[2] = Page_life.get_json("select * from tbl_Food where ID_Food =" + Convert.ToString(code));
                // Materials come back newest first, ordered by ID_Food_Material descending.
                DataTable dt_material = objSQL.Select("select * from tbl_Food_Material where ID_Food =" + Convert.ToString(code) + " order by ID_Food_Material desc");
                result[3] = functions.returnTable(dt_material, dt_Column);
            }
            else
            {
                result[3] = functions.returnTable(dt_Column, "tbl_material");
            }
            return result;
        }
        [WebMethod(true)]
        public static string load_material()
        {
            return Page_life.get_json("--انتخاب--");
        }
        [WebMethod(EnableSession = true)]
        public static string save(int code, string name, string price, string cook_price, int food_kind, string material, string disable)
        {
            long pr = 0, cook = 0;
            if (name == "")
            {
                return "نام جنس را درج نمایید!";
            }
            // ASCII commas and the Arabic thousands separator are stripped first, so "1,250"
            // parses to 1250; empty or non-numeric text falls back to 0.
            if (!long.TryParse(price.Replace(",", "").Replace("٬", ""), out pr))
            {
                pr = 0;
            }
            if (!long.TryParse(cook_price.Replace(",", "").Replace("٬", ""), out cook))
            {
                cook = 0;
            }
            // Only the exact text "true" stores "1"; anything else, including "True", stores "0".
            if (disable == "true")
            {
                disable = "1";
            }
            else
            {
                disable = "0";
            }
            MSSQL objSQL = new MSSQL();//فراخوانی کلاس ارتباط با پایگاه داده
            if (code == 0)
            {
                // The new ID is Max(ID_Food)+1, which is 1 on an empty table, and the scalar
                // result replaces code so the material rows below attach to the new food.
                code = Convert.ToInt32(objSQL.ExecuteScalar("insert into tbl_Food(ID_Food,NameFood,TypeFood,Price,CookPrice,Disable) values((select isnull(Max(ID_Food),0)+1 from tbl_Food),N'" + (name ?? "").Replace("'", "''") + "',N'" + Convert.ToString(food_kind) + "',N'" + Convert.ToString(pr) + "',N'" + Convert.ToString(cook) + "',N'" + disable + "')", "ID_Food"));
            }
            else
            {
                objSQL.DoCommand("update tbl_Food set NameFood=N'" + (name ?? "").Replace("'", "''") + "',TypeFood=N'" + Convert.ToString(food_kind) + "',Price=N'" + Convert.ToString(pr) + "',CookPrice=N'" + Convert.ToString(cook) + "',Disable=N'" + disable + "' where ID_Food =" + Convert.ToString(code) + "");
            }
            // Materials are replaced wholesale, so an empty material string leaves the food with
            // no materials.
            objSQL.DoCommand("delete from tbl_Food_Material where ID_Food =" + Convert.ToString(code) + "");
            // Entries are separated by '@' and each one is "materialId_quantity"; for example
            // "3_2@7_5" inserts material 3 with quantity 2 at Radif 0 and material 7 with quantity
            // 5 at Radif 1.
            string[] food = material.Split('@');//لیست اجتاس
            for (int i = 0; i < food.Length; i++)
            {
                string[] foo = food[i].Split('_');
                // Empty entries, such as one after a trailing '@', are skipped, but Radif still
                // uses the index i, so skipped positions leave gaps in the numbering.
                if (!food[i].Equals(""))
                {
                    objSQL.DoCommand("insert into tbl_Food_Material(ID_Food ,ID_Material ,Quantiy ,Radif) values(N'" + Convert.ToString(code) + "',N'" + foo[0].Replace("'", "''") + "',N'" + foo[1].Replace("'", "''") + "',N'" + Convert.ToString(i) + "')");
                }
            }
            // An empty string means success; any other return value is a message for the user.
            return "";
        }
    }
}
