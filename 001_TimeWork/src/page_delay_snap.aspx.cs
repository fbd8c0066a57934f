/*
 * Backs a page that loads and saves delay_snap records, always checking the login in Page_Load.
 * load returns a three-slot array: a table serialized with "~", a text value, and the row argument
 * echoed back. For row "new" that table and text come from the get_delay_snap procedure; otherwise
 * the text is taken from a web config entry. save parses "key=value;…" data for kind, start time,
 * end time and date. A nonzero row updates an existing record after a conflict check, and row 0
 * inserts a header plus one record per comma-separated employee. It replies with "code|message".
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
namespace TimeWork
{
    public partial class page_delay_snap : System.Web.UI.Page
    {
        protected TimeWork.user_control.wuc_personnel_select wuc_personnel_select;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!(User.Identity.IsAuthenticated))
                Response.Redirect("~/page_login.aspx?str=" + new global().enter_str(Request.Url.AbsoluteUri, this));
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load(string row, string prow, string date, string kind_id)
        {
            // The default reply holds the overtime kind table, an empty text and the row id; it is
            // returned when the procedure finds nothing.
            string[] return_value_ = new string[] { global.datatable_to_str2(cls_overtime.dt_overtime_kind, "~"), "", row };

            if (row == "new")
            {
                MSSQL m = new MSSQL();
                DataTable d = m.Select("get_delay_snap '" + sql_text(prow) + "','" + sql_text(date) + "','" + sql_text(kind_id) + "'");
                
                if (d.Rows.Count > 0)
                {
                    return_value_[0] = global.datatable_to_str2(d, "~");
                    // When the procedure returns rows, its table replaces the kind table and the
                    // first row's "r" column becomes the text.
                    return_value_[1] = d.Rows[0]["r"]?.ToString();
                    return return_value_;
                }
            }
            // These three row values never have a stored config entry, so they stop here with the
            // default reply.
            if (row == "addold" || row == "new" ||row=="p_new") return return_value_;
            // For any other row, the config key is "s_" plus the row, and its stored value is
            // decoded from hex.
            return_value_[1] = new func.conv().hex2string(new func.web_config().get_value("s_" + row));
            return return_value_; 
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save(int row, string prow, string data)
        {
            string kind = "";
            string st = "";
            string end = "";
            string date = "";
            string[] ems_ = data.Split(new char[] { ';' });
            for (int i = 0; i < ems_.Length; i++)
            {
                string[] ems__ = ems_[i].Split(new char[] { '=' });
                string prow__ = ems__[0]?.ToString();
                string prow_value = ems__[1];
                if (prow__ != null)
                {
                    switch(prow__)
                    {
                        case "s":
                            kind = prow_value;
                            break;
                        case "st":
                            st = prow_value;
                            break;
                        case "en":
                            end = prow_value;
                            break;
                        case "dt":
                            date = prow_value;
                            break;
                        default:break;
                    }
                }
            }
            MSSQL model = new MSSQL();
            model.Connect();
            if (row != 0)
            {
                // On update, the employee list comes from the stored record, not from the client's
                // prow argument.
                prow = model.Select("select prow from delay_snap where id=" + row.ToString()).Rows[0][0].ToString();
                // Any row returned by delay_snap_check blocks the update with code "2".
                if(model.Select("exec delay_snap_check " + row.ToString() + ",'" + sql_text(prow) + "','" + sql_text(kind) + "','" + sql_text(end) + "'").Rows.Count > 0)
                {
                    model.Disconnect();
                    return "2|Ìÿëóìàò ãåéð äóðóñò äåéèëäè";
                }
                // The start time is passed as the integer from time2int, while the kind, date and
                // end go as quoted text.
                model.DoCommand("exec delay_snap_update '" + sql_text(kind) + "'," + new func.conv().time2int(st).ToString() + ",'" + sql_text(date) + "','" + sql_text(end) + "'," + row.ToString(), false);
            }
            else
            {
                // An insert needs at least one employee, so an empty prow is refused.
                if (prow == "")
                {
                    model.Disconnect();
                    return "2|Ðÿæèì ê³ðñàòèëíàãíè ÿðàòèíãèç";
                }
                DataTable dt_ = model.Select("emp_name_list");
                // emp_name_ stays "1" unless emp_name_list returns a first row that can be read;
                // any exception there is swallowed.
                string emp_name_ = "1";
                try
                {
                    int an_r = new func.conv().cint(dt_.Rows[0]["an_r"]?.ToString());
                    emp_name_ = dt_.Rows[0]["emp_name"]?.ToString();
                }
                catch { }
                string [] chn = prow.Split(new char[] { ',' });
                // The header insert gets the whole comma list, and then one delay_snap_insert_emp
                // call runs for each employee in it.
                model.DoCommand("exec delay_snap_insert '" + sql_text(prow) + "','" + sql_text(kind) + "','" + sql_text(end) + "'", false);
                int i = 0;
                while (i < chn.Length)
                {
                    model.DoCommand("exec delay_snap_insert_emp '" + sql_text(chn[i]) + "','" + sql_text(kind) + "'," + new func.conv().time2int(st).ToString() + ",'" + sql_text(date) + "','" + sql_text(end) + "','" + sql_text(emp_name_) + "'", false);
                    i = i + 1;
                }
                model.Disconnect();
            }
            model.Disconnect();
            return "1|";
        }

        /// <summary>
        /// Doubles single quotes so values stay inside their quoted SQL literals.
        /// </summary>
        private static string sql_text(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
