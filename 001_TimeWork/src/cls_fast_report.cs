using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using FastReport;

namespace TimeWork
{
    /// <summary>
    /// Builds the print preview's reports (frm_PrintPreview) in FastReport: a page with the header
    /// and footer texts of hf and the report's tables as data sources, one data band per table
    /// (a new page per group when once_page is set). A report called by name (Service) is the
    /// layout file name.frx of the report folder, with its parameters.
    /// </summary>
    public partial class cls_fast_report
    {
        public Report Freport = new Report();
        public header_footer hf;
        public bool once_page;

        public struct header_footer
        {
            public string top_right1;
            public string top_right2;
            public string top_right3;
            public string top_center2;
            public string top_center3;
            public string down_left1;
            public string down_right1;
        }

        /// <summary>The day report: the month summary (dt_mah) and the days (dt_roz).</summary>
        public bool UseModel(DataTable dt_mah, DataTable dt_roz)
        {
            return build(dt_mah, dt_roz);
        }

        /// <summary>A grid as shown, grouped (ordered) by the column group_by when it is given.</summary>
        public bool Local(DataGridView grid, string group_by)
        {
            return grid != null && build(grid_table(grid, group_by));
        }

        /// <summary>A pay slip: the person's row, its headings, additions and deductions.</summary>
        public bool LastIndex(DataTable dt, DataTable dt_hg, DataTable dt_inc, DataTable dt_dec)
        {
            return build(dt, dt_hg, dt_inc, dt_dec);
        }

        /// <summary>The contract (term pay) report.</summary>
        public bool Client(DataTable dt)
        {
            return build(dt);
        }

        /// <summary>The leave status report.</summary>
        public bool Handler(DataTable dt)
        {
            return build(dt);
        }

        /// <summary>A grid with its detail columns (show_detail) or only its visible ones.</summary>
        public bool package(DataGridView grid, bool show_detail, string group_by)
        {
            if (grid == null) return false;
            DataTable dt = grid_table(grid, group_by);
            if (!show_detail)
                foreach (DataGridViewColumn c in grid.Columns)
                    if (!c.Visible && dt.Columns.Contains(c.Name)) dt.Columns.Remove(c.Name);
            return build(dt);
        }

        /// <summary>The report of that name: its layout file (ReportFile/name.frx under the program's
        /// folder) with the parameters of param ("&amp;name=value&amp;..."); false when there is no such file.</summary>
        public bool Service(string name, string param)
        {
            string file = Path.Combine(Program.path ?? "", "Server_Setting", "ReportFile", name + ".frx");
            if (!File.Exists(file)) return false;
            Freport.Load(file);
            foreach (string pair in (param ?? "").Split('&'))
            {
                int eq = pair.IndexOf('=');
                if (eq > 0) Freport.SetParameterValue(pair.Substring(0, eq), pair.Substring(eq + 1));
            }
            header();
            return true;
        }

        public void Dispose()
        {
            Freport.Dispose();
        }

        /// <summary>A new page with the header and footer, each table a data source (table1, table2 ...)
        /// with its band; false when a table is missing.</summary>
        bool build(params DataTable[] tables)
        {
            foreach (DataTable t in tables)
                if (t == null) return false;
            Freport.Pages.Clear();
            Freport.Pages.Add(new ReportPage { Name = "Page1" });
            header();
            DataSet ds = new DataSet();
            for (int i = 0; i < tables.Length; i++)
            {
                DataTable t = tables[i].Copy();
                t.TableName = "table" + (i + 1);
                ds.Tables.Add(t);
            }
            Freport.RegisterData(ds);
            foreach (DataTable t in ds.Tables)
                Freport.Pages[0].Objects.Add(new DataBand { Name = "band_" + t.TableName, DataSource = Freport.GetDataSource(t.TableName), StartNewPage = once_page });
            return true;
        }

        /// <summary>The texts of hf on the first page, each a text object named after its place.</summary>
        void header()
        {
            if (Freport.Pages.Count == 0) return;
            string[,] texts =
            {
                { "top_right1", hf.top_right1 }, { "top_right2", hf.top_right2 }, { "top_right3", hf.top_right3 },
                { "top_center2", hf.top_center2 }, { "top_center3", hf.top_center3 },
                { "down_left1", hf.down_left1 }, { "down_right1", hf.down_right1 },
            };
            for (int i = 0; i < texts.GetLength(0); i++)
            {
                TextObject t = Freport.FindObject(texts[i, 0]) as TextObject;
                if (t == null)
                {
                    t = new TextObject { Name = texts[i, 0] };
                    Freport.Pages[0].Objects.Add(t);
                }
                t.Text = texts[i, 1] ?? "";
            }
        }

        /// <summary>The grid's columns (by header text) and rows as a table, ordered by group_by when that column is there.</summary>
        static DataTable grid_table(DataGridView grid, string group_by)
        {
            DataTable dt = new DataTable("grid");
            foreach (DataGridViewColumn c in grid.Columns)
                if (!dt.Columns.Contains(c.Name)) dt.Columns.Add(c.Name).Caption = c.HeaderText;
            foreach (DataGridViewRow r in grid.Rows)
            {
                if (r.IsNewRow) continue;
                DataRow row = dt.NewRow();
                foreach (DataGridViewColumn c in grid.Columns)
                    row[c.Name] = Convert.ToString(r.Cells[c.Index].Value);
                dt.Rows.Add(row);
            }
            if (!string.IsNullOrEmpty(group_by) && dt.Columns.Contains(group_by))
            {
                dt.DefaultView.Sort = "[" + group_by + "]";
                dt = dt.DefaultView.ToTable("grid");
            }
            return dt;
        }
    }
}
