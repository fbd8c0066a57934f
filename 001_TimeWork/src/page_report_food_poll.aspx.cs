/*
 * Serves a food-poll report page through static web methods that run with session state. load
 * supplies the page's initial values and a meal drop-down. search returns answer counts, and
 * search_sub lists the responses behind one answer. Both search methods map the caller's code to a
 * class_id through tb_stuff and use the per-class table tb_food_poll_<class_id>. They then filter
 * tb_food_obj rows by a checked date range and by optional food and meal ids, and return an error,
 * heading, marker and HTML table in slots 0 to 3.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace TimeWork
{
    public class page_report_food_poll : System.Web.UI.Page
    {
        protected TimeWork.user_control.wuc_sdate_edate wuc_sdate_edate;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs the access check on every load, keyed by the page's app-relative path in the
            // form page:<path>;.
            functions.check_access("page:" + AppRelativeVirtualPath + ";");
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load()
        {
            // Five slots are created, but only slots 2 to 4 are filled here; 0 and 1 stay empty.
            string[] outp = { "", "", "", "", "" };
            outp[2] = MyLib.PSD("portal");
            outp[3] = MyLib.PSD("portal_name");
            DataTable dt = new MSSQL().Select("SELECT misc_code_id,name FROM tb_misc_code WHERE domain_name='students' AND category='food_meal' ORDER BY serial");
            // A row with id 0 is inserted at the top so the drop-down opens with "all". search and
            // search_sub treat food_meal_id 0 as no meal filter.
            dt.Rows.InsertAt(dt.NewRow(), 0);
            dt.Rows[0]["misc_code_id"] = "0";
            dt.Rows[0]["name"] = "all";
            outp[4] = fnc.JsonTable(dt, "ddl_food_meal");
            return outp;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string load_slc(string code)
        {
            DataTable dt = new MSSQL().Select("SELECT class_id,(name+' '+family) AS full_name FROM tb_stuff WHERE coding_code='" + sql_str(code) + "'");
            // Only the first row is read, so a code with no tb_stuff row makes Rows[0] throw.
            return MyLib.PSD("class_id=" + dt.Rows[0][0].ToString());
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] search(string code, string field_name, int food_id, int food_meal_id, string range)
        {
            string[] outp = { "", "", "", "" };
            string date1, date2, range_text;
            // The date strings and range text come back through out parameters. A non-empty
            // message means failure and is returned in slot 0 with the other slots empty.
            outp[0] = fnc.check_valid_date_range(range, out date1, out date2, out range_text);
            if (outp[0] != "")
                return outp;
            outp[1] = "گزارش نظرسنجی غذا";
            // A column name can't be quoted like a value, so it is cut down to letters, digits and
            // underscores; for example "score;--" becomes "score".
            field_name = sql_field(field_name);
            MSSQL ms = new MSSQL();
            DataTable dt = ms.Select("SELECT class_id,(name+' '+family) AS full_name FROM tb_stuff WHERE coding_code='" + sql_str(code) + "'");
            // Each class has its own poll table; class_id 7 gives tb_food_poll_7.
            string tbl = "tb_food_poll_" + dt.Rows[0]["class_id"].ToString();
            String title = "";
            if (food_id != 0)
                title = " AND o.food_id=" + food_id;
            String food_meal = "";
            if (food_meal_id != 0)
            {
                food_meal = " AND o.food_meal_id=" + food_meal_id;
                // The meal name is looked up by id, so a meal id missing from dic_food_meal throws
                // instead of returning a heading.
                outp[1] = outp[1] + "<br>" + range_text + "<br>" + cls_food_meal.dic_food_meal[food_meal_id].name;
            }
            else
                outp[1] = outp[1] + "<br>" + range_text;
            DataTable dt_col = MyLib.makkarbar_columns();
            // This field's tb_a_value row sets the report shape through its shamsi column: "0"
            // gives bare group counts, and any other value gives a count for each answer.
            DataTable dt_value = ms.Select("SELECT * FROM tb_a_value WHERE name='" + field_name + "'");
            if (dt_value.Rows[0]["shamsi"].ToString() == "0")
            {
                dt_col.Rows.Add("c", "تعداد", "60", "center");
                // Groups by the field but selects only the count, so each row is one group's size
                // without its value, largest first. No tb_stuff join or class filter is applied in
                // this branch.
                dt = ms.Select("SELECT COUNT(" + tbl + ".food_code) AS c FROM tb_food_obj o INNER JOIN " + tbl + " ON o.food_code=" + tbl + ".food_code WHERE '" + date1 + "' <= dbo.persianDate(o.date1) AND dbo.persianDate(o.date1) <= '" + date2 + "'" + food_meal + title + " GROUP BY " + tbl + "." + field_name + " ORDER BY c DESC");
            }
            else
            {
                dt_col.Rows.Add("name", "پاسخ", "150", "center");
                dt_col.Rows.Add("c", "تعداد", "60", "center");
                // Joins tb_stuff to keep only rows whose class_id matches the caller's, and
                // returns each answer as name with its count. Dates are compared as strings
                // against dbo.persianDate output.
                dt = ms.Select("SELECT " + tbl + "." + field_name + " AS name,COUNT(*) AS c FROM tb_food_obj o INNER JOIN " + tbl + " ON o.food_code=" + tbl + ".food_code INNER JOIN tb_stuff st ON st.coding_code=" + tbl + ".food_code WHERE st.class_id=(SELECT class_id FROM tb_stuff WHERE coding_code='" + sql_str(code) + "') AND '" + date1 + "' <= dbo.persianDate(o.date1) AND dbo.persianDate(o.date1) <= '" + date2 + "'" + food_meal + title + " GROUP BY " + tbl + "." + field_name + " ORDER BY c DESC");
            }
            outp[1] = outp[1] + "<br>" + dt_value.Rows[0]["title"].ToString();
            outp[2] = "table";
            outp[3] = MyLib.makkarbar_table(dt, dt_col);
            outp[3] = "<div>" + outp[3] + "</div>";
            return outp;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] search_sub(string code, string field_name, string reply, int food_id, int food_meal_id, string range)
        {
            string[] outp = { "", "", "", "" };
            String date1, date2, range_text;
            outp[0] = fnc.check_valid_date_range(range, out date1, out date2, out range_text);
            if (outp[0] != "")
                return outp;
            outp[1] = "جزئیات نظرسنجی غذا";
            field_name = sql_field(field_name);
            MSSQL ms = new MSSQL();
            DataTable dt = ms.Select("SELECT class_id,(name+' '+family) AS full_name FROM tb_stuff WHERE coding_code='" + sql_str(code) + "'");
            string tbl = "tb_food_poll_" + dt.Rows[0]["class_id"].ToString();
            String title = "";
            if (food_id != 0)
                title = " AND o.food_id=" + food_id;
            String food_meal = "";
            if (food_meal_id != 0)
            {
                food_meal = " AND o.food_meal_id=" + food_meal_id;
                outp[1] = outp[1] + "<br>" + range_text + "<br>" + cls_food_meal.dic_food_meal[food_meal_id].name;
            }
            else
                outp[1] = outp[1] + "<br>" + range_text;
            DataTable dt_col = MyLib.makkarbar_columns();
            // These column keys match the aliases of the detail query below. The field's own
            // column is added only when shamsi is "0".
            dt_col.Rows.Add("coding_code", "کد", "150", "center");
            dt_col.Rows.Add("full_name", "نام", "100", "center");
            dt_col.Rows.Add("food", "غذا", "100", "center");
            dt_col.Rows.Add("food_meal", "وعده", "80", "center");
            dt_col.Rows.Add("date1", "تاریخ", "80", "center");
            DataTable dt_value = ms.Select("SELECT * FROM tb_a_value WHERE name='" + field_name + "'");
            string condition = "";
            if (dt_value.Rows[0]["shamsi"].ToString() == "0")
            {
                dt_col.Rows.Add(field_name, dt_value.Rows[0]["title"].ToString(), "80", "center");
                // With shamsi "0", every non-empty answer is listed and reply is not used.
                // Otherwise only rows whose field equals reply are kept.
                condition = "ISNULL(" + tbl + "." + field_name + ",'')<>''";
            }
            else
                condition = tbl + "." + field_name + "='" + sql_str(reply) + "'";
            dt = ms.Select("SELECT st.coding_code,(st.name+' '+st.family) AS full_name,x.title AS food,z.name AS food_meal,dbo.persianDate(o.date1) AS date1," + tbl + "." + field_name + " FROM tb_food_obj o LEFT OUTER JOIN tb_food x ON o.food_id=x.food_id LEFT OUTER JOIN tb_misc_code z ON o.food_meal_id=z.misc_code_id INNER JOIN " + tbl + " ON " + tbl + ".food_code=o.food_code INNER JOIN tb_stuff st ON st.coding_code=" + tbl + ".food_code AND ISNULL(" + tbl + ".food_code,'')<>'' AND st.coding_code=" + tbl + ".food_code WHERE st.class_id=(SELECT class_id FROM tb_stuff WHERE coding_code='" + sql_str(code) + "')" + food_meal + title + " AND " + condition + " AND '" + date1 + "' <= dbo.persianDate(o.date1) AND dbo.persianDate(o.date1) <= '" + date2 + "'");
            outp[1] = outp[1] + "<br>" + dt_value.Rows[0]["title"].ToString();
            if (dt_value.Rows[0]["shamsi"].ToString() != "0")
            {
                // For answer-type fields, reply is a misc_code_id, and its name is added to the
                // heading. An id with no row makes Rows[0] throw.
                DataTable dt_reply = ms.Select("SELECT name FROM tb_misc_code WHERE misc_code_id='" + sql_str(reply) + "'");
                outp[1] = outp[1] + "<br>" + dt_reply.Rows[0][0].ToString();
            }
            dt.DefaultView.Sort = "full_name";
            // Copying the view with an empty column list keeps all columns in full_name order, so
            // makkarbar_table receives rows already sorted by name.
            dt = dt.DefaultView.ToTable(false, new string[0]);
            outp[2] = "table";
            outp[3] = MyLib.makkarbar_table(dt, dt_col);
            outp[3] = "<div>" + outp[3] + "</div>";
            return outp;
        }

        private static string sql_str(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal; O'Neil
            // becomes O''Neil. Null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        private static string sql_field(string value)
        {
            if (value == null)
                return "";
            // Builds the result from allowed characters only. A null value, or one with no
            // letters, digits or underscores, yields an empty string.
            StringBuilder sb = new StringBuilder();
            foreach (char ch in value)
                if (char.IsLetterOrDigit(ch) || ch == '_')
                    sb.Append(ch);
            return sb.ToString();
        }
    }
}
