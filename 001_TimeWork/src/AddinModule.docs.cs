namespace TimeWork
{
    /// <summary>The year the report definitions (T3Reports.f_y_id) belong to: the current Persian year.</summary>
    public partial class AddinModule
    {
        public static string CurrentYear
        {
            get { return fnc.date_shamsi().Substring(0, 4); }
        }
    }
}
