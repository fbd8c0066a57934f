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

        /// <summary>Section code and those under it (Section.section_id the parent, page_section's tree; level 0, all levels);
        /// code 0, the whole organisation, stays 0 (everybody).</summary>
        public static string childs_of_level_garanteed(string code, int level)
        {
            if (fnc.cint(code) == 0) return code;
            System.Data.DataTable sections = new MSSQL().Select("select code, section_id from Section");
            System.Collections.Generic.List<string> all = new System.Collections.Generic.List<string> { code };
            for (int i = 0; i < all.Count; i++)
                foreach (System.Data.DataRow r in sections.Select("section_id = " + fnc.cint(all[i])))
                    if (!all.Contains(fnc.cstr(r["code"]))) all.Add(fnc.cstr(r["code"]));
            return string.Join(",", all);
        }

        /// <summary>The depth of sections the user's access of kind reaches (0: all).</summary>
        public static int users_level(access_kind kind)
        {
            return 0;
        }
    }
}
