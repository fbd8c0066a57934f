/*
 * Serves a page that checks access when it loads and has one web method that returns an HTML grid.
 * The method builds a second table from clsMenu.get_menu plus eight added rows. It then queries
 * rows for the current personal number, narrowed by the current post when the filter matches one
 * of two texts. Each row is marked using ctlCommon.has_access, and both tables are converted
 * together by CeL.DataGrid.convertDgToHtml.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;


namespace TimeWork
{
    public class page_performance_cartabl : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The text passed to the check is built from this page's own name between two fixed
            // texts, so renaming the page changes it.
            ctlCommon.check_page(Texts.Get(1138303) + ctlCommon.page_name(this) + Texts.Get(18619));
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static String load(String filter)
        {
            DataTable dt_part = clsMenu.get_menu();

            // These rows carry four to six values; Rows.Add leaves any columns past those at their
            // default. Several rows start with a key that the loop below uses as a column of dt;
            // for example, the fourth row's key is the column filled at the end of the loop.
            dt_part.Rows.Add(new object[] { Texts.Get(1046233), "", Texts.Get(3842), Texts.Get(3185), Texts.Get(1029605) });
            dt_part.Rows.Add(new object[] { Texts.Get(1204155), Texts.Get(1204178), Texts.Get(1115772), Texts.Get(3185) });
            dt_part.Rows.Add(new object[] { Texts.Get(3016), Texts.Get(1204128), Texts.Get(1115772), Texts.Get(3185) });
            dt_part.Rows.Add(new object[] { Texts.Get(1204879), Texts.Get(1208427), Texts.Get(25985), Texts.Get(3185), Texts.Get(1029605), Texts.Get(1204898) });
            dt_part.Rows.Add(new object[] { Texts.Get(2092), Texts.Get(1115828), Texts.Get(25985), Texts.Get(3185), Texts.Get(1029605) });
            dt_part.Rows.Add(new object[] { Texts.Get(2103), Texts.Get(1115845), Texts.Get(25985), Texts.Get(3185), Texts.Get(1029605) });
            dt_part.Rows.Add(new object[] { Texts.Get(10707), Texts.Get(8573), Texts.Get(1208450), Texts.Get(3185) });
            dt_part.Rows.Add(new object[] { Texts.Get(251273), "", Texts.Get(3842), Texts.Get(3185) });

            MSSQL obj = new MSSQL();
            String query = "";
            String current_post = ctlCommon.current_post_id();

            // A filter matching neither text leaves query empty, so the select still runs, just
            // without the post-based fragment.
            if (filter == Texts.Get(3185))
            {
                query = Texts.Get(1208457) + current_post + Texts.Get(1208526) + current_post + Texts.Get(1423);
            }
            else if (filter == Texts.Get(22652))
            {
                query = Texts.Get(1208595) + current_post + Texts.Get(1208662) + current_post + Texts.Get(1423);
            }

            // The personal number goes into the query text twice, with the filter fragment placed
            // before the closing text.
            DataTable dt = obj.Select(
                Texts.Get(1208729) + ctlCommon.current_personal_no()
                + Texts.Get(1209625) + ctlCommon.current_personal_no()
                + Texts.Get(1210981) + query
                + Texts.Get(1211405));
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Rows that pass has_access for the current post get one marker. Others get a
                // different marker and have a substring replaced in their first-key column.
                if (ctlCommon.has_access(dt.Rows[i][Texts.Get(2092)].ToString(), dt.Rows[i][Texts.Get(2103)].ToString(), current_post))
                    dt.Rows[i][Texts.Get(251273)] = Texts.Get(1211486);
                else
                {
                    dt.Rows[i][Texts.Get(1046233)] = dt.Rows[i][Texts.Get(1046233)].ToString().Replace(Texts.Get(1211690), Texts.Get(1211705));
                    dt.Rows[i][Texts.Get(251273)] = Texts.Get(1211718);
                }
                // An empty value becomes a default text, so the join below never has an empty
                // part.
                if (dt.Rows[i][Texts.Get(1206655)].ToString() == "")
                    dt.Rows[i][Texts.Get(1206655)] = Texts.Get(1792);
                dt.Rows[i][Texts.Get(1204879)] = dt.Rows[i][Texts.Get(1206655)].ToString() + Texts.Get(1044444) + dt.Rows[i][Texts.Get(29435)].ToString();
            }
            // The filter changes only which rows dt holds; dt_part is the same for every call.
            return CeL.DataGrid.convertDgToHtml(dt, dt_part);
        }
    }
}
