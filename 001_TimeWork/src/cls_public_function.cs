namespace TimeWork
{
    /// <summary>Conversions the other version's upgrade steps share.</summary>
    public static partial class cls_public_function
    {
        /// <summary>A cell's text: "" for null and DBNull (fnc.cstr).</summary>
        public static string Type_string(object value)
        {
            return fnc.cstr(value);
        }
    }
}
