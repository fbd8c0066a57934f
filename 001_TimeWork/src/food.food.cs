using System.Data;
using System.Linq;

namespace TimeWork
{
    /// <summary>The group reservation page's lists (ZalleRex/page_food_reserve_group): the self-service places, a
    /// group reservation and its rows, and the names of the people picked.</summary>
    public static class food
    {
        /// <summary>The self-service places (JSON rows code, title); every place for the food access.</summary>
        public static string fill_food_location(user.access_kind access)
        {
            return fnc.rows_json(new MSSQL().Select("select code_food_location as code, name_food_location as title from food_location order by code_food_location"));
        }

        /// <summary>The group reservation code (JSON rows).</summary>
        public static string reserve_group_header(int code)
        {
            return fnc.rows_json(new MSSQL().Select("select * from food_reserve_group where code = @code", "@code", code));
        }

        /// <summary>The rows of group reservation code still in force (JSON rows).</summary>
        public static string reserve_group_detail(int code)
        {
            return fnc.rows_json(new MSSQL().Select("select * from food_reserve_group_detail where food_reserve_group = @code and cancel = 0 order by id", "@code", code));
        }

        /// <summary>The names (slot 0) and person numbers (slot 1), comma lists, of a comma list of person rows.</summary>
        public static string[] get_personel_info(string prow)
        {
            string rows = string.Join(",", (prow ?? "").Split(',').Select(fnc.cint));
            DataTable dt = new MSSQL().Select("select name, person_id from tbl_person where prow in (" + rows + ") order by prow");
            return new string[] {
                string.Join(",", dt.Rows.Cast<DataRow>().Select(r => fnc.cstr(r["name"]))),
                string.Join(",", dt.Rows.Cast<DataRow>().Select(r => fnc.cstr(r["person_id"]))) };
        }
    }
}
