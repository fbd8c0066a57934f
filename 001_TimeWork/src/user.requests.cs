namespace TimeWork
{
    public partial class user
    {
        /// <summary>The people (comma list of prow) the signed-in user is given for the kind of access.</summary>
        public static string user_access(access_kind kind)
        {
            return get_access_prow(kind);
        }

        /// <summary>True when the user holds the kind of access and the people it gives (user_access) cover prow: "0" everyone.</summary>
        public static bool access_covers(access_kind kind, string prow)
        {
            string given = check_user(kind) ? user_access(kind) : "";
            return given == "0" || ("," + given + ",").Contains("," + prow + ",");
        }
    }
}
