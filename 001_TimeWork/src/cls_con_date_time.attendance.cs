namespace TimeWork
{
    public static partial class cls_con_date_time
    {
        /// <summary>
        /// Whether both values are written only with digits and the date and time separators (/ : -);
        /// the message goes to msg when not.
        /// </summary>
        public static bool com_time_format(string value1, string value2, out string msg)
        {
            msg = "";
            foreach (string v in new[] { value1, value2 })
                foreach (char ch in fnc.fa_to_en(v ?? ""))
                    if (!char.IsDigit(ch) && ch != '/' && ch != ':' && ch != '-' && ch != ' ')
                        msg = "قالب تاریخ یا زمان صحیح نیست";
            return msg == "";
        }
    }
}
