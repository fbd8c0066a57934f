namespace TimeWork
{
    public partial class page_report_jettons2
    {
        protected global::TimeWork.user_control.wuc_sdate_edate wuc_sdate_edate;
    }
}
