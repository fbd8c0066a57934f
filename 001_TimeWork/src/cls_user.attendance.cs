namespace TimeWork
{
    public static partial class cls_user
    {
        public static string user_id
        {
            get { return options.user_id; }
        }

        /// <summary>The date window the user's lists open with (the first of this month to today) and the user's kind (0).</summary>
        public static void read_User_Info(string user_id, out string from_date, out string to_date, out int user_kind)
        {
            to_date = fnc.date_shamsi();
            from_date = to_date.Substring(0, 8) + "01";
            user_kind = 0;
        }

        /// <summary>The sections (comma list) the user's access of kind reaches.</summary>
        public static string fun_access_pr_unit_ids(user.access_kind kind)
        {
            return user.dt_access == null ? "0" : user.get_access_section(kind);
        }
    }
}
