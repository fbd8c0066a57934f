using System.Data;

namespace TimeWork
{
    /// <summary>The foods (tbl_Food) kept in memory, loaded again after the food pages change them.</summary>
    public class cls_food
    {
        public static DataTable dt_food = new DataTable();

        /// <summary>Loads the foods again; false when the database could not be read.</summary>
        public static bool refresh()
        {
            try
            {
                dt_food = new MSSQL().Select("select * from tbl_Food order by ID_Food");
                return true;
            }
            catch (System.Exception ex)
            {
                fnc.log("cls_food", ex.Message);
                return false;
            }
        }
    }
}
