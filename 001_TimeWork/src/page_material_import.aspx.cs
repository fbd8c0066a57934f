/*
 * Edits tbl_Material rows through two static web methods. load returns a five-slot array: a fixed
 * first value, then the stored name, measure ID, price and store code. save requires a name,
 * cleans the price, and rejects a name or store code already used by another material before
 * inserting or updating. Unlike the other material pages, its store-code check has no exemptions.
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
    public partial class page_material_import : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            functions.check_access("page_access(" + this.Title + ")");
        }
        [WebMethod(EnableSession = true)]
        public static string[] load(int code)
        {
            // Slot 0 is always set; slots 1 to 4 remain null for a non-positive code or a missing
            // row.
            string[] result1 = new string[5];
            result1[0] = Page_life.get_json("--انتخاب--");
            if (code > 0)
            {
                MSSQL objSQL = new MSSQL();
                DataTable objds = objSQL.Select("select * from tbl_Material where ID_Material=" + Convert.ToString(code) + "");
                if (objds.Rows.Count > 0)
                {
                    result1[1] = objds.Rows[0]["NameMaterial"].ToString();
                    result1[2] = objds.Rows[0]["ID_Measure"].ToString();
                    result1[3] = objds.Rows[0]["Price"].ToString();
                    result1[4] = objds.Rows[0]["Store_code"].ToString();
                }
            }
            return result1;
        }
        [WebMethod(EnableSession = true)]
        public static string save(int code, string name, int measure_id, string price, string store_code)
        {
            // The emptiness test runs on fix_sql's result, while the raw name is the value saved.
            if (fnc.fix_sql(name) == "")
            {
                return "نام جنس را درج نمایید!";
            }
            // Separators are stripped and the cleaned text is stored as is; for example "7,300" is
            // saved as "7300", and non-numeric text is saved as "0".
            price = price.Replace(",", "").Replace(options.kama, "");
            Int64 pr = default(long);
            if (!Int64.TryParse(price, out pr))
                price = "0";
            MSSQL objSQL = new MSSQL();
            if (objSQL.Select("select * from tbl_Material where NameMaterial='" + (name ?? "").Replace("'", "''") + "'  and ID_Material !=" + Convert.ToString(code) + "").Rows.Count > 0)
            {
                return "جنس با این نام موجود است!";
            }
            // Every store code is checked, including empty and "0", so two materials with an empty
            // store code cannot both be saved here; a null code is compared as empty.
            DataTable dt = objSQL.Select("select * from tbl_Material where Store_code='" + (store_code ?? "").Replace("'", "''") + "'  and ID_Material !=" + Convert.ToString(code) + "");
            if (dt.Rows.Count > 0)
            {
                // The message includes the name of the first material already holding that code.
                return "کد تکراری! " + dt.Rows[0]["NameMaterial"].ToString() + " جنس با این کد متعلق است!";
            }
            if (code <= 0)
            {
                // A non-positive code inserts with ID Max(ID_Material)+1, which is 1 on an empty
                // table.
                objSQL.DoCommand("insert into tbl_Material(ID_Material,NameMaterial,ID_Measure,Price,Store_code) values((select isnull(Max(ID_Material),0)+1 from tbl_Material),N'" + (name ?? "").Replace("'", "''") + "',N'" + Convert.ToString(measure_id) + "',N'" + price + "',N'" + (store_code ?? "").Replace("'", "''") + "')");
            }
            else
            {
                objSQL.DoCommand("update tbl_Material set NameMaterial=N'" + (name ?? "").Replace("'", "''") + "',ID_Measure=N'" + Convert.ToString(measure_id) + "',Price=N'" + price + "',Store_code=N'" + (store_code ?? "").Replace("'", "''") + "' where ID_Material=" + Convert.ToString(code) + " ");
            }
            // An empty string means success; any other text is a message for the user.
            return "";
        }
    }
}
