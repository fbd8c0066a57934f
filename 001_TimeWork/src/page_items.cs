/*
 * Serves an access-checked page whose static web methods read and write items, item groups and a
 * few related tables. Most methods return a message string that is empty when nothing was
 * rejected, and change_sort returns a small array. Every method opens its own MSSQL object, and
 * most run a SELECT to look for a name clash before their INSERT or UPDATE. SQL text is built by
 * concatenation: integers go in directly, while names and values placed inside quotes pass through
 * sql_text first. No state is kept between calls, so the methods can be called in any order.
 */
using System;
using System.Linq;
using System.Data;
using System.Web.Services;

namespace TimeWork
{
    public class page_items : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Concatenating with empty strings turns a null Title into an empty string, so
            // check_access always receives a non-null page name.
            functions.check_access("" + this.Title + "");
        }

        [WebMethod(EnableSession = true)]//بازخوانی فرم و ست کردن مقادیر پس پیشفرض
        public static string load()
        {
            string hasError = "";
            // Takes the first 25 tb_lock rows by ascending record_id whose off is 0 and whose
            // onoff_id is 0 or NULL; hasError is passed by reference, and whatever JsonTable
            // leaves in it is what the client receives.
            fnc.JsonTable(ref hasError, new MSSQL().Select("select top 25 val1,val2,val3,record_id FROM tb_lock WHERE off=0 and (onoff_id=0 OR onoff_id is NULL) order by record_id asc"), "");
            return hasError;
        }

        [WebMethod(EnableSession = true)]//بارگذاری اطلاعات آیتم
        public static string load_item(int code)
        {
            string hasError = "";
            // Same pattern as load, but rows are limited to one code, ordered by sort, and the
            // table name is passed to JsonTable.
            fnc.JsonTable(ref hasError, new MSSQL().Select("SELECT * from tb_item WHERE off=0 and code = " + code + " order by sort"), "tb_item");
            return hasError;
        }
        [WebMethod(EnableSession = true)]//اصلاح آیتم
        public static string edit_item(int code, int item_group_id, string name, string value)
        {
            // Code 0 means no row was chosen, so the method stops before any query runs.
            if (code == 0)
            {
                return "موردی انتخاب نشده است";
            }
            MSSQL mssql = new MSSQL();
            if (name == "اینترنت رایگان")
            {
                // For this name only, the value must be unique within the group; the code <>
                // condition excludes the row being edited, so saving it unchanged does not count
                // as a clash.
                DataTable dataTable = mssql.Select("SELECT * FROM tb_item WHERE value = '" + sql_text(value) + "' and item_group_id = " + item_group_id + " and code <> " + code);
                if (dataTable.Rows.Count > 0)
                {
                    dataTable.Dispose();
                    return "چنین نامی وجود داشته است";
                }
                dataTable.Dispose();
            }
            else if (name == "تردد بیومتریک: نمایش در سیستم")
            {
                // For this name the incoming value is flipped rather than stored: "0" becomes the
                // fixed text and any other value becomes "0".
                value = (value == "0" ? "تردد بیومتریک: محل انتساب Markazi" : "0");
            }
            // Rewrites both name and value of the row, and the method returns an empty string
            // whether or not a row has this code.
            mssql.DoCommand("UPDATE tb_item SET name = '" + sql_text(name) + "', value = '" + sql_text(value) + "' WHERE code = " + code, false);
            return "";
        }
        [WebMethod(EnableSession = true)]//ثبت آیتم جدید
        public static string save_item(int item_group_id, string name)
        {
            MSSQL mssql = new MSSQL();
            // Rejects a name already used in the same group; the same name in another group is
            // allowed.
            DataTable dataTable = mssql.Select("SELECT * FROM tb_item WHERE name = '" + sql_text(name) + "' and item_group_id = " + item_group_id);
            if (dataTable.Rows.Count > 0)
            {
                return "چنین نامی وجود داشته است";
            }
            string sort = "0";
            dataTable = mssql.Select("SELECT sort FROM tb_item_group WHERE code = " + item_group_id);
            if (dataTable.Rows.Count > 0)
            {
                // A new item takes its group's sort value; string.Concat turns a DBNull sort into
                // an empty string, which the next check maps back to "0", and a missing group
                // keeps the initial "0".
                sort = string.Concat(dataTable.Rows[0][0]);
            }
            if (sort == "")
            {
                sort = "0";
            }
            mssql.DoCommand("INSERT INTO tb_item (item_group_id,name,sort) VALUES (" + item_group_id + ",'" + sql_text(name) + "','" + sort + "')", false);
            return "";
        }
        [WebMethod(EnableSession = true)]
        public static string save_group(string name)
        {
            MSSQL mssql = new MSSQL();
            // Group names must be unique across the whole tb_document_group table, with no group
            // filter.
            if (mssql.Select("SELECT * FROM tb_document_group WHERE name = '" + sql_text(name) + "'").Rows.Count > 0)
            {
                return "چنین نامی وجود داشته است";
            }
            mssql.DoCommand("INSERT INTO tb_document_group (name) VALUES ('" + sql_text(name) + "')", false);
            return "";
        }
        [WebMethod(EnableSession = true)]
        public static string new_group(string name)
        {
            MSSQL mssql = new MSSQL();
            // Same rule as save_group but for tb_item_group, the table save_item reads group sort
            // values from.
            if (mssql.Select("SELECT * FROM tb_item_group WHERE name = '" + sql_text(name) + "'").Rows.Count != 0)
            {
                return "چنین نامی وجود داشته است";
            }
            mssql.DoCommand("INSERT INTO tb_item_group (name) VALUES ('" + sql_text(name) + "')", false);
            return "";
        }
        [WebMethod(EnableSession = true)]
        public static string edit_group(int code, string name)
        {
            MSSQL mssql = new MSSQL();
            // Excluding the group's own code lets a rename keep the current name.
            if (mssql.Select("SELECT * FROM tb_item_group WHERE name = '" + sql_text(name) + "' and code <> " + code).Rows.Count != 0)
            {
                return "چنین نامی وجود داشته است";
            }
            mssql.DoCommand("UPDATE tb_item_group SET name = '" + sql_text(name) + "' WHERE code = " + code, false);
            return "";
        }
        [WebMethod(EnableSession = true)]
        public static string delete_group(int code)
        {
            // Code 0 is refused; any other code is handed to DeleteRecord, whose message is
            // returned unchanged.
            if (code == 0)
            {
                return "نمی توان این گروه را حذف کرد";
            }
            return MSSQL.DeleteRecord("tb_content_unit", code.ToString(), "code");
        }
        [WebMethod(EnableSession = true)]
        public static string delete_item(string code)
        {
            if (code == "0" || code == "اینترنت رایگان")
            {
                return "نمی توان این آیتم را حذف کرد";
            }
            // The DeleteRecord message is returned to the caller as is.
            return MSSQL.DeleteRecord("tb_item", code, "code");
        }
        [WebMethod(EnableSession = true)]//تغییر ترتیب آیتم ها
        public static string[] change_sort(string code)
        {
            string[] net_array = new string[2];
            net_array[0] = "";
            net_array[1] = "";
            MSSQL mssql = new MSSQL();
            string[] codes = code.Split(';');
            for (int i = 0; i < codes.Length; i++)
            {
                int item_code;
                if (codes[i] != "" && int.TryParse(codes[i], out item_code))
                {
                    // Position in the ';'-separated list becomes the new sort, starting at 1;
                    // empty or non-numeric entries are skipped but still use up a position, so
                    // "7;;9" gives code 7 sort 1 and code 9 sort 3.
                    int sort = i + 1;
                    mssql.DoCommand(string.Concat("UPDATE tb_document_unit SET sort = ", sort.ToString(), " WHERE code = ", item_code.ToString()), false);
                }
            }
            // Both slots are empty on every path.
            net_array[0] = "";
            return net_array;
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a '...' literal in T-SQL, e.g. it's
        /// becomes it''s; null is returned as null.
        /// </summary>
        private static string sql_text(string text)
        {
            return text == null ? null : text.Replace("'", "''");
        }
    }
}
