/*
 * Serves a page whose setup is delegated to menu_site, plus two session-enabled web methods: load
 * returns the stored mail-setting rows for a section code as JSON, and save turns a JSON array of
 * name/value pairs into one delimited string, adjusts some values, runs it as a single SQL command
 * and then calls menu_site.reload_mail_setting.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services;

namespace TimeWork
{
    public partial class page_request_mail_setting : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            menu_site.get_seting("request.mail.setting", this);
        }

        private static string sql_text(string value)
        {
            // Doubles each single quote so the text can sit inside a SQL string literal; null
            // stays null.
            return value == null ? null : value.Replace("'", "''");
        }

        [WebMethod(EnableSession = true)]
        public static string load(int code)
        {
            // code is an int, so only its digits are appended to the query.
            return menu_site.load_json("SELECT * FROM " + sys_mail_setting.tb_name + " WHERE " + sys_mail_setting.section + "=" + code);
        }

        [WebMethod(EnableSession = true)]
        public static string save(int code, string data)
        {
            wfnc.array_struct[] arrReport = menu_site.json_array(data);
            string xml = "";
            for (int i = 0; i < arrReport.Length; i++)
            {
                string value = arrReport[i].str1;
                string value0 = arrReport[i].str2;
                if (value != null)
                {
                    switch (value)
                    {
                        case sys_mail_setting.f_code:
                            {
                                // Entries named f_code are not appended to the output at all.
                                continue;
                            }
                        case sys_request_detail.select_view:
                        case sys_request_detail.select_inbox:
                        case sys_request_detail.select_sub_date:
                            {
                                // Normalizes the number, so "007" becomes "7". Non-numeric text
                                // throws a FormatException, and null becomes "0".
                                value0 = Convert.ToInt32(value0).ToString();
                                break;
                            }
                        case sys_request_detail.select_reject:
                        case sys_request_detail.select_accept:
                        case sys_request_detail.select_send:
                            {
                                // Only a value equal to not_str is replaced by yes; any other
                                // value is kept as sent.
                                if (value0 == sys_settings.not_str)
                                {
                                    value0 = sys_bool.yes;
                                };
                                break;
                            }
                        default:
                            {
                                break;
                            }
                    };
                }
                // Both name and value are quote-escaped before they are wrapped in the row
                // markers.
                xml += sys_char.row_start + sql_text(value) + sys_char.row_middle + sql_text(value0) + sys_char.quote_char;
            }
            //--------------
            xml = xml.Remove(sys_mail_setting.list_start, sys_mail_setting.list_length);
            // The reload follows the save, so it runs only after the command has been issued.
            new MSSQL().DoCommand(sys_mail_setting.sql_save + xml + sys_mail_setting.sql_save_end + code, sys_settings.query_log);
            menu_site.reload_mail_setting();
            return "true";
        }
    }
}
