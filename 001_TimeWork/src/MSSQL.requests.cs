using System;
using System.Collections.Generic;
using System.Data;

namespace TimeWork
{
    /// <summary>The members of MSSQL that the request and workflow pages call.</summary>
    public partial class MSSQL
    {
        /// <summary>The rows of a table already read (cls_request.dt_request ...) that where picks.</summary>
        public System.Data.DataTable select_where(System.Data.DataTable table, string where)
        {
            return fnc.rows_table(table.Select(where));
        }

        /// <summary>Inserts a row of table from packed fields (wfnc.fn_pack's format), the values as parameters; false when it fails.</summary>
        public bool insert(string table, string packed)
        {
            List<KeyValuePair<string, string>> fields = wfnc.fn_unpack(packed);
            if (fields.Count == 0) return false;
            string[] columns = new string[fields.Count];
            string[] values = new string[fields.Count];
            for (int i = 0; i < fields.Count; i++)
            {
                columns[i] = fields[i].Key;
                values[i] = fields[i].Value;
            }
            try
            {
                return insert2(table, columns, values) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes packed fields (wfnc.fn_pack's format) to table: an UPDATE of the rows that select finds
        /// (its WHERE), else an INSERT; false when it fails.
        /// </summary>
        public bool insertOrUpdate(string table, string packed, string select)
        {
            try
            {
                if (Select(select).Rows.Count == 0)
                    return insert(table, packed);
                List<KeyValuePair<string, string>> fields = wfnc.fn_unpack(packed);
                if (fields.Count == 0) return false;
                string[] pairs = new string[fields.Count * 2];
                for (int i = 0; i < fields.Count; i++)
                {
                    pairs[2 * i] = fields[i].Key;
                    pairs[2 * i + 1] = fields[i].Value;
                }
                int w = select.IndexOf(" where ", StringComparison.OrdinalIgnoreCase);
                query_update(table, pairs, w < 0 ? "" : select.Substring(w + 7));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Deletes the rows of table that where finds; the number deleted (-1 when it fails).</summary>
        public int sql_delete(string table, string name, string where, bool save_log)
        {
            try
            {
                return DoCommand("delete from " + table.Trim() + Tbl_Where(where), save_log);
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>The rows of a stored procedure written "name:param=value" (page_permission_daily's form), the value as a parameter.</summary>
        public DataTable Get_DataTable(string command)
        {
            int colon = command.IndexOf(':');
            return Select(command.Substring(0, colon), "@" + command.Substring(colon + 1));
        }
    }
}
