using System.Data;

namespace TimeWork
{
    /// <summary>The JSON of a table for the location and leave pages: fnc.rows_json.</summary>
    public partial class cls_helper
    {
        public static string Datatablejson(DataTable dt)
        {
            return fnc.rows_json(dt);
        }

        public static string ConvertDataTabletoString(DataTable dt)
        {
            return fnc.rows_json(dt);
        }

        public static void ConvertDataTabletoString(DataTable dt, out string text)
        {
            text = fnc.rows_json(dt);
        }
    }
}
