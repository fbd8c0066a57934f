namespace TimeWork
{
    public partial class fnc
    {
        /// <summary>The caption of the person search box of the reservation reports (the search is by name).</summary>
        public static string get_searchbox_name()
        {
            return "نام و نام خانوادگی";
        }
    }
}
