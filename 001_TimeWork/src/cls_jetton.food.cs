using System.Collections.Generic;
using System.Data;
using System.Web;

namespace TimeWork
{
    /// <summary>
    /// The meal tokens a report counts: the tokens people took (jetton_recived: person, meal, date, time), one row
    /// a person with the count of his tokens, and the day's count of each meal in dtbl.
    /// </summary>
    public class cls_jetton
    {
        // The columns of a person's token row (chosen here once; the token reports read them back by these names).
        public const string fld_091_meal_genera = "jetton_count";
        public const string fld_102_user = "person_id";
        public const string fld_094_full_name = "full_name";
        public const string fld_095_type = "type";

        /// <summary>The day's tokens of each meal (meal_id, title, jetton_count), as load last read them.</summary>
        public DataTable dtbl = new DataTable();

        /// <summary>
        /// The tokens of date's meal (every meal when meal is ""), one row a person of section (and of the sections
        /// under it when by_child is "1"; every person when section is 0). fld is the column the other version
        /// counted the meal under, and the two switches its options: here each row's count stands under
        /// fld_091_meal_genera, whichever meal it is.
        /// </summary>
        public DataTable load(string date, string fld, string meal, int section, string by_child, bool option_1, bool option_2)
        {
            MSSQL db = new MSSQL();
            string where = "j.date = @d AND (@m = '' OR j.meal_id = @m)";
            if (section != 0)
                where += " AND j.person_id IN (SELECT person_id FROM hrm_job_person WHERE end_date IS NULL AND section_id IN ("
                    + sections(section, by_child == "1") + "))";
            DataTable dt = db.Select("SELECT j.person_id AS " + fld_102_user + ", COUNT(*) AS " + fld_091_meal_genera
                + ", '' AS " + fld_094_full_name + ", '' AS " + fld_095_type
                + " FROM jetton_recived j WHERE " + where + " GROUP BY j.person_id ORDER BY j.person_id", "@d", date, "@m", meal ?? "");
            dtbl = db.Select("SELECT j.meal_id, m.title, COUNT(*) AS " + fld_091_meal_genera
                + " FROM jetton_recived j LEFT JOIN tb_food_meal m ON CAST(m.id AS nvarchar(50)) = j.meal_id WHERE " + where
                + " GROUP BY j.meal_id, m.title ORDER BY j.meal_id", "@d", date, "@m", meal ?? "");
            return dt;
        }

        /// <summary>section, and the sections under it (Section.section_id the parent) when with_child, as a comma list.</summary>
        internal static string sections(int section, bool with_child)
        {
            List<int> list = new List<int> { section };
            if (with_child)
            {
                DataTable all = new MSSQL().Select("SELECT code, section_id FROM Section");
                for (int i = 0; i < list.Count; i++)
                    foreach (DataRow r in all.Rows)
                        if (fnc.cint(r["section_id"]) == list[i] && !list.Contains(fnc.cint(r["code"])))
                            list.Add(fnc.cint(r["code"]));
            }
            return string.Join(",", list);
        }

        /// <summary>The cafeteria's count of tokens, as the report shows it.</summary>
        public static string count_caferia(ref int count)
        {
            return "<div class=\"count_caferia\">تعداد ژتون: " + count + "</div>";
        }
    }
}
