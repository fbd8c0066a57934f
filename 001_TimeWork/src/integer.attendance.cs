namespace TimeWork
{
    public static partial class integer
    {
        /// <summary>Whether every value is a whole number; the message goes to error when one is not.</summary>
        public static bool p(string value, out string error)
        {
            return p(new[] { value }, out error);
        }

        public static bool p(string value1, string value2, out string error)
        {
            return p(new[] { value1, value2 }, out error);
        }

        static bool p(string[] values, out string error)
        {
            error = "";
            foreach (string v in values)
                if (!util.validation.is_number(v)) error = "مقدار وارد شده عدد صحیح نیست";
            return error == "";
        }
    }
}
