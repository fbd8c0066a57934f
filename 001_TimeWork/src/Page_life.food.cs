using System.Data;

namespace TimeWork
{
    /// <summary>The food pages' helpers (page_food, page_material, page_food_material, page_material_import).</summary>
    public static partial class Page_life
    {
        /// <summary>Runs its SQL and answers the rows' JSON; a text that is only a SQL comment ("--انتخاب--") answers no rows.</summary>
        public static string get_json(string sql)
        {
            if ((sql ?? "").TrimStart().StartsWith("--")) return fnc.rows_json(new DataTable());
            return functions.returnTable(sql);
        }

        /// <summary>The food kinds page_food offers (tbl_Food.TypeFood holds the kind's code).</summary>
        public static string food_kind_list()
        {
            return get_json("select * from tbl_Food_Kind order by ID_Food_Kind");
        }
    }
}
