/*
 * Backs an access-checked page for arranging fields in tb_field, with static web methods that load
 * fields, delete one, and reorder them within a table_id and table_sub_id pair. Reordering works
 * either by swapping a field's sort with its nearest neighbor (field_down, field_up) or by
 * rewriting the sort values of every listed field from a client-sent list (change_sort). Each
 * method opens its own MSSQL object and keeps no state between calls.
 */
using System;
using System.Linq;
using System.Data;
using System.Web.Services;

namespace TimeWork
{
    public class page_table_fields : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The page name comes from wfnc.page_name rather than the page title; concatenating
            // with empty strings keeps a null result from reaching check_access as null.
            functions.check_access("" + wfnc.page_name(this) + "");
        }

        [WebMethod(EnableSession = true)]//بازخوانی فرم و ست کردن مقادیر پس پیشفرض
        public static string load()
        {
            return UF.ReturnData("");
        }
        [WebMethod(EnableSession = true)]//پرکردن جزئیات جدول
        public static string[] load_sub(int code)
        {
            string[] net_array = new string[2];
            // Codes 0 to 2 fill both slots, slot 0 with the ReturnData output and slot 1 with a
            // fixed label; any other code returns an array holding two nulls.
            switch (code)
            {
                case 0: //قسمت جستجوی آیتم های تب
                    net_array[0] = UF.ReturnData("");
                    net_array[1] = "اطلاعات عمومی";
                    break;
                case 1:
                    net_array[0] = UF.ReturnData("");
                    net_array[1] = "اتفاقات یا تگ ها";
                    break;
                case 2:
                    net_array[0] = UF.ReturnData("");
                    net_array[1] = "چهره شخص";
                    break;
            }
            return net_array;

        }



        [WebMethod(EnableSession = true)]//بارگذاری اطلاعات فیلد
        public static string load_field(int table_id, int table_sub_id)
        {
            // Both ids are ints, so only digits go between the quotes; table_id 3 and table_sub_id
            // 1 give WHERE table_id= '3' and table_sub_id = '1' order by sort.
            string[] query_parts = new string[6];
            query_parts[0] = "SELECT * FROM tb_field WHERE table_id= '";
            query_parts[1] = table_id.ToString();
            query_parts[2] = "' and table_sub_id = '";
            query_parts[3] = table_sub_id.ToString();
            query_parts[4] = "' order by sort";
            return UF.ReturnData(string.Concat(query_parts));
        }

        [WebMethod(EnableSession = true)]//حذف فیلد
        public static string delete_field(int code)
        {
            string hasError = "";
            // An empty string from DeleteRecord is taken as success; any other text is returned to
            // the client as the error message.
            if ((hasError = MSSQL.DeleteRecord("tb_field", code.ToString(), "code")) == "")
            {
                MSSQL mssql = new MSSQL();
                mssql.DoCommand("SELECT count(*) FROM tb_field WHERE code = " + code, false);
                return "";
            }
            return hasError;
        }



        //پایین بردن آیتم
        [WebMethod(EnableSession = true)]
        public static string[] field_down(int code)
        {
            string[] net_array = new string[2];
            net_array[0] = "";
            net_array[1] = "";
            MSSQL mssql = new MSSQL();
            DataTable dataTable = mssql.Select("SELECT * FROM tb_field WHERE code = " + code);
            string sort = string.Concat(dataTable.Rows[0]["sort"]);
            // The field's sort and its table pair are read first so the neighbor search stays
            // inside the same table_id and table_sub_id.
            string table_sub_id = string.Concat(dataTable.Rows[0]["table_sub_id"]);
            string[] query_parts = new string[5];
            query_parts[0] = "SELECT * FROM tb_field WHERE  sort>'";
            query_parts[1] = sort;
            query_parts[2] = string.Concat("' and table_id = '", string.Concat(dataTable.Rows[0]["table_id"]), "' and table_sub_id = '");
            query_parts[3] = table_sub_id;
            query_parts[4] = "' order by sort asc";
            // Rows with a larger sort in the same pair come back ascending, so row 0 is the field
            // directly below this one.
            dataTable = mssql.Select(string.Concat(query_parts));
            // With no larger sort the field is already last, and nothing changes.
            if (dataTable.Rows.Count > 0)
            {
                // The two updates swap sort values; the old value was saved in sort before either
                // runs, so no temporary is needed, e.g. this field at 2 and its neighbor at 5
                // leave the neighbor at 2 and this field at 5.
                mssql.DoCommand(string.Concat("UPDATE tb_field SET sort = ", sort, " WHERE code = ", string.Concat(dataTable.Rows[0]["code"])), false);
                mssql.DoCommand(string.Concat("UPDATE tb_field SET sort =", string.Concat(dataTable.Rows[0]["sort"]), " WHERE code = ", code.ToString()), false);
                net_array[0] = "";
            }
            return net_array;
        }
        //بالا بردن آیتم
        [WebMethod(EnableSession = true)]
        public static string[] field_up(int code)
        {
            string[] net_array = new string[2];
            net_array[0] = "";
            net_array[1] = "";
            MSSQL mssql = new MSSQL();
            DataTable dataTable = mssql.Select("SELECT * FROM tb_field WHERE code = " + code);
            string sort = string.Concat(dataTable.Rows[0]["sort"]);
            string[] query_parts = new string[5];
            query_parts[0] = "SELECT * FROM tb_field WHERE sort<'";
            query_parts[1] = sort;
            query_parts[2] = string.Concat("' and table_id = '", string.Concat(dataTable.Rows[0]["table_id"]), "' and table_sub_id = '");
            query_parts[3] = string.Concat(dataTable.Rows[0]["table_sub_id"]);
            query_parts[4] = "' order by sort desc";
            // Mirror of field_down: descending order makes row 0 the nearest field with a smaller
            // sort, so the swap moves this field up one place, and a field already first is left
            // as is.
            dataTable = mssql.Select(string.Concat(query_parts));
            if (dataTable.Rows.Count > 0)
            {
                mssql.DoCommand(string.Concat("UPDATE tb_field SET sort =", sort, " WHERE code  = ", string.Concat(dataTable.Rows[0]["code"])), false);
                mssql.DoCommand(string.Concat("UPDATE tb_field SET sort =", string.Concat(dataTable.Rows[0]["sort"]), " WHERE code = ", code.ToString()), false);
                net_array[0] = "";
            }
            return net_array;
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
                    // Entry i gets sort i + 1, and skipped entries keep their slot, so "4;x;6"
                    // sets code 4 to 1 and code 6 to 3.
                    int sort = i + 1;
                    mssql.DoCommand(string.Concat("UPDATE tb_field SET sort = ", sort.ToString(), " WHERE code  = ", item_code.ToString()), false);
                }
            }
            net_array[0] = "";
            // Slot 0 is reset to empty before returning, so both slots are empty on every path.
            return net_array;
        }
    }
}
