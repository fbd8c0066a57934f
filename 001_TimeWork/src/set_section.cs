using System.Data;
using System.Linq;
using System.Text.RegularExpressions;

namespace TimeWork
{
    /// <summary>The form, access, section and date helpers frm_set_section calls.</summary>
    public static class ClassLibrary
    {
        /// <summary>Only styles the form: its designer has set its look, which is kept as given.</summary>
        public static void set_form(object form)
        {
        }

        /// <summary>Whether the user's access objects (user.access_object) include code.</summary>
        public static bool check_access(string access_object, string code)
        {
            return fnc.exist1(access_object, "'" + code + "'");
        }

        /// <summary>
        /// The sections (Section: id, title, parent_id) that meet where, in order. where names the parent
        /// as {parent_id}; a comma list of parents (user.parent_section) reads as any of them. order is column names
        /// (with asc/desc), else id.
        /// </summary>
        public static DataTable get_sections(string where, string parent, string order)
        {
            parent = string.Join(",", (parent ?? "").Split(',').Select(fnc.cint));
            string condition = where.Replace("={parent_id}", " in (" + parent + ")").Replace("{parent_id}", parent);
            return new MSSQL().Select("select * from (select code as id, sec_name as title, section_id as parent_id from Section) s where "
                + condition + " order by " + (Regex.IsMatch(order, @"^[\w, ]+$") ? order : "id"));
        }

        /// <summary>date1 comes after date2.</summary>
        public static bool is_greater(string date1, string date2)
        {
            return !fnc.date_le(date1, date2);
        }
    }
}
