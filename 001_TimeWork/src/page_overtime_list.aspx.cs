/*
 * Backs the overtime list page, which page load restricts to personnel managers. load gives the
 * client the user's stored default date range plus the search array of unconfirmed overtime.
 * search turns the client's filter payload into a SQL filter over view_overtime joined to
 * view_personnel. It limits the results to units the user may manage and returns a header table
 * and result rows for the grid. delete withdraws a record by setting its status to unconfirm.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Text;

namespace TimeWork
{
    public class page_overtime_list : System.Web.UI.Page
    {
        protected TimeWork.user_control.wuc_btn_select_person wuc_btn_select_person;

        protected void Page_Load(object sender, EventArgs e)
        {
            cls_page.Check_Auth_Access(this, user.access_kind.has_personnel_manager);
        }

        /// <summary>
        /// Doubles apostrophes so the value fits inside a single-quoted SQL literal; null gives "".
        /// </summary>
        private static string sql_text(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Keeps only digits and commas so the value can be placed in an SQL in(...) list, e.g. "1,
        /// 2;x3" becomes "1,23"; null gives "".
        /// </summary>
        private static string sql_ids(string value)
        {
            if (value == null) return "";
            StringBuilder sb = new StringBuilder();
            foreach (char ch in value)
            {
                if (char.IsDigit(ch) || ch == ',') sb.Append(ch);
            }
            return sb.ToString();
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load()
        {
            // Slots [0] and [1] hold from_date and to_date read from the current user's info, and
            // [2] holds the unconfirmed-overtime search array.
            string[] arr = new string[3];
            arr[2] = cls_overtime.fun_load_seach_array_unConfirm();
            //---------
            string from_date;
            string to_date;
            int user_kind;
            cls_user.read_User_Info(cls_user.user_id, out from_date, out to_date, out user_kind);

            arr[0] = from_date;
            arr[1] = to_date;


            return arr;
        }


        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] search(string data)
        {
            string personnel_id = "";
            string pr_unit_child_id = "";

            // The user's stored date range is the default, and a from_date or to_date entry in
            // data replaces it.
            string from_date;
            string to_date;
            int user_kind;
            cls_user.read_User_Info(cls_user.user_id, out from_date, out to_date, out user_kind);
            string Status = "";
            //-----------
            if (data != "")
            {
                if (!data.Equals(""))
                {

                    // Entries are separated by '|'. The value is the text before the first '@',
                    // the name comes from Field_Value0 applied to the text after it, and unknown
                    // names are skipped.
                    string[] dt = data.Split('|');
                    for (int j = 0; j < dt.Length; j++)
                    {
                        string field = cls_save.Field_Value0(dt[j].Split('@')[1], "@", "");
                        string row = dt[j].Split('@')[0];
                        if (field == null) continue;

                        switch (field)
                        {
                            case "timework_personnel_id": personnel_id = row; break;
                            case "pr_unit_child_id": pr_unit_child_id = row; break;
                            case "from_date": from_date = row; break;
                            case "to_date": to_date = row; break;
                            case "status": Status = row; break;

                        }
                    }
                }
            }

            string[] arr = new string[3];
            // "1" in slot 0 means success; a failed range check replaces it with the message and
            // leaves slots 1 and 2 null.
            arr[0] = "1";
            //-----------
            if (pr_unit_child_id == "") pr_unit_child_id = cls_user.fun_access_pr_unit_ids(user.access_kind.has_personnel_manager);
            // Status values become an in(...) clause, e.g. "1,5" gives " and vo.status in(1,5)".
            if (Status != "") Status = " and vo.status in(" + sql_ids(Status) + ")";

            string msg;
            if (!cls_con_date_time.com_time_format(from_date, to_date, out msg))
            {
                arr[0] = msg;
                return arr;
            }

            MSSQL db = new MSSQL();
            string where = "";
            // Without a person, rows are filtered by units, status and date range. With a person,
            // only that id and the check that the person belongs to an accessible unit apply;
            // status and dates are not filtered.
            if (personnel_id == "")
            {
                where = "" +
                        " and vp.id in(select personnel_id from pr_unit_personnel where pr_unit_id in(" + sql_ids(pr_unit_child_id) + "))" +
                        Status +
                        " and vo.date<='" + sql_text(to_date) +
                        "' and vo.date>='" + sql_text(from_date) + "'";
            }
            else
            {
                where = " and vp.id='" + sql_text(personnel_id) + "'" +
                        " and vp.id in(select personnel_id from pr_unit_personnel where pr_unit_id in(" + sql_ids(cls_user.fun_access_pr_unit_ids(user.access_kind.has_personnel_manager)) + "))";
            }

            // "where 1=1" lets every filter start with "and"; results come newest first by
            // descending vo.id.
            DataTable dt_result = db.Select("" +
                             " select * from view_overtime vo" +
                             " inner join view_personnel vp on (vo.personnel_id=vp.id )" +
                             " where 1=1" + where +
                             " order by vo.id desc");

            // Each column row gives the field name, caption, width and a flag of "1".
            DataTable dt_columns = cls_libs.dt_columns();
            dt_columns.Rows.Add(new object[] { "id", "کد", "50", "1" });
            dt_columns.Rows.Add(new object[] { "personnel_id", "شماره پرسنلی", "100", "1" });
            dt_columns.Rows.Add(new object[] { "full_name", "نام و نام خانوادگی", "100", "1" });
            dt_columns.Rows.Add(new object[] { "date", "تاریخ", "50", "1" });
            dt_columns.Rows.Add(new object[] { "time", "زمان", "100", "1" });
            dt_columns.Rows.Add(new object[] { "overtime_kind_title", "نوع اضافه کار", "150", "1" });

            // The time text is chosen by status: 0 to 4 show the hours in parentheses, e.g. hours
            // 3 gives "(3)". Status 5 shows the range, e.g. "(08:00 - 10:00)", and any other
            // status leaves it empty.
            for (int x = 0; x < dt_result.Rows.Count; x++)
            {
                string time = "";
                string status_row = dt_result.Rows[x]["status"].ToString();
                if (status_row == "0" || status_row == "1" || status_row == "2" || status_row == "3" || status_row == "4")
                {
                    time = "(" + dt_result.Rows[x]["hours"].ToString() + ")";
                }
                else if (status_row == "5")
                {
                    time = "(" + dt_result.Rows[x]["from_time"].ToString() +
                           " - " + dt_result.Rows[x]["to_time"].ToString() + ")";
                }
                dt_result.Rows[x]["time"] = time;
            }

            // RowResult writes the header table into slot 1 and the result rows into slot 2.
            cls_libs.RowResult(ref arr[1], dt_columns, "header");
            cls_libs.RowResult(ref arr[2], dt_result, "");

            return arr;
        }


        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string delete(string code)
        {
            if (cls_libs.isNullOrEmpty(code)) return "ارسال کننده در برنامه مشخص نمی باشد.";
            cls_overtime.change_status(code, cls_overtime.overtime_status.unconfirm);
            return "1";
        }
    }
}
