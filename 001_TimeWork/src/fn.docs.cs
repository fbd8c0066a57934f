namespace TimeWork
{
    /// <summary>The view generator page's (page_view_generate) JSON of a query; its tables' prefix and page check are fn.devices.cs's.</summary>
    public partial class fn
    {
        /// <summary>The JSON rows of a query that comes with its quotes doubled (as the text of an EXEC('...')).</summary>
        public static string DBS_ASPTOJSON(string sql)
        {
            return wfnc.sql_to_json(sql.Replace("''", "'"));
        }
    }
}
