using TimeWork;

namespace ZalleRex
{
    partial class cls_update_database
    {
        /// <summary>Adds the company's basic data map of kind (include, for) unless it is there.</summary>
        static int BasicDataMap(MSSQL conn, string company, string kind)
        {
            return conn.DoCommand("IF NOT EXISTS (SELECT 1 FROM basic_data_map WHERE company = @company AND kind = @kind) " +
                "INSERT INTO basic_data_map (company, kind) VALUES (@company, @kind)", "@company", company, "@kind", kind);
        }

        /// <summary>Adds a key of hrkeyvalue: its title, its atk_id and caption, the link that edits it, its type and order.</summary>
        static int HKeyValue_Insert(MSSQL conn, string title, string atk_id, string caption, string link, string type, string order)
        {
            return conn.DoCommand("INSERT INTO hrkeyvalue (title, atk_id, caption, link, type, ord) VALUES (@title, @atk_id, @caption, @link, @type, @ord)",
                "@title", title, "@atk_id", atk_id, "@caption", caption, "@link", link, "@type", type, "@ord", order);
        }
    }
}
