using System;
using System.Data;
using System.IO;

namespace TimeWork
{
    /// <summary>Tables as the one-line XML text that ws_main answers with.</summary>
    public class dt_cls
    {
        /// <summary>The XML of the table (named name, or its own name when name is ""), without line breaks.</summary>
        public static string to_xml(DataTable dt, string name)
        {
            if (name != "")
                dt.TableName = name;
            using (StringWriter sw = new StringWriter())
            {
                dt.WriteXml(sw);
                return sw.ToString().Replace("\r\n", "").Replace("\n", "");
            }
        }

        /// <summary>Appends the XML of the table to text.</summary>
        public static void append_xml(ref string text, DataTable dt, string name)
        {
            text = text + to_xml(dt, name);
        }

        /// <summary>The grid's columns table, filled by position: field, caption, width, visible ("yes", or -1).</summary>
        public static DataTable get_columns_table()
        {
            DataTable dt = new DataTable("columns");
            dt.Columns.Add("name");
            dt.Columns.Add("username");
            dt.Columns.Add("pid");
            dt.Columns.Add("date1");
            return dt;
        }
    }
}
