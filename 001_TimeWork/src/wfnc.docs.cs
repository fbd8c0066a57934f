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

        /// <summary>The rows of a tree table (id, the name column, parent) from level on, as JSON; powers limits them by id.</summary>
        public static string get_tree_names(int level, string table, string name_column, string powers)
        {
            return sql_to_json("select id, [" + name_column + "] as name, parent from [" + table + "] where level >= " + level
                + (powers == "" ? "" : " and id in (" + powers + ")") + " order by parent, id");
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
