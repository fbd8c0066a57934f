namespace TimeWork
{
	public partial class page_attendance_month
	{
		protected global::TimeWork.user_control.wuc_btn_select_person wuc_btn_select_person1;
	}
}
