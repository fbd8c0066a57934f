using System.IO;
using System.Web;

namespace TimeWork
{
    // The members DocumentsViewForm calls by bare name (using static wfnc): where the people's documents are
    // kept, the signed-in user's company and sections, and the tree of document kinds.
    public partial class wfnc
    {
        /// <summary>The folder of the people's documents (one sub-folder a person): the site's docs/.</summary>
        public static string docs_path()
        {
            return Path.Combine(HttpRuntime.AppDomainAppPath ?? Program.path ?? "", "docs") + "/";
        }

        /// <summary>The address of docs_path in the site.</summary>
        public static string docs_url()
        {
            return VirtualPathUtility.ToAbsolute("~/docs/");
        }

        static string session_value(string key, string none)
        {
            HttpContext c = HttpContext.Current;
            string v = c == null || c.Session == null ? "" : fnc.cstr(c.Session[key]);
            return v == "" ? none : v;
        }

        /// <summary>The signed-in user's company (session company_id), 0 when none.</summary>
        public static string current_company_id()
        {
            return session_value("company_id", "0");
        }

        /// <summary>The signed-in user's own section (session section_id), 0 when none.</summary>
        public static string current_section_ids()
        {
            return session_value("section_id", "0");
        }

        /// <summary>The kinds of documents (personel_power) the user may see as a comma list; "" for all (no one stores a limit).</summary>
        public static string lc_personel_power()
        {
            return session_value("personel_power", "");
        }

        /// <summary>The rows of a tree table (code, the name column, parent_code; code_struct lists its ancestors, one comma each) from level on, as JSON (id, name, parent); powers limits them by code.</summary>
        public static string get_tree_names(int level, string table, string name_column, string powers)
        {
            return sql_to_json("select code as id, [" + name_column + "] as name, parent_code as parent from [" + table + "] where code <> 0"
                + " and len(isnull(code_struct, '')) - len(replace(isnull(code_struct, ''), ',', '')) >= " + (level - 1)
                + (powers == "" ? "" : " and code in (" + powers + ")") + " order by parent_code, code");
        }

        /// <summary>The view of a proposal, &lt;id&gt;_view.pdf beside it: a PDF proposal is its own view; no other kind can be shown.</summary>
        public static bool create_proposal_view(string folder, string ext, long id)
        {
            string source = folder + id + "." + ext;
            if (ext.ToLowerInvariant() != "pdf" || !File.Exists(source)) return false;
            File.Copy(source, folder + id + "_view.pdf", true);
            return true;
        }
        /// <summary>Deletes the folder of the files of a class hour (files/&lt;id&gt; of the site) with its files; "" or why not.</summary>
        public static string delete_dir_with_file(int id)
        {
            try
            {
                string dir = Path.Combine(HttpRuntime.AppDomainAppPath ?? Program.path ?? "", "files", id.ToString());
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
                return "";
            }
            catch (System.Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
