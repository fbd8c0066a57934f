using System.Data;

namespace TimeWork
{
    /// <summary>The extension calls the attendance pages make on tables and values.</summary>
    public static partial class extensions
    {
        public static string to_JSON(this DataTable dt)
        {
            return MSSQL.fn_convert_datatableToJson(dt);
        }
    }
}
