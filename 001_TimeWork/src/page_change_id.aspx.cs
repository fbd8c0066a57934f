/*
 * Serves two page methods for changing a personnel id: get_name checks that an id is numeric and
 * looks up its tbl_person row, and save moves card records in a date range from one id to another.
 * save optionally renames the person row first, then updates tbl_card. It then walks tbl_device
 * rows and collapses tbl_log_device rows that match the same UserID, date and time into one row,
 * deleting the rest. Both methods return a single message string that the page shows.
 */
using System;
using System.Data;

namespace TimeWork
{
    public class page_change_id : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!user.check_user(user.access_kind.all))
            {
                return;
            }
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string get_name(string pid)
        {
            try
            {
                // The parsed value is not used; Convert.ToInt64 throwing on "" or non-digits is
                // the only check, so "12a" reaches the catch.
                long l = Convert.ToInt64(pid);
            }
            catch
            {
                return "شناسه پرسنلی باید عدد صحیح باشد";
            }
            MSSQL m = new MSSQL();
            DataTable dt = m.select("select * from tbl_person where person_id=@" + pid + "");
            if (dt.Rows.Count == 0)
            {
                return "شناسه پرسنلی اشتباه است";
            }
            else
            {
                // Returns column index 2 of the first matching row, so the tbl_person column order
                // decides what the caller receives.
                return dt.Rows[0][2].ToString();
            }
        }
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save(string data)
        {
            string begin_date = "";
            string end_date = "";
            string sp_id = "";
            string rp_id = "";
            string file_updat = "";
            // The input is "key:value" pairs joined by '~'. Spaces are stripped from keys only,
            // and unknown keys are ignored. An entry with no ':' throws at sel[1]. Anything after
            // a second ':' is dropped, so "t:12:30" gives "12".
            string[] data_part = data.Split('~');
            for (int i = 0; i < data_part.Length; i++)
            {
                string[] sel = data_part[i].Split(':');
                string select = sel[0].Replace(" ", "");

                string value = sel[1];
                if (select == "begin_date")
                {
                    begin_date = value;
                }
                else if (select == "end_date")
                {
                    end_date = value;
                }
                else if (select == "sp_id")
                {
                    sp_id = value;
                }
                else if (select == "rp_id")
                {
                    rp_id = value;
                }
                else if (select == "file_updat")
                {
                    file_updat = value;
                }
            }
            //---------------------------------------
            string er = "";
            // The checks run in order (dates, sp_id, rp_id), and the first failure returns its
            // message before any row is written.
            if (!functions.IsValidPersianDates(begin_date, end_date, out er))
            {
                return er;
            }
            try
            {
                long l = Convert.ToInt64(sp_id);
            }
            catch
            {
                return "شناسه پرسنلی مناسب باید عدد صحیح باشد";
            }
            try
            {
                long l = Convert.ToInt64(rp_id);
            }
            catch
            {
                return "شناسه پرسنلی تغییر کرده باید عدد صحیح باشد";
            }
            MSSQL m = new MSSQL();
            // The person row is renamed only when file_updat is exactly "true". The existence
            // check stops the rename when rp_id is already taken, and it returns before tbl_card
            // is touched.
            if (file_updat == "true")
            {
                if (m.select("select * from tbl_person where person_id=@" + rp_id + "").Rows.Count >= 1)
                {
                    return "شناسه پرسنلی تغییر کرده وجود دارد";
                }
                m.run_sql("update tbl_person set person_id=@" + rp_id + " where person_id=@" + sp_id + "");
            }
            // This card update runs whether or not the person row was renamed, and it covers only
            // dates inside begin_date..end_date inclusive.
            m.run_sql("update tbl_card set PIN=@" + rp_id + " where PIN=@" + sp_id + " and date>=@" + begin_date + " and date<=@" + end_date + "");
            DataTable dt = m.select("select * from tbl_device where ControllType<>@3");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataTable same = m.select("select * from tbl_log_device where UserID=@" + dt.Rows[i]["pid"].ToString() + " and date=@" + dt.Rows[i]["date"].ToString() + " and time=@" + dt.Rows[i]["time"].ToString() + "");
                // Within each matching group, the first row has its minute recalculated from the
                // device row's time and is kept. Every later row is deleted, so each pid/date/time
                // leaves one log row.
                for (int k = 0; k < same.Rows.Count; k++)
                {
                    if (k == 0)
                    {
                        int minute = fnc.time_to_minute(dt.Rows[i]["time"].ToString());
                        m.run_sql("update tbl_log_device set minute=@" + minute.ToString() + " where id=@" + same.Rows[k]["_id"].ToString());
                    }
                    else
                    {
                        m.run_sql("DELETE FROM tbl_log_device WHERE id=@" + same.Rows[k]["_id"].ToString());
                    }
                }
            }
            return "با موفقیت تغییر کرد";
        }
    }
}
