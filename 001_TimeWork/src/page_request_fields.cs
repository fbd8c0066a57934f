/*
 * Manages request fields through a page's web methods. Groups live in request_items_group, and
 * items live in request_items, where item_row points to a group and row_no orders items within
 * that group. Names must be unique among groups and among the items of one group. Edits leave out
 * the record itself when checking this, so keeping the same name passes. A group can be deleted
 * only when it has no items. item_up and item_down move an item by trading row_no with its
 * neighbour in the same group. User text goes through sql_text before being placed in SQL.
 */
namespace TimeWork
{
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Services;
    using System.Data;


    using System.Data.SqlClient;
    using Kavenegar;
    using Newtonsoft.Json;
    using Kavenegar.Models;



    public class page_request_fields : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            wpage.PrepPage(this);
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string load()
        {


            string result = "";

            result = wfunc.loadRequestFields();

            return result;


        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string load_field(int code)
        {


            string result = "";

            result = wfunc.loadRequestField(code);

            return result;


        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string edit_item(int code, int item_group_id, string name)
        {
            MSSQL ms = functions.ret_mssql();
            DataTable Dt = new DataTable();

            // `not rows=code` leaves the item itself out of the duplicate check, so saving its
            // current name again succeeds.
            Dt = ms.Select("select * from request_items where name=N'" + sql_text(name) + "' and item_row=" + item_group_id + " and not rows=" + code);
            if (Dt.Rows.Count == 0)
            {
                ms.DoCommand("update request_items set name=N'" + sql_text(name) + "' where rows=" + code, false);
                Dt.Dispose();
                return "y";
            }

            Dt.Dispose();
            return "عنوان فوق قبلا درج شده است";
           
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save_item(int item_group_id, string name)
        {
            MSSQL ms = functions.ret_mssql();

            // The duplicate check covers only the given group, so two groups may each hold an item
            // with the same name.
            DataTable Dt = ms.Select("select * from request_items where name=N'" + sql_text(name) + "' and item_row=" + item_group_id);
            if (Dt.Rows.Count > 0)
            {
                return "عنوان فوق قبلا درج شده است";
            }

            // New items start visible (1). row_no is not set here.
            ms.DoCommand("insert into request_items  (visible , item_row , name)  values (1 , " + item_group_id + " , N'" + sql_text(name) + "' )", false);
            return "y";
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save_group(string name)
        {
            MSSQL ms = functions.ret_mssql();


            // Group names are checked across all groups, since groups have no parent.
            DataTable Dt = ms.Select("select * from request_items_group where name=N'" + sql_text(name) + "'");
            if (Dt.Rows.Count > 0)
            {
                return "عنوان فوق قبلا درج شده است";
            }
           
            ms.DoCommand("insert into request_items_group  (name)  values (N'" + sql_text(name) + "' )", false);


            return "y";
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string edit_group(int code , string name)
        {
            MSSQL ms = functions.ret_mssql();

            // The group being renamed is left out of the check, so renaming it to its own name
            // returns "y".
            DataTable Dt = ms.Select("select * from request_items_group where name = N'" + sql_text(name) + "' and not rows=" + code);
            if (Dt.Rows.Count == 0)
            {
                ms.DoCommand("update request_items_group set name=N'" + sql_text(name) + "' where rows=" + code, false);
                return "y";
            }

            return "عنوان فوق قبلا درج شده است";
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string delete_group(int code)
        {
            MSSQL ms = functions.ret_mssql();

            // One referencing item is enough to block the delete, so TOP 1 is all the query needs.
            DataTable Dt = ms.Select("select TOP 1 rows from request_items where item_row=" + code + " ");
            if (Dt.Rows.Count > 0)
            {
                return "امکان حذف فوق وجود ندارد";
            }

            ms.DoCommand("delete from request_items_group where rows=" + code, false);

            return "y";
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string delete_item(int code)
        {
            // Items are deleted without any check and always report "y".
            functions.ret_mssql().DoCommand("delete from request_items where rows=" + code, false);

            return "y";
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] item_down(int code)
        {
            // result[0] becomes "y" only when the move happens. result[1] is always "".
            string[] result = new string[] { "", "" };

            MSSQL ms = functions.ret_mssql();

            DataTable Dt = ms.Select("select * from request_items where rows = " + code);
            int no = Convert.ToInt32(Dt.Rows[0]["row_no"].ToString());
            string item_row = Dt.Rows[0]["item_row"].ToString();

            no = no + 1;
            // Looks for the next item in the same group: an item at row_no 3 looks for row_no 4.
            Dt = ms.Select("select * from request_items where row_no=" + no + " and item_row=" + item_row);

            // The two items trade positions: the neighbour at 4 drops to 3 and this item rises to
            // 4. With no neighbour, nothing changes and result[0] stays "".
            if (Dt.Rows.Count > 0)
            {
                ms.DoCommand("update request_items set row_no = row_no - 1 where rows = " + Dt.Rows[0]["rows"].ToString(), false);
                ms.DoCommand("update request_items set row_no = row_no + 1 where rows = " + code, false);
                result[0] = "y";
            }

            return result;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] item_up(int code)
        {
            string[] result = new string[] { "", "" };

            MSSQL ms = functions.ret_mssql();

            DataTable Dt = ms.Select("select * from request_items where rows = " + code);
            int no = Convert.ToInt32(Dt.Rows[0]["row_no"].ToString());
            string item_row = Dt.Rows[0]["item_row"].ToString();

            no = no - 1;
            // Looks for the item just above in the same group, at row_no one less.
            Dt = ms.Select("select * from request_items where row_no=" + no + " and item_row=" + item_row);

            if (Dt.Rows.Count > 0)
            {
                // The neighbour moves down one step to take the place this item leaves.
                ms.DoCommand("update request_items set row_no = row_no + 1 where rows = " + Dt.Rows[0]["rows"].ToString(), false);
            }

            ms.DoCommand("update request_items set row_no = row_no - 1 where rows = " + code, false);
            result[0] = "y";

            return result;
        }

        private static string sql_text(string value)
        {
            return (value ?? "").Replace("'", "''");
        }


    }
}
