namespace TimeWork
{
    public partial class sys_adv
    {
        /// <summary>The table of activities the menu is built from (main.aspx).</summary>
        public static string not_objects = "activity";
    }
}
