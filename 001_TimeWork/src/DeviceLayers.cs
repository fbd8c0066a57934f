// The layers that DeviceDefinitionForm and DeviceListForm import (CommonLayer, PCLayer, DBLayerChasht2,
// ComCtrl, BiometricLayer). They are this product's own, in no file and no registry, so each holds only the
// members the two pages call, written from their calls: the data layer runs its SQL on the program's database
// through MSSQL, the table builder writes a bootstrap-table's HTML.
using System;
using System.Data;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using TimeWork;

namespace PCLayer
{
    /// <summary>How a command went: Ok is one row saved (the pages compare Execute's rows with 1 and with Ok).</summary>
    public enum QueryOk
    {
        None = 0,
        Ok = 1,
    }
}

namespace CommonLayer
{
    /// <summary>The pages' messages by key. The program keeps no texts of its own for them: the key is the answer,
    /// which the page's script shows.</summary>
    public static class localr
    {
        public static string LoadResource(string name)
        {
            return name;
        }
    }
}

namespace DBLayerChasht2
{
    /// <summary>The program's database (connection "1"), as the device pages use it.</summary>
    public static class localdb
    {
        /// <summary>The rows of a query, or of a procedure named alone.</summary>
        public static DataTable LoadData(string query)
        {
            return new MSSQL().Select(query);
        }

        /// <summary>The rows a command changed.</summary>
        public static int Execute(string command)
        {
            return new MSSQL().DoCommand(command);
        }

        /// <summary>The columns a save page keeps unique, by table (DeviceDefinitionForm a device's number,
        /// page_device_monitoring_new a record's tblfieldsql_name): a copy leaves them empty, as a new row has them
        /// before its page saves them, so the copy and its original can both be saved again.</summary>
        static readonly string[][] unique_columns = { new[] { "device", "number" }, new[] { "tw_data", "tblfieldsql_name" } };

        /// <summary>Copies the row whose key column is code into a new row (a new key) named name, but for its
        /// unique_columns; er tells why it could not.</summary>
        public static bool DB_Insert_From_Select(string table, string keyColumn, string nameColumn, string name, string code, out string er)
        {
            er = "";
            MSSQL db = new MSSQL();
            DataTable row = db.Select("select * from " + table + " where " + keyColumn + " = @code", "@code", code);
            if (row.Rows.Count == 0)
            {
                er = ": " + code;
                return false;
            }
            string[] columns = row.Columns.Cast<DataColumn>().Select(c => c.ColumnName)
                .Where(c => !c.Equals(keyColumn, StringComparison.OrdinalIgnoreCase))
                .Where(c => !unique_columns.Any(u => u[0].Equals(table, StringComparison.OrdinalIgnoreCase) && u[1].Equals(c, StringComparison.OrdinalIgnoreCase))).ToArray();
            string list = string.Join(", ", columns.Select(c => "[" + c + "]"));
            string values = string.Join(", ", columns.Select(c => c.Equals(nameColumn, StringComparison.OrdinalIgnoreCase) ? "@name" : "[" + c + "]"));
            try
            {
                return db.DoCommand("insert into " + table + " (" + list + ") select " + values + " from " + table + " where " + keyColumn + " = @code",
                    "@name", name ?? "", "@code", code) == 1;
            }
            catch (Exception ex)
            {
                er = ": " + ex.Message;
                return false;
            }
        }
    }
}

namespace ComCtrl
{
    /// <summary>A bootstrap-table of rows: the column table names each column (field, title, align, visible,
    /// sortable), the header writes the table's head from it, the body one row per data row, in the head's fields.</summary>
    public static class Table_Builder
    {
        public static DataTable CreateColumnTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("field");
            dt.Columns.Add("title");
            dt.Columns.Add("align");
            dt.Columns.Add("visible");
            dt.Columns.Add("sortable");
            return dt;
        }

        public static string BuildHeaderForBootStrap(DataTable columns, string id)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<table id=\"" + id + "\" class=\"table table-bordered table-hover\"><thead><tr>");
            foreach (DataRow c in columns.Rows)
            {
                sb.Append("<th data-field=\"" + c["field"] + "\" data-align=\"" + c["align"] + "\" data-visible=\"" + c["visible"] + "\"");
                if (c["sortable"].ToString() == "sortable") sb.Append(" data-sortable=\"true\"");
                sb.Append(">" + System.Web.HttpUtility.HtmlEncode(c["title"].ToString()) + "</th>");
            }
            sb.Append("</tr></thead>");
            return sb.ToString();
        }

        /// <summary>Adds the body and closes the table; "index" is the row's number.</summary>
        public static void BuildTableForBootStrap(ref string result, DataTable data, string id)
        {
            string[] fields = Regex.Matches(result, "data-field=\"([^\"]*)\"").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
            StringBuilder sb = new StringBuilder(result);
            sb.Append("<tbody>");
            for (int i = 0; i < data.Rows.Count; i++)
            {
                sb.Append("<tr>");
                foreach (string f in fields)
                {
                    string value = f == "index" ? (i + 1).ToString() : data.Columns.Contains(f) ? data.Rows[i][f].ToString() : "";
                    sb.Append("<td>" + System.Web.HttpUtility.HtmlEncode(value) + "</td>");
                }
                sb.Append("</tr>");
            }
            sb.Append("</tbody></table>");
            result = sb.ToString();
        }
    }
}

namespace BiometricLayer
{
    public static class ConfigToken
    {
        /// <summary>Whether this machine has a network up, with its first IPv4 address; errmsg says why not.</summary>
        public static bool HasInternetConnection(out string ip, out string errmsg)
        {
            ip = "";
            errmsg = "";
            foreach (NetworkInterface n in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (n.OperationalStatus != OperationalStatus.Up || n.NetworkInterfaceType == NetworkInterfaceType.Loopback) continue;
                var a = n.GetIPProperties().UnicastAddresses.FirstOrDefault(u => u.Address.AddressFamily == AddressFamily.InterNetwork);
                if (a != null)
                {
                    ip = a.Address.ToString();
                    return true;
                }
            }
            errmsg = "no network";
            return false;
        }
    }
}
