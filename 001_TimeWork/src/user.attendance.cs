namespace TimeWork
{
    public partial class user
    {
        /// <summary>
        /// The sections (comma list) the user's access of kind reaches; "0", the whole organisation,
        /// when the session holds no access rows.
        /// </summary>
        public static string childs_of_level_garanteed(access_kind kind)
        {
            return dt_access == null ? "0" : get_access_section(kind);
        }

        /// <summary>Section code and those under it up to level (sections have no hierarchy here: code itself).</summary>
        public static string childs_of_level_garanteed(string code, int level)
        {
            return code;
        }

        /// <summary>The depth of sections the user's access of kind reaches (0: all).</summary>
        public static int users_level(access_kind kind)
        {
            return 0;
        }
    }
}
