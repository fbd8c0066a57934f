using System;
using System.Data;

namespace TimeWork
{
    /// <summary>The token options page's helpers (page_jetton_options): money and color fields, and the options
    /// of tb_tab kept in memory.</summary>
    public static class Func
    {
        public static DataTable dt_tab = new DataTable();

        /// <summary>A whole amount with thousands separators; other text as it is.</summary>
        public static string Separator(string value)
        {
            long n;
            return long.TryParse((value ?? "").Replace(",", "").Replace(options.kama, ""), out n) ? n.ToString("#,0") : value;
        }

        /// <summary>The stored date in the given format (yyyy/MM/dd ...), days added; "" when it is no date.</summary>
        public static string to_date(string value, int add_days, string format)
        {
            if (!fnc.is_date(value)) return "";
            string[] p = fnc.add_days(value, add_days).Split('/');
            return format.Replace("yyyy", p[0]).Replace("MM", p[1]).Replace("dd", p[2]);
        }

        /// <summary>An RGB number as an HTML color, #rrggbb.</summary>
        public static string int_to_color(int color)
        {
            return "#" + (color & 0xFFFFFF).ToString("x6");
        }

        /// <summary>An HTML color #rrggbb as its RGB number (0 when it is not one).</summary>
        public static int color_to_int(string color)
        {
            int n;
            return int.TryParse((color ?? "").TrimStart('#'), System.Globalization.NumberStyles.HexNumber, null, out n) ? n : 0;
        }

        public static bool is_int(string value)
        {
            int n;
            return int.TryParse(value, out n);
        }

        /// <summary>Loads the options of tb_tab again; false when they could not be read.</summary>
        public static bool load_tab()
        {
            try
            {
                dt_tab = new MSSQL().Select("select * from tb_tab order by wid");
                return true;
            }
            catch (Exception ex)
            {
                fnc.log("Func", ex.Message);
                return false;
            }
        }
    }
}
