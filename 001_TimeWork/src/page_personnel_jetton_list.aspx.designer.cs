namespace TimeWork
{
    public partial class page_personnel_jetton_list
    {
        protected TimeWork.user_control.wuc_btn_select_person wuc_btn_select_person;
    }
}
