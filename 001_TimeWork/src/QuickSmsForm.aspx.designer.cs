namespace TimeWork
{
    public partial class QuickSmsForm
    {
        protected global::TimeWork.user_control.wuc_personnel_select wuc_personnel_select;
    }
}
