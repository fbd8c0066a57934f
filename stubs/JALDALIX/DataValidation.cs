// Stand-in for JALDALIX.DataValidation (outside library, no registry serves it): see README, "Stand-ins".
using System;

namespace JALDALIX
{
    public static class DataValidation
    {
        /// <summary>True when value is null or DBNull; text is the value as text, or empty_value when it is null.</summary>
        public static bool IsDBNull(object value, out string text, string empty_value = "")
        {
            bool is_null = value == null || value is DBNull;
            text = is_null ? empty_value : value.ToString();
            return is_null;
        }
    }
}
