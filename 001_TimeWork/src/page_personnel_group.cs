/*
 * Backs a page that lists and deletes personnel group-access assignments. load gives the client
 * its access string and the current month's date range. search turns the '~'-separated filter into
 * a parameterized query over group_access_item joined to tbl_person, and it returns both a column
 * description table and the data as JSON. delete removes assignments by group. Page_Load and the
 * access helpers use the same person_data_info access kind.
 */
using System;
using System.Data;

namespace TimeWork
{
    public class page_personnel_group : System.Web.UI.Page
    {
        protected TimeWork.user_control.wuc_btn_select_person wuc_btn_select_person;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!user.check_user(user.access_kind.person_data_info))
            {
                return;
            }
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load()
        {
            // Only slots 0 to 2 are filled, and slot 3 is returned as null.
            string[] res = new string[4];
            res[0] = user.get_access_prow(user.access_kind.person_data_info);
            string begin_date;
            string end_date;
            int i;
            int year;
            // i receives the current month, which get_month_range turns into that month's first
            // and last date strings.
            fnc.current_year_month(fnc.date_shamsi(), out year, out i);
            fnc.get_month_range(year, i, out begin_date, out end_date);
            res[1] = begin_date;
            res[2] = end_date;
            return res;
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] search(string data)
        {
            string take = "";
            string begin_date = fnc.date_shamsi();
            string end_date = begin_date;
            string pid = "";
            // An empty string or "-1" skips parsing, so the search defaults to today for both
            // dates and to the ids from getWorkerIds.
            if (data != "")
            {
                if (data != "-1")
                {
                    string[] data_part = data.Split('~');
                    for (int i = 0; i < data_part.Length; i++)
                    {
                        string[] sel = data_part[i].Split(':');
                        string select = sel[0].Replace(" ", "");

                        // An entry without ':' throws here, as in the other pages' parsers.
                        string value = sel[1];
                        if (select == "take")
                        {
                            take = value;
                        }
                        else if (select == "begin_date")
                        {
                            begin_date = value;
                        }
                        else if (select == "end_date")
                        {
                            end_date = value;
                        }
                        else if (select == "pid")
                        {
                            pid = value;
                        }
                    }
                }
            }
            string[] res = new string[4];
            res[0] = "با موفقیت انجام شد";
            if (take == "")
            {
                take = user.getWorkerIds(user.access_kind.person_data_info);
            }
            string pid_value = pid;
            // pid is reused to hold the optional SQL filter, and pid_value keeps the id for the
            // @pid parameter. An empty pid adds no filter, while @pid is still passed.
            if (pid != "")
            {
                pid = "and pid=@pid";
            }
            string er;
            // On invalid dates the caller still gets the success text in res[0]. The error goes in
            // res[2] and res[1] stays null, so the client has to read res[2] to notice.
            if (!functions.IsValidPersianDates(begin_date, end_date, out er))
            {
                res[2] = er;
                return res;
            }
            MSSQL my_sql = new MSSQL();
            // The date test keeps any assignment that overlaps the range, not only those inside
            // it. For example, with a search range of 10 to 20, an item from 5 to 12 matches, and
            // an item from 21 to 30 does not.
            DataTable detail = my_sql.Select("select group_access_item.*,tbl_person.name,tbl_person.family,tbl_person.Cartable from group_access_item inner join tbl_person on person_id=pid where grp_access in (select grp_access from group_access_member where pid=@take) " + pid + " and begin_date<=@end_date and end_date>=@begin_date order by name,family", "@take", take, "@pid", pid_value, "@end_date", end_date, "@begin_date", begin_date);
            DataTable columns = fun.translate();
            // Each row holds the field name, caption, display type and a flag. The id column with
            // type "button" supplies the delete control.
            columns.Rows.Add(new object[] { "pid", "شناسه پرسنلی", "int", "true" });
            columns.Rows.Add(new object[] { "name", "نام", "string", "true" });
            columns.Rows.Add(new object[] { "grp_name", "گروه", "string", "true" });
            columns.Rows.Add(new object[] { "grp_access", "گروه", "string", "true" });
            columns.Rows.Add(new object[] { "begin_date", "از تاریخ", "date", "true" });
            columns.Rows.Add(new object[] { "end_date", "تا تاریخ", "date", "true" });
            columns.Rows.Add(new object[] { "id", "حذف", "button", "true" });
            res[1] = fun.JSON(columns, fun.JT_dataTable);
            res[2] = fun.JSON(detail, fun.JT_dataTable);
            return res;
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string delete(string code)
        {
            if (code == "")
            {
                return "شماره مدرک خالی است";
            }
            MSSQL my_sql = new MSSQL();
            // Rows are matched on grp_access rather than on id, so every assignment of that group
            // is removed in one call.
            my_sql.DoCommand("delete from group_access_item where grp_access=@code", "@code", code);
            return "با موفقیت حذف شد";
        }
    }
}
