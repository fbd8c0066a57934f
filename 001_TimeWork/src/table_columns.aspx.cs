/*
 * Page code for choosing a report's columns, stored as T3Reports rows keyed by report_id and
 * AddinModule.CurrentYear. loading marks each offered column checked when its key is saved,
 * get_columns returns the saved titles, and save rewrites the stored set; lists travel as
 * '*'-separated strings.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Services;

namespace TimeWork
{
    public class page_table_columns : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            new MSSQL().DoCommand("insert into T3PageLog (page) values ('" + this.Title + "')");
        }

        // توابع متدها

        [WebMethod(EnableSession = true)]
        public static string loading(string d, string rep_id)
        {
            // Only rows with deleted = '0' count; rep_id has its quotes doubled and null is
            // treated as empty.
            DataTable dt = new MSSQL().Select("Select * from T3Reports where report_id = '" + (rep_id ?? "").Replace("'", "''") + "' and deleted = '0' and f_y_id = " + AddinModule.CurrentYear);

            string f = "";

            string[] aa = d.Split('*');
            f += "<arg:WorkHours ezafe_kasr_is_victory_zero-kind=\"is_value\">";
            f += "<arg:kind>";
            f += "<list kind=\"popwards\">";
            f += "<arg:add-value>te</arg:add-value>";
            f += "<arg:add-objects/>";
            f += "</list>";

            // The loop stops before the last element, so d must end with '*': "w1-Name*w2-Code*"
            // gives two entries, and a final entry without a trailing '*' is ignored.
            for (int i = 0; i < aa.Length - 1; i++)
            {
                string val = aa[i];
                string[] y = val.Split('-');
                // An entry without '-' has no y[1] and throws IndexOutOfRangeException.
                string data_width = y[0];
                string col_name = y[1];

                f += "<arg:WorkHours width='" + data_width + "'";
                // A column is checked when a saved row's title equals its first part, data_width,
                // not col_name.
                if (dt.Select("title = '" + data_width + "'").Length != 0)
                {
                    f += " checked='true'";
                }
                else
                {
                    f += " checked='false'";
                }
                f += " title='" + col_name + "' col_type='abs_value'";
                f += "></arg:WorkHours>";
            }
            f += "</arg:kind></arg:WorkHours>";
            dt.Dispose();

            return f;
        }

        [WebMethod(EnableSession = true)]
        public static string get_columns(string rep_id)
        {
            string data = "";

            DataTable dt = new MSSQL().Select("Select * from T3Reports where report_id = '" + (rep_id ?? "").Replace("'", "''") + "' and deleted = '0' and f_y_id = " + AddinModule.CurrentYear);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Each title is prefixed with '*' and the first one is cut afterwards: A and B
                // give "*A*B", then "A*B"; no rows give "".
                data += "*" + dt.Rows[i]["title"].ToString();
            }
            dt.Dispose();
            if (data.Length > 0)
            {
                data = data.Substring(1, data.Length - 1);
            }

            return data;
        }

        [WebMethod(EnableSession = true)]
        public static string save(string d, string rep_id)
        {
            MSSQL db = new MSSQL();
            db.Connect();
            // Every row of the current year, for any report_id, is marked deleted before the new
            // list is inserted.
            db.DoCommand("Update T3Reports set deleted = '1' where f_y_id = " + AddinModule.CurrentYear, false);

            string[] c = d.Split('*');

            // Unlike loading, every split element is inserted, so a trailing '*' or an empty d
            // adds a row with an empty title; type stores the entry's position from 0.
            for (int i = 0; i < c.Length; i++)
            {
                string f = "Insert into T3Reports (title,f_y_id,report_id,type) values ('"
                    + c[i].Replace("'", "''")
                    + "','" + AddinModule.CurrentYear
                    + "','" + (rep_id ?? "").Replace("'", "''")
                    + "','" + i.ToString() + "')";
                db.DoCommand(f, false);
            }
            db.Disconnect();

            return "true";
        }
    }
}
