namespace TimeWork
{
    public static partial class cls_save
    {
        /// <summary>
        /// The field name of a posted "value@field" item: the text after the last separator (the whole
        /// text when it has none); def when that is empty, null when def is empty too.
        /// </summary>
        public static string Field_Value0(string item, string separator, string def)
        {
            string s = item ?? "";
            int i = s.LastIndexOf(separator);
            if (i >= 0) s = s.Substring(i + separator.Length);
            if (s == "") s = def;
            return s == "" ? null : s;
        }
    }
}
