/*
 * Loads one person's time-keeping data for a report into the DataTable fields of report_ by
 * running parameterized SQL through the sql helper. The range strings are read from instance
 * fields rather than parameters. The padded range (start_date_pre, end_date_next) bounds missions,
 * overtime, traffic, holidays and history, while date_start and date_end bound the rest. prow
 * identifies the person in most queries and pid in the history query. When all is false the rule,
 * penalty, shift, in-day permission, holiday-work and increase/decrease tables are not reloaded.
 */
namespace TimeWork
{
    public partial class report_
    {

        public void load_datatable(string prow, string pid, bool all)
        {
            // Reset to an empty table here; no query fills it in this method.
            dt_leave_mande = new System.Data.DataTable();

            // The first branch returns active missions with their timetable type and active
            // overtime type. The second adds active OverTime rows that contain no active mission
            // of a type other than 3, tagged with tt_id 1 and o_status 3, with m_Lst as the summed
            // finish minus start. Adding a day to the end bound keeps the whole last day.
            dt_overTime =
                  sql.Select(@"Select tt_id,tt_title,tt_Status,m_CODE,m_Start,m_Finish,m_FinalS,m_FinalF,
                  m_Lst,m_Person,m_Chng,m_Status,m_Col1,m_type o_status,ot_type
                  from Mission left join TimeTable_Type on  m_CODE=tt_ID left join (select top 1000 * from overTime_type where ot_status=1) ot_type on ot_type.ot_code=m_CODE
                  where  m_Start >=@date_start and m_Finish <=Dateadd(day,1,@date_end) and m_Person=@prow and m_status=1
                  Union all
Select top 100 1 tt_id, '' tt_title,1 tt_Status,'' m_CODE,o_Start m_Start,o_Finish m_Finish,o_Start m_finalS,o_finish m_finalF,
                  sum(o_finish-o_Start) m_Lst,o_person m_Person,0 m_Chng,o_Status m_Status,'' m_Col1,3 o_status,'' ot_type
                  from OverTime  where  o_Start >=@date_start and o_Finish <=Dateadd(day,1,@date_end) and o_Person=@prow and o_status=1
                  and not Exists (select m_start,m_finish from mission where m_person=o_person and m_start between o_Start and o_finish and m_finish between o_start and o_finish and m_type!=3 and m_status=1)
                  group by o_Start,o_Finish,o_Person,o_Status
                  Order By m_Start
                             ", "@prow", prow, "@date_start", start_date_pre, "@date_end", end_date_next);

            load_traffic(prow, start_date_pre, end_date_next);
            // Holiday dates lose slashes and dashes and are cut to eight characters, so a string
            // shaped "yyyy/MM/dd HH:mm" becomes "yyyyMMdd".
            load_holidays(prow, start_date_pre.Replace("/", "").Replace("-", "").Substring(0, 8), end_date_next.Replace("/", "").Replace("-", "").Substring(0, 8));

            // Picks history rows overlapping the range: started before the day after the end and
            // finished on or after the start. Remove(10) keeps only the first ten characters,
            // dropping any time part. CONVERT styles 108, 101 and 120 give time-only, mm/dd/yyyy
            // and yyyy-mm-dd hh:mi:ss text.
            dt_history = this.sql.Select(@"Select ht_Type, htt_title,tt_id,ht_ID,htt_status,ht_person,ht_Stype,ht_Ltype,ht_Start,ht_Finish,ht_Finish,ht_first,ht_Time,ht_Status,
                CONVERT(VARCHAR(10), ht_Start,108)ht_Start_,CONVERT(Varchar(10), ht_Start, 101)start_miladi,CONVERT(VARCHAR(10), ht_Finish,108)ht_Finish_,
                CONVERT(VARCHAR(19), ht_first,120)first_miladi
                from historytype
                left join timetable_type
                on timetable_type.tt_ID=historytype.ht_Type
                where ht_person=@pid and ht_Start <Dateadd(day,1,@date_end) and ht_Finish>=@date_start order by ht_Start","@pid",pid,"@date_start",start_date_pre.Remove(10),"@date_end",end_date_next.Remove(10));


            if (all)
            {

                if (options.opt_rull)
                {
                    // A rule counts if its start or its finish falls in the range, or if it spans
                    // the whole range.
                    dt_group = this.sql.Select(@"Select st_ID,st_title from Rull left join Stack on r_Stack=st_ID where r_person=@prow and r_status=1 and
        ((r_Start>=@date_start and r_Start<Dateadd(day,1,@date_end))
        or (r_finish>=@date_start and r_finish<Dateadd(day,1,@date_end))
        or (r_Start<@date_start and r_Finish>=Dateadd(day,1,@date_end)))", "@prow", prow, "@date_start", date_start, "@date_end", date_end);
                }
                if (options.jarime_karkerd)
                {
                    // Karkard rows with k_refrence 2 are joined to active Deduction rows by key,
                    // and the verdict text depends on whether k_Verdict is 1 or anything else.
                    dt_jarime = this.sql.Select(@"Select r_key,k_date,k_person,k_Amount,k_Verdict,d_date,r_date,Case WHEN k_Verdict=1 THEN N'حقوق قطع و جبران خسارت'
                                                                                     ELSE N'خسارت از حقوق کسر گردد*' end verdict, r_Price
from Karkard left join (Select r_key,d_date,r_date,r_price from Deduction where r_status=1)Deduction on (r_Key=k_Key)
where k_refrence=2 and k_status=1
and k_person=@prow and k_Date>=@date_start and k_Date<Dateadd(day,1,@date_end)
order by k_date", "@prow", prow, "@date_start", date_start, "@date_end", date_end);
                }

                // Shift rows come from the timetable of a single active period overlapping the
                // range, ordered by order_.
                dt_permission_time = this.sql.Select(@"Select * from Timetable_Shift where shift_id in (SELECT top 1 pr_TimeTable FROM dbo.Period WHERE pr_person=@prow AND pr_status=1
		AND ((pr_start >=@date_start  AND pr_start <dateadd(day,1,@date_end))
		OR (pr_end >=@date_start  AND pr_end <dateadd(day,1,@date_end))
		OR (pr_start <@date_start AND pr_end >dateadd(day,1,@date_end))))

 order by order_"
               , "@prow", prow, "@date_start", date_start, "@date_end", date_end);

                // Bounded by the tv values passed as strings; a row is kept when p_Status is 1 or
                // p_type is 0.
                dt_permission_inday = this.sql.Select(@"select p_Day from Permission where p_Person = @prow  and ((p_Status=1 or p_type=0) and p_tv >= @tv_s and p_tv<=@tv_e)", "@prow", prow, "@tv_s", tv_start_pre.ToString(), "@tv_e", tv_end_next.ToString());

            }
            // Each permission day must fall inside an active period and inside the range. p_Type
            // comes from the shift of that period's timetable, and null numeric columns become 0.
            dt_permission_daily = this.sql.Select(@"select p_Day,p_Status,p_start,p_finish,
                                               (select shift_type from Timetable_Shift where Timetable_Shift.shift_id=period.pr_timetable)p_Type,
                                               isnull(p_time,0)p_time,isnull(p_by,0)p_by, isnull(p_To,0)p_To, isnull(p_PTime,0) p_ptime from
                                                 period  left join permission 
                                                  on period.pr_person=permission.p_person and period.pr_person=@prow
                                                  where pr_status=1  and p_day >=pr_start and p_day <pr_end and(p_day>=@date_start and p_day <Dateadd(day,1,@date_end)) and (p_Status=1 or p_type=0)", "@prow", prow, "@date_start", date_start, "@date_end", date_end);


            if (all)
            {
                dt_tatilkari = this.sql.Select(@"Select k_refrence,k_dcw,k_date,k_person,k_inf,k_amount,k_Verdict from Karkard where k_person=@prow and k_date>=@date_start and k_date <Dateadd(day,1,@date_end) and k_refrence in (4) and k_status=1", "@prow", prow, "@date_start", date_start, "@date_end", date_end);

                // Without a year start the increase/decrease query begins at the range start
                // instead.
                if (year_start == null)
                {
                    year_start = date_start;
                }

                // Takes active Karkard rows with k_refrence 6 from year_start to the range end,
                // joined by date to OverTimeDetail and to Deduction rows of type 3 or 4.
                dt_incdec = this.sql.Select(@"Select * from (Select k_dcw dcw,k_date,k_amount,k_type,data,k_verdict from (
Select k_dcw,k_date,k_amount,k_type,data,k_verdict from 
(Select k_dcw,k_date,k_amount,k_type,k_verdict from Karkard where k_status=1 and k_refrence=6 and k_person=@prow and k_date>=@Year and k_date <Dateadd(day,1,@date_end))k1
left join (Select d_amount, d_type,d_Date,d_key from OverTimeDetail)k2 on k1.k_dcw=k2.d_date) k
left join (Select * from (select r_Key,r_Date from Deduction where r_type in (3,4) and r_Person=@prow and r_status=1) D1 left join (Select * from OverTimeDetail)k2 on k2.d_date=D1.r_Date)k3 on k.k_dcw=k3.r_Date
order by k_date","@prow",prow, "@Year", year_start, "@date_end", date_end);
            }

            // Copy keeps a separate table with the same rows, so later edits to one don't change
            // the other.
            dt_history_ = this.dt_history.Copy();
        }

    }
}
