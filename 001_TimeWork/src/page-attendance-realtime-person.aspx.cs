/*
 * Filters a person table cached in session by section and kind, then builds a menu to go with the
 * result. On page load, access is checked once. `get_person_section` first picks a row filter from
 * `kind` and `section_id`, then copies the matching rows into an empty copy of the table. It then
 * appends menu rows through the `Add*` helpers in a kind-specific order, with some rows gated by a
 * permission check. It returns the rendered markup plus a caption string. The session table must
 * already be stored before the web method is called, or `persons.Select` throws.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Data;

namespace TimeWork
{
    public class page_attendance_realtime_person : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The access key is built by placing this page's name between two fixed text
            // fragments.
            PageAccess.Check(string.Concat(Texts.Get(1138303), PageAccess.GetName(this), Texts.Get(18619)));
        }

        /// <summary>
        /// `EnableSession = true` is what makes `HttpContext.Current.Session` available inside this
        /// static web method; without it the session read below fails.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string[] get_person_section(int section_id, string kind)
        {
            // Every call starts the menu with these three fixed rows, and later rows are appended
            // after them in call order, so the order of the `Add` calls is the order of the menu.
            DataTable menu = MenuTable.Create();
            menu.Rows.Add(Texts.Get(8610), Texts.Get(8610), Texts.Get(1792), Texts.Get(1792));
            menu.Rows.Add(Texts.Get(8728), Texts.Get(8296), Texts.Get(1152066), Texts.Get(3185));
            menu.Rows.Add(Texts.Get(8735), Texts.Get(8332), Texts.Get(1115772), Texts.Get(3185));

            // A direct cast, so a session value of any other type throws `InvalidCastException`
            // here.
            DataTable persons = (DataTable)HttpContext.Current.Session[Texts.Get(1669148)];
            DataRow[] dataRowArray;
            string strComment = Texts.Get(1669167);
            // Doubling single quotes keeps a free-form `kind` inside a quoted literal of the
            // `DataTable` filter; for example `a'b` becomes `a''b`. Only the fallback branch uses
            // it, and a null `kind` stays null, which `string.Concat` treats as empty.
            string filter_kind = EscapeFilterValue(kind);

            // Four recognised kinds use fixed filter text. For each kind, `section_id` 0 means no
            // section restriction; any other id is spliced into the filter between two text
            // pieces.
            if (kind == Texts.Get(29435))
            {
                // An empty filter with a sort argument returns every row in sorted order.
                if (section_id == 0)
                    dataRowArray = persons.Select("", Texts.Get(1669217));
                else
                    dataRowArray = persons.Select(string.Concat(Texts.Get(1669270), section_id.ToString(), Texts.Get(3937)));
            }
            else if (kind == Texts.Get(1669198))
            {
                if (section_id == 0)
                    dataRowArray = persons.Select(Texts.Get(1669295));
                else
                    dataRowArray = persons.Select(string.Concat(Texts.Get(1669356), section_id.ToString(), Texts.Get(1669385)));
            }
            else if (kind == Texts.Get(9948))
            {
                if (section_id == 0)
                    dataRowArray = persons.Select(Texts.Get(1669460));
                else
                    dataRowArray = persons.Select(string.Concat(Texts.Get(1669356), section_id.ToString(), Texts.Get(1669517)));
            }
            else if (kind == Texts.Get(46899))
            {
                if (section_id == 0)
                    dataRowArray = persons.Select(Texts.Get(1669586));
                else
                    dataRowArray = persons.Select(string.Concat(Texts.Get(1669356), section_id.ToString(), Texts.Get(1669621)));
            }
            else
            {
                // Any other `kind`, including null, is matched as a literal value, optionally
                // combined with the section id.
                if (section_id == 0)
                    dataRowArray = persons.Select(string.Concat(Texts.Get(1669668), filter_kind, Texts.Get(3937)));
                else
                    dataRowArray = persons.Select(string.Concat(new string[] { Texts.Get(1669270), section_id.ToString(), Texts.Get(1669685), filter_kind, Texts.Get(3937) }));
            }

            // `Clone` copies only the schema, giving an empty table with the same columns to
            // collect the selected rows.
            DataTable dt3 = persons.Clone();
            dt3.Rows.Clear();
            // The caption is replaced with the section title when a section is selected; for
            // section_id 0 it keeps the initial text from line 29.
            if (section_id != 0)
                strComment = Sections.GetTitle(section_id.ToString());
            // `ImportRow` is used because rows returned by `Select` still belong to `persons`, and
            // adding such rows directly to another table throws.
            foreach (DataRow row in dataRowArray)
                dt3.ImportRow(row);

            // The menu additions depend on `kind`, and the "all" row is added only when
            // `section_id` is 0. A null or unlisted `kind` keeps just the three base rows.
            if (kind != null)
            {
                if (kind == Texts.Get(10622) || kind == Texts.Get(10617) || kind == Texts.Get(47300) || kind == Texts.Get(47274)
                    || kind == Texts.Get(10634) || kind == Texts.Get(10643) || kind == Texts.Get(47094))
                {
                    if (section_id == 0)
                        AddAllRow(menu);
                }
                else if (kind == Texts.Get(1669198) || kind == Texts.Get(47129) || kind == Texts.Get(28020) || kind == Texts.Get(47116))
                {
                    // The order here is group row, then the optional "all" row, then the
                    // permission-gated rows.
                    AddGroupRow(menu);
                    if (section_id == 0)
                        AddAllRow(menu);
                    AddPermissionRows(menu);
                }
                else if (kind == Texts.Get(47103) || kind == Texts.Get(29435))
                {
                    // This extra row goes before the group row, unlike in the next branch, where
                    // it follows the "all" row.
                    menu.Rows.Add(Texts.Get(10707), Texts.Get(1044294), Texts.Get(1115772), Texts.Get(3185));
                    AddGroupRow(menu);
                    if (section_id == 0)
                        AddAllRow(menu);
                }
                else if (kind == Texts.Get(9948) || kind == Texts.Get(46899))
                {
                    AddGroupRow(menu);
                    if (section_id == 0)
                        AddAllRow(menu);
                    menu.Rows.Add(Texts.Get(10707), Texts.Get(8573), Texts.Get(1115772), Texts.Get(3185));
                    AddPermissionRows(menu);
                }
                else if (kind == Texts.Get(47081))
                {
                    AddGroupRow(menu);
                    if (section_id == 0)
                        AddAllRow(menu);
                }
            }

            // Stays empty for a null or unrecognised `kind`, so the second result then starts with
            // the separator text.
            string strSessionVariableName = "";
            if (kind != null)
            {
                if (kind == Texts.Get(10622))
                    strSessionVariableName = Texts.Get(1669789);
                else if (kind == Texts.Get(10634))
                    strSessionVariableName = Texts.Get(1669840);
                else if (kind == Texts.Get(10643))
                    strSessionVariableName = Texts.Get(1669891);
                else if (kind == Texts.Get(10617))
                    strSessionVariableName = Texts.Get(1669944);
                else if (kind == Texts.Get(47300) || kind == Texts.Get(47274))
                    strSessionVariableName = Texts.Get(1669995);
                else if (kind == Texts.Get(47094))
                    strSessionVariableName = Texts.Get(1670040);
                else if (kind == Texts.Get(1669198))
                    strSessionVariableName = Texts.Get(1670083);
                else if (kind == Texts.Get(47129))
                    strSessionVariableName = Texts.Get(1670114);
                else if (kind == Texts.Get(47116))
                    strSessionVariableName = Texts.Get(1670145);
                else if (kind == Texts.Get(28020))
                    strSessionVariableName = Texts.Get(1670184);
                else if (kind == Texts.Get(47103))
                    strSessionVariableName = Texts.Get(1670225);
                else if (kind == Texts.Get(29435))
                    strSessionVariableName = Texts.Get(1670254);
                else if (kind == Texts.Get(9948))
                    strSessionVariableName = Texts.Get(1670275);
                else if (kind == Texts.Get(47081))
                    strSessionVariableName = Texts.Get(1670300);
            }

            // Index 0 is the markup rendered from the filtered rows and the menu. Index 1 joins
            // the name, a fixed separator and the caption.
            return new string[] { MenuRenderer.Render(dt3, menu), string.Concat(strSessionVariableName, Texts.Get(1670331), strComment) };
        }

        private static string EscapeFilterValue(string value)
        {
            // Null passes through unchanged rather than throwing.
            return value == null ? null : value.Replace("'", "''");
        }

        private static void AddAllRow(DataTable menu)
        {
            menu.Rows.Add(Texts.Get(8799), Texts.Get(8824), Texts.Get(1115772), Texts.Get(3185));
        }

        private static void AddGroupRow(DataTable menu)
        {
            menu.Rows.Add(Texts.Get(8937), Texts.Get(1255312), Texts.Get(25985), Texts.Get(3185));
        }

        private static void AddPermissionRows(DataTable menu)
        {
            // Without the permission nothing is added; with it, the six rows are appended in this
            // fixed order.
            if (!Permissions.Has(Texts.Get(332514)))
                return;
            menu.Rows.Add(Texts.Get(9176), Texts.Get(1669718), Texts.Get(1669729), Texts.Get(3185));
            menu.Rows.Add(Texts.Get(9194), Texts.Get(1669734), Texts.Get(1669729), Texts.Get(3185));
            menu.Rows.Add(Texts.Get(9212), Texts.Get(1669745), Texts.Get(1669729), Texts.Get(3185));
            menu.Rows.Add(Texts.Get(9230), Texts.Get(1669756), Texts.Get(1669729), Texts.Get(3185));
            menu.Rows.Add(Texts.Get(9248), Texts.Get(1669767), Texts.Get(1669729), Texts.Get(3185));
            menu.Rows.Add(Texts.Get(9266), Texts.Get(1669778), Texts.Get(1669729), Texts.Get(3185));
        }
    }
}
