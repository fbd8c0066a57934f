using System.Data;

namespace TimeWork
{
    public partial class page_paper_kind
    {
        /// <summary>The tree's markup of the kinds under parent (view_node).</summary>
        static string template_cmb3(DataTable dt, string parent, string tag)
        {
            return view_node(dt, parent, tag);
        }
    }
}
