using System;
using System.Data;
using System.Web.UI;

namespace TimeWork
{
    /// <summary>
    /// The page helper that page_device_monitoring and page_device_monitoring_new call, written from their calls:
    /// the "data" records (the devices' data templates) live in AppCodeName + "_data" and the tables beside it.
    /// </summary>
    public static partial class fn
    {
        /// <summary>The prefix of the data tables' names (the program chose it; db/56_devices.sql creates them).</summary>
        public static string AppCodeName = "tw";

        /// <summary>The posted field that holds a record's name, and the one that holds its search field's name.</summary>
        public const string DBS_ENUM_tblfield_name = "data_name";
        public const string DBS_ENUM_tblfieldsql_name = "tblfieldsql_name";

        /// <summary>A page with no signed-in user goes to the sign-in page.</summary>
        public static void PageLoadInit(Page page)
        {
            JALDALIX.SessionLimit.Limit(page, "");
        }

        /// <summary>A new grid's column table: a row a column (name, title, width, type).</summary>
        public static DataTable DBS_ENUM_DefaultDataTable
        {
            get
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("name");
                dt.Columns.Add("title");
                dt.Columns.Add("width", typeof(int));
                dt.Columns.Add("type");
                return dt;
            }
        }

        /// <summary>The rows with their grid's columns, as the browser's grid reads them.</summary>
        public static string DBS_ASPTOJSON(DataTable rows, DataTable grid)
        {
            return fnc.dt_and_dtl_To_String(rows, "", grid);
        }

        /// <summary>The answer of a method that could not do its work: the message itself.</summary>
        public static string DBS_ASP_Error(string message)
        {
            return message;
        }

        /// <summary>The answer of a method that did its work: the Persian date and time it did it.</summary>
        public static string DBS_ASP_Timestamp()
        {
            return fnc.date_shamsi() + " " + DateTime.Now.ToString("HH:mm:ss");
        }

        public static string DBS_ASP_GetQueryString(string url)
        {
            return url;
        }

        public static string DBS_PSTR_Numeric(int value)
        {
            return value.ToString();
        }

        public static wfnc.array_struct[] DBS_PSTR_AN(string data)
        {
            return wfnc.get_array(data);
        }

        public static string DBS_TRIM(string value)
        {
            return (value ?? "").Trim();
        }

        public static int DBS_LEN(string value)
        {
            return (value ?? "").Length;
        }

        /// <summary>"" when the record whose key column is code is deleted from AppCodeName_table, else why not.</summary>
        public static string DBS_CRUD_Delete(string table, string code, string keyColumn)
        {
            return MSSQL.DeleteRecord(AppCodeName + "_" + table, code, keyColumn);
        }

        /// <summary>
        /// Copies the record code of AppCodeName_table under a new key, named name (unless a record has that name):
        /// key is the new record's key, or the message why there is none.
        /// </summary>
        public static bool DBS_DBN_IncludeField(MSSQL mssql, string table, string nameColumn, string keyColumn, string name, string code, out string key)
        {
            string t = AppCodeName + "_" + table;
            if (mssql.Select("SELECT " + keyColumn + " FROM " + t + " WHERE " + nameColumn + " = @name", "@name", name ?? "").Rows.Count > 0)
            {
                key = "خطا : نام دستگاه تکراری می باشد";
                return false;
            }
            if (!DBLayerChasht2.localdb.DB_Insert_From_Select(t, keyColumn, nameColumn, name, code, out key))
                return false;
            key = fnc.cstr(mssql.Select("SELECT MAX(" + keyColumn + ") FROM " + t + " WHERE " + nameColumn + " = @name", "@name", name ?? "").Rows[0][0]);
            return true;
        }
    }
}
