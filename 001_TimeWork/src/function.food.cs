using System.Data;

namespace TimeWork
{
    /// <summary>The monthly token and reservation reports' helpers (jetton_person_month, reserve_person_month).</summary>
    public static partial class function
    {
        /// <summary>The states of an order in cafeines_orders.value (JSON rows value, title): 1 its token was
        /// received, -1 reserved; the program chose these two codes.</summary>
        public static string PLcafeines_order_status_arr()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("value");
            dt.Columns.Add("title");
            dt.Rows.Add("1", "دریافت ژتون");
            dt.Rows.Add("-1", "رزرو");
            return fnc.rows_json(dt);
        }

        /// <summary>The page script that shows and hides the search box div_id when its button btn_id is pressed.</summary>
        public static string xjs_div_searchbtn_search_hide_show(string id)
        {
            return "$('#btn_" + id + "').click(function(){ $('#div_" + id + "').toggle(); });";
        }
    }
}
