/*
 * Two session-enabled page methods return string arrays for client script. loading passes on the
 * day title and code from user._day_title. refresh first checks the date range, and any non-empty
 * result from that check ends the call. Otherwise, for three specific request codes, it selects
 * approved records in the range. It then builds HTML option lists for the root-level request
 * types, for users whose ids appear as roots of those records, and for the sections under
 * request_id, and adds the chart title.
 */
using Kavenegar.FAEnumerables;
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace TimeWork
{
    public class page_section_mail_chart : System.Web.UI.Page
    {
        protected TimeWork.user_control.wuc_sdate_edate wuc_sdate_edate;

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] loading()
        {
            // Only slots 1 and 2 carry data; slot 0 is empty, slots 3 and 4 stay null, and the id
            // from _day_title is dropped.
            string[] restr = new string[5];
            restr[0] = "";
            TimeWork.user u = new TimeWork.user();
            string title, code;
            int id;
            u._day_title(out title, out code, out id);
            restr[1] = title;
            restr[2] = code;
            return restr;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] refresh(int request_id, string range)
        {
            string[] restr = new string[5];
            restr[0] = "";
            restr[1] = "";
            restr[2] = "";
            restr[3] = "";

            //起訖日期轉換
            string sdate, edate, chart_index, chart_title;
            // A non-empty result is returned in slot 0 with slots 1 to 3 empty and slot 4 null;
            // only an empty result continues with sdate, edate and chart_title set.
            chart_index = fnc.check_valid_date_range(range, out sdate, out edate, out chart_title);
            if (chart_index != "")
            {
                restr[0] = chart_index;
                return restr;
            }

            //開始進行資料查詢
            MSSQL m_mssql = new MSSQL();
            string request_code = user.get_request_code(request_id.ToString());
            DataTable dt = new DataTable();
            // For any other code dt stays empty, so no user options are built, but the type and
            // section lists are still filled.
            if (request_code == "彈休" || request_code == "加班補休" || request_code == "公假") {
                string sql_code = request_code.Replace("'", "''");
                string sql_sdate = sdate.Replace("'", "''");
                string sql_edate = edate.Replace("'", "''");
                // Keeps rows with apply_status '3', sdate at or after the start and edate at or
                // after the end, newest mtime first, and adds "total", the summed request_hour of
                // user_req_js rows with the same root and code.
                dt = m_mssql.Select("SELECT *,(SELECT SUM(Convert(float,[request_hour])) FROM [user_req_js] WHERE ([root] = [user_req_fnc_lv2].[root] AND [request_fnc] = '" + sql_code + "')) AS\"total\" FROM [user_req_fnc_lv2] WHERE (([request_fnc] LIKE '" + sql_code + "') AND (sdate >= '" + sql_sdate + "')) AND ((edate >= '" + sql_edate + "') AND (apply_status = '3')) ORDER BY mtime DESC");
            }
            
            //放置資料可選資料
            string str_root = "";
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Roots 5 and 7 give "'5','7',"; the trailing comma is cut off at the IN list
                // below.
                str_root = str_root + "'" + dt.Rows[i]["root"].ToString().Replace("'", "''") + "',";
            }
            // rowid ranks the three codes 2, 1, 3 and every other root-level type 4, which sets
            // the option order.
            DataTable top_fnc_dt = m_mssql.Select("SELECT *,(CASE [request_fnc] WHEN '彈休' THEN '2' WHEN '加班補休' THEN '1' WHEN '公假' THEN '3' ELSE '4' END) AS rowid FROM [request_fnc] WHERE ([root] = '') ORDER BY rowid");
            for(int i = 0; i < top_fnc_dt.Rows.Count; i++)
            {
                string request_top = top_fnc_dt.Rows[i]["request_fnc"].ToString(); //大分類時數(假單)
                restr[1] = restr[1] + "<option value='" + HttpUtility.HtmlEncode(request_top) + "'>" + HttpUtility.HtmlEncode(request_top) + "</option>";
            }


            if (str_root != "")
            {
                // Guarded by the non-empty check because an empty IN () list would not be valid
                // SQL.
                DataTable user_dt = m_mssql.Select("SELECT *,(request_class+request_name) AS cname FROM [user] WHERE id IN (" + str_root.Substring(0, str_root.Length - 1) + ") ORDER BY request_class,request_hour");
                for (int i = 0; i < user_dt.Rows.Count; i++)
                {
                    string user_id = user_dt.Rows[i]["id"].ToString();
                    string user_cname = user_dt.Rows[i]["cname"].ToString();
                    restr[2] = restr[2] + "<option value='" + HttpUtility.HtmlEncode(user_id) + "'>" + HttpUtility.HtmlEncode(user_cname) + "</option>";
                }
            }

            //放置上部門
            string section_title = "";
            // read_cnt counts mail rows whose at_class matches class_id used as a LIKE pattern.
            DataTable section_dt = m_mssql.Select("SELECT *,(class_1+class_2+class_3) AS cname,(SELECT count(*) FROM [mail] WHERE at_class like class_id) AS read_cnt FROM [mail_class_sec] WHERE (root = '" + Convert.ToString(request_id) + "') ORDER BY class_1,class_2,class_3");
            for (int i = 0; i < section_dt.Rows.Count; i++)
            {
                string class_id = section_dt.Rows[i]["class_id"].ToString();
                string class_cname = section_dt.Rows[i]["cname"].ToString();
                string read_cnt = section_dt.Rows[i]["read_cnt"].ToString();
                section_title = section_title + "<option read_cnt='" + read_cnt + "' value='" + HttpUtility.HtmlEncode(class_id) + "' color='#ffe066'>" + HttpUtility.HtmlEncode(class_cname) + "</option>";
            }

            // With no sections, slot 3 is an empty string rather than an empty optgroup.
            if (section_title == "") {
                restr[3] = section_title;
            } else {
                restr[3] = "<optgroup label='部門'>" + section_title + "</optgroup>";
            }
            restr[4] = chart_title;
            return restr;
        }
    }
}
