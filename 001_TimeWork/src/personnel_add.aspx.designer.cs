namespace TimeWork
{
    public partial class page_section_person_add
    {
        protected TimeWork.user_control.wuc_personnel_select wuc_personnel_select;
    }
}
