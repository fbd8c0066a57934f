using System.Globalization;

namespace TimeWork
{
    /// <summary>The other version's shared conversions that report_.load_exp_condition calls (the rest it calls are fnc's).</summary>
    public static class clsGlobal
    {
        /// <summary>The whole number of a text written with thousands separators ("1,200"), 0 when there is none.</summary>
        public static int delete_comma(string value)
        {
            return fnc.cint(fnc.cstr(value).Replace(",", "").Replace(options.kama, ""));
        }

        /// <summary>The number (with a fraction) in the text, 0 when there is none.</summary>
        public static float convert_str2decimal(string value)
        {
            float f;
            return float.TryParse(fnc.fa_to_en(fnc.cstr(value)).Replace("٫", ".").Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out f) ? f : 0;
        }
    }
}
