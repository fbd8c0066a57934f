namespace TimeWork
{
    /// <summary>The section access of the signed-in user as the desktop forms use it in their queries.</summary>
    public partial class user
    {
        /// <summary>The comma list of sections the user is given for section access (get_access_section), "0" when none.</summary>
        public static string parent_section
        {
            get { return section_list(access_kind.section); }
        }

        /// <summary>A where-condition keeping the rows (by id) among the sections given for that kind of access.</summary>
        public static string get_access_filter(access_kind access_kind_)
        {
            return " id in (" + section_list(access_kind_) + ") ";
        }

        static string section_list(access_kind access_kind_)
        {
            // As ws_main does: an empty list becomes "0", so the IN clause stays valid and matches nothing.
            string sections = get_access_section(access_kind_);
            return sections == "" ? "0" : sections;
        }
    }
}
