namespace TimeWork
{
    public static partial class fix
    {
        public static bool is_date(string date)
        {
            return fnc.is_date(date);
        }

        public static bool is_time(string time)
        {
            return fnc.is_time(time);
        }
    }
}
