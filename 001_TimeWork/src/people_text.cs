namespace TimeWork
{
    /// <summary>Text checks the people pages call on values.</summary>
    public static class people_text
    {
        public static bool is_date(this string value)
        {
            return fnc.is_date(value);
        }

        /// <summary>An error message with its number in Persian digits.</summary>
        public static string en_fa_number_error(this string message, int number)
        {
            return message + " " + fnc.num2fa(number.ToString());
        }
    }
}
