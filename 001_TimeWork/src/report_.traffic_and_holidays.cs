namespace TimeWork
{
    public partial class report_
    {
        /// <summary>
        /// The other version's loader (Report_General1's load_datatable) reads one person's clock
        /// records: those of the person of row prow (people.pid is history.person_id) from sdate
        /// to edate (yyyy/MM/dd, both days included), in time order, as load_tables reads
        /// everyone's.
        /// </summary>
        public void load_traffic(string prow, string sdate, string edate)
        {
            dt_history_ = sql.Select("select * from history where person_id = (select pid from people where [row] = @prow) and time >= @st and time < @en order by time",
                "@prow", prow, "@st", date_to_tv(sdate, "yyyy/MM/dd"), "@en", date_to_tv(edate, "yyyy/MM/dd") + _24h);
        }

        /// <summary>The holidays from sdate to edate given as yyyyMMdd (the other version's compact
        /// keys), through initial_free_day; they are the same for every person.</summary>
        public void load_holidays(string prow, string sdate, string edate)
        {
            initial_free_day(sdate.Insert(6, "/").Insert(4, "/"), edate.Insert(6, "/").Insert(4, "/"));
        }
    }
}
