namespace TimeWork
{

    public partial class page_report_reserve_meal
    {

        protected global::TimeWork.user_control.wuc_btn_select_person wuc_btn_select_person;

        protected global::TimeWork.user_control.wuc_sdate_edate wuc_sdate_edate;
    }
}
