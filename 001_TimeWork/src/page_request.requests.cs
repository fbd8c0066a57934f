namespace TimeWork
{
    public partial class page_request
    {
        /// <summary>The date a request form opens with: today.</summary>
        public static string base_date()
        {
            return fnc.date_shamsi();
        }
    }
}
