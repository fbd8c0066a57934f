using System.Collections.Generic;
using System.Data;

namespace TimeWork
{
    public static partial class cls_user
    {
        // The columns of dt_user (chosen here once): user_<n> for the field numbered n.
        public const string fld_025_title = "user_25";
        public const string fld_112_type_text = "user_112";
        public const string fld_115_delete_ordering = "user_115";
        public const string fld_092_meal_normal = "user_92";
        public const string fld_036_special = "user_36";

        /// <summary>
        /// The people (people.row as user_2), their name, their current post (hrm_job_person) as their type and
        /// the end of their employment (empty while employed).
        /// </summary>
        public static DataTable dt_user
        {
            get
            {
                return new MSSQL().Select("SELECT p.[row] AS user_2, CONCAT(COALESCE(p.fname, ''), ' ', COALESCE(p.lname, '')) AS " + fld_025_title
                    + ", (SELECT MAX(j.job_title) FROM hrm_job_person j WHERE j.person_id = p.[row] AND j.end_date IS NULL) AS " + fld_112_type_text
                    + ", p.org_end_date AS " + fld_115_delete_ordering + " FROM people p ORDER BY p.[row]");
            }
        }

        /// <summary>The fields dt_user keeps, by their column (this version keeps no normal meal or special day of a person).</summary>
        public static Dictionary<string, string> dic_user = new Dictionary<string, string>
        {
            { "user_2", "user_2" }, { fld_025_title, fld_025_title }, { fld_112_type_text, fld_112_type_text }, { fld_115_delete_ordering, fld_115_delete_ordering }
        };
    }
}
