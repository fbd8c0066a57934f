using System.Data;

namespace TimeWork
{
    public partial class functions
    {
        /// <summary>The chart's positions (tbl_positions: id, name, section_id) as JSON; chart tells whether there are any.</summary>
        public string set_job_chart_positions(ref bool chart)
        {
            DataTable dt = new MSSQL().Select("select id, name, section_id from tbl_positions order by id");
            chart = dt.Rows.Count > 0;
            return fnc.rows_json(dt);
        }

        /// <summary>
        /// Puts each person of prow (a comma list) in a section and position from date (hrm_job_person). A person
        /// already placed keeps his place unless replace is given, which ends it the day before; without multi only
        /// one person may be given. The answer: "1" or "0", and the message.
        /// </summary>
        public static string[] person_add(string prow, int section_id, int position_id, string job_title, string date, string detail, bool replace, bool replace_position, bool multi)
        {
            string[] prows = (prow ?? "").Split(new[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
            if (prows.Length == 0) return new[] { "0", "پرسنلی انتخاب نشده است" };
            if (prows.Length > 1 && !multi) return new[] { "0", "تنها یک نفر را انتخاب کنید" };
            if (!fnc.is_date(date)) return new[] { "0", "تاریخ معتبر نیست" };
            if (section_id <= 0) return new[] { "0", "بخش انتخاب نشده است" };
            MSSQL db = new MSSQL();
            int added = 0;
            foreach (string p in prows)
            {
                int person = fnc.cint(p);
                DataTable open = db.Select("select row_id from hrm_job_person where person_id=@p and end_date is null", "@p", person);
                if (open.Rows.Count > 0)
                {
                    if (!replace) continue;
                    db.DoCommand("update hrm_job_person set end_date=@d where person_id=@p and end_date is null", "@d", fnc.add_days(date, -1), "@p", person);
                }
                if (replace_position && position_id > 0)
                    db.DoCommand("update hrm_job_person set end_date=@d where position_id=@pos and end_date is null", "@d", fnc.add_days(date, -1), "@pos", position_id);
                db.DoCommand("insert into hrm_job_person (person_id, section_id, position_id, job_title, start_date, detail) values (@p, @s, @pos, @t, @d, @dt)",
                    "@p", person, "@s", section_id, "@pos", position_id, "@t", job_title ?? "", "@d", date, "@dt", detail ?? "");
                user.fill_person(person.ToString());
                added++;
            }
            if (added == 0) return new[] { "0", "این پرسنل در بخش دیگری هستند" };
            return new[] { "1", "با موفقیت انجام شد" };
        }
    }
}
