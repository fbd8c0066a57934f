namespace TimeWork
{
    public partial class page_report_jettons
    {
        protected global::TimeWork.user_control.wuc_sdate_edate wuc_sdate_edate;
    }
}
