namespace TimeWork
{
    public partial class wfnc
    {
        /// <summary>
        /// Whether value (Persian or English digits) is a number of min_len to max_len characters; a sign, a decimal
        /// point, spaces and thousands commas only where allowed, and an empty value only when allow_empty.
        /// </summary>
        public static bool isnumeric(string value, bool allow_sign, bool allow_decimal, bool allow_space, bool allow_comma, bool allow_empty, int min_len, int max_len)
        {
            string v = fnc.fa_to_en(value ?? "");
            if (allow_space) v = v.Replace(" ", "");
            if (allow_comma) v = v.Replace(",", "");
            if (v == "") return allow_empty;
            if (v.Length < min_len || v.Length > max_len) return false;
            return allow_decimal ? IsDecimal(v, allow_sign) : IsNumber(v, allow_sign);
        }
    }
}
