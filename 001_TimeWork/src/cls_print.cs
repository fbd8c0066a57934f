/*
 * Builds FastReport reports held in Freport from in-memory tables, database lookups and report
 * parameters. load_report finds a definition in the Report_Setting table first, then in a file
 * under Program.path's Server_Setting/ReportFile folder, then in an embedded resource of the same
 * name. The fish, day, shift and list builders also apply the configured font and header/footer
 * texts, fill DataTables, register them as one DataSet and bind the report's data bands by name.
 * The request, other and payroll methods mostly set parameters or connection commands, and some of
 * them prepare, export to HTML or PDF and dispose Freport. Freport, font and hf are shared by all
 * methods, and the order matters: load a report, then initial_font, then initial_header_footer,
 * because the last two look objects up in the loaded report and the header step reads font.
 */
using FastReport;
using FastReport.Data;
using FastReport.Export.Html;
using FastReport.Export.Pdf;
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;

namespace TimeWork
{
    /// <summary>
    /// متد های پرینت سازی فایل های فست ریپورت
    /// </summary>
    public class cls_print
    {
        /// <summary>
        /// فونت اصلی برای چاپ ریپورت
        /// </summary>
        public Font font;
        /// <summary>
        /// هدر فوتر گزارش
        /// </summary>
        public header_footer hf;
        /// <summary>
        /// هسته فست ریپورت
        /// </summary>
        public Report Freport = new Report();

        /// <summary>
        /// متد ایجاد کننده این کلاس
        /// </summary>
        public cls_print()
        {
        }

        /// <summary>
        /// ایجاد فونت اصلی برای چاپ همه ریپورت ها
        /// </summary>
        private void initial_font()
        {
            // Tahoma at the configured size is the fallback when no installed family has exactly
            // the name in options.rep_font_name.
            font = new Font("Tahoma", options.rep_font_size);
            // Scans the installed families in order; the first whose Name matches exactly is used,
            // and both branches below break out of the loop.
            for (int i = 0; i < System.Drawing.FontFamily.Families.Length; i++)
            {
                if (System.Drawing.FontFamily.Families[i].Name == options.rep_font_name)
                {
                    // When the matched family has no bold style, the bold setting itself is
                    // switched off in options, not just for this font, so every later reader of
                    // options.rep_font_bold sees false.
                    if (!System.Drawing.FontFamily.Families[i].IsStyleAvailable(FontStyle.Bold))
                    {
                        options.rep_font_bold = false;
                    }
                    // Bold is applied only when it was requested and, after the check above, is
                    // available; otherwise the regular style of the same family is used.
                    if (options.rep_font_bold)
                    {
                        font = new Font(System.Drawing.FontFamily.Families[i], options.rep_font_size, FontStyle.Bold);
                        break;
                    }
                    else
                    {
                        font = new Font(System.Drawing.FontFamily.Families[i], options.rep_font_size);
                        break;
                    }
                }
            }

            // Restyles optional objects named Text1 to Text10 with the base font and ctext1 to
            // ctext10 with its bold form; for i = 3 that is Text3 and ctext3. Names the loaded
            // report lacks are skipped by the null checks, so this must run after a report is
            // loaded.
            for (int i = 1; i < 11; i++)
            {
                if (Freport.FindObject("Text" + i) != null)
                {
                    ((TextObject)Freport.FindObject("Text" + i)).Font = font;
                }
                if (Freport.FindObject("ctext" + i) != null)
                {
                    ((TextObject)Freport.FindObject("ctext" + i)).Font = new Font(font, FontStyle.Bold);
                }
            }
        }

        /// <summary>
        /// بار کردن یک فست ریپورت مورد نظر
        /// </summary>
        private bool load_report(String name)
        {
            // Any failure while querying, loading or setting the parameter lands in the catch
            // below, which shows an error and returns false, so callers only test the return
            // value.
            try
            {
                // اول چک می کنیم  ببینیم تنظیمات اختصاصی وجود دارد یا خیر
                DataTable dt = new MSSQL().Select("SELECT * from Report_Setting where Name=N'" + (name ?? "").Replace("'", "''") + "'");
                // A Report_Setting row with this Name takes priority over files and resources;
                // doubling apostrophes above keeps a name containing one inside the string
                // literal. If several rows match, only the first is used.
                if (dt.Rows.Count > 0)
                {
                    // The Resource column holds a whole report definition as text; assigning it to
                    // ReportResourceString makes FastReport load that definition.
                    Freport.ReportResourceString = Convert.ToString(dt.Rows[0]["Resource"]);
                }
                else
                {
                    // اگر تنظیمات اختصاصی وجود ندارد فایل فست ریپورت از سرور دریافت می شود
                    if (File.Exists(Program.path + "/Server_Setting/ReportFile/" + name + ContextSerializer.FreeOptions(1100743)))
                    {
                        // The path is built the same way as in the File.Exists test: Program.path,
                        // the folder, the report name and a suffix from
                        // ContextSerializer.FreeOptions.
                        Freport.Load(Program.path + "/Server_Setting/ReportFile/" + name + ContextSerializer.FreeOptions(1100743));
                    }
                    else
                    {
                        // ResourceManager.GetObject returns null when no embedded resource has
                        // this name; this is the only way load_report returns false without
                        // showing an error.
                        object o = Properties.Resources.ResourceManager.GetObject(name);
                        if (o == null)
                        {
                            return false;
                        }
                        Freport.ReportResourceString = Convert.ToString(o);
                    }
                }
                // Every definition, whichever source it came from, gets the ImageBit parameter
                // from configuration; if this call throws, the catch turns an already loaded
                // report into a false result.
                Freport.SetParameterValue("ImageBit", Program.get_config("ImageBit"));
                return true;
            }
            catch (Exception ex)
            {
                // The error title and message prefix come from ContextSerializer.FreeOptions, with
                // the exception text appended to the prefix.
                Program.show_error(ContextSerializer.FreeOptions(1043267), ContextSerializer.FreeOptions(1100752) + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// ایجاد هدر فوتر گزارش را انجام می دهد
        /// </summary>
        private void initial_header_footer()
        {
            // Rebuilds the three top-left lines on every call from the date, time and user
            // options, leaving a line empty when its option is off. All hf values are then copied
            // into Text8, Text15, Text16, Text1, Text2, Text5, Text11 to Text13, Text23 and Text28
            // and given the font; FindObject results are cast and used without null checks, so the
            // loaded report must contain each of these objects and font must already be set by
            // initial_font.
            if (options.rep_view_date)
            {
                // A label from ContextSerializer.FreeOptions followed by cls_date.today(); the
                // next two branches do the same with cls_date.now() and Program.user_name().
                hf.top_left1 = ContextSerializer.FreeOptions(1100783) + cls_date.today();
            }
            else
            {
                hf.top_left1 = "";
            }
            if (options.rep_view_time)
            {
                hf.top_left2 = ContextSerializer.FreeOptions(1100812) + cls_date.now();
            }
            else
            {
                hf.top_left2 = "";
            }
            if (options.rep_view_user)
            {
                hf.top_left3 = ContextSerializer.FreeOptions(1100839) + Program.user_name();
            }
            else
            {
                hf.top_left3 = "";
            }
            ((TextObject)Freport.FindObject("Text8")).Text = hf.top_right1;
            ((TextObject)Freport.FindObject("Text15")).Text = hf.top_right2;
            ((TextObject)Freport.FindObject("Text16")).Text = hf.top_right3;

            ((TextObject)Freport.FindObject("Text1")).Text = hf.top_center1;
            ((TextObject)Freport.FindObject("Text2")).Text = hf.top_center2;
            ((TextObject)Freport.FindObject("Text5")).Text = hf.top_center3;

            ((TextObject)Freport.FindObject("Text11")).Text = hf.top_left1;
            ((TextObject)Freport.FindObject("Text12")).Text = hf.top_left2;
            ((TextObject)Freport.FindObject("Text13")).Text = hf.top_left3;

            ((TextObject)Freport.FindObject("Text23")).Text = hf.down_right1;
            ((TextObject)Freport.FindObject("Text28")).Text = hf.down_left1;

            ((TextObject)Freport.FindObject("Text8")).Font = font;
            ((TextObject)Freport.FindObject("Text15")).Font = font;
            ((TextObject)Freport.FindObject("Text16")).Font = font;
            ((TextObject)Freport.FindObject("Text1")).Font = new Font(font.FontFamily, QueueContext.nk(83680));
            ((TextObject)Freport.FindObject("Text2")).Font = font;
            ((TextObject)Freport.FindObject("Text5")).Font = font;
            ((TextObject)Freport.FindObject("Text11")).Font = font;
            ((TextObject)Freport.FindObject("Text12")).Font = font;
            ((TextObject)Freport.FindObject("Text13")).Font = font;
            ((TextObject)Freport.FindObject("Text23")).Font = font;
            ((TextObject)Freport.FindObject("Text28")).Font = font;
            ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1101105))).Font = font;

            // The logo picture is optional: it is touched only when found, its visibility follows
            // logo_view_active, and its image is replaced only while the logo is active.
            if ((PictureObject)Freport.FindObject(ContextSerializer.FreeOptions(1101120)) != null)
            {
                ((PictureObject)Freport.FindObject(ContextSerializer.FreeOptions(1101120))).Visible = options.logo_view_active;
                if (options.logo_view_active)
                {
                    ((PictureObject)Freport.FindObject(ContextSerializer.FreeOptions(1101120))).Image = options.logo_view;
                }
            }
        }

        /// <summary>
        /// Releases the Report object held in Freport.
        /// </summary>
        public void Dispose()
        {
            Freport.Dispose();
        }

        /// <summary>
        /// Loads a named report, fills the header, and registers a main table dt with three detail
        /// tables that share one key column with it, then binds four bands; it does not prepare or
        /// export, so the caller works with Freport afterwards.
        /// </summary>
        public void render_report_fish(string title, DataTable dt, DataTable dt_sub_hg, DataTable dt_sub_inc, DataTable dt_sub_dec)
        {
            // When no definition is found, or loading failed and already showed an error, the
            // embedded report_fish resource is used, so the method always continues with some
            // definition.
            if (!load_report(ContextSerializer.FreeOptions(1101129)))
            {
                Freport.ReportResourceString = Convert.ToString(Properties.Resources.report_fish);
            }
            // hf must be filled before initial_header_footer copies its values into the header
            // objects.
            hf.top_center1 = ContextSerializer.FreeOptions(1101152);
            hf.top_center2 = options.name_org;
            hf.top_center3 = title;
            // Font comes first because the header step assigns font to its objects.
            initial_font();
            initial_header_footer();
            // Table names matter because RegisterData names each data source after its table, and
            // the GetDataSource calls below look them up by the same names.
            dt_sub_inc.TableName = ContextSerializer.FreeOptions(1101171);
            dt_sub_dec.TableName = ContextSerializer.FreeOptions(1101184);
            dt_sub_hg.TableName = ContextSerializer.FreeOptions(1101197);
            dt.TableName = ContextSerializer.FreeOptions(13104);

            // A DataTable can belong to only one DataSet, so none of these four tables may already
            // sit in another DataSet or Tables.Add throws.
            DataSet ds = new DataSet();
            ds.Tables.Add(dt_sub_inc);
            ds.Tables.Add(dt_sub_dec);
            ds.Tables.Add(dt_sub_hg);
            ds.Tables.Add(dt);
            // Each relation links dt's key column to the same-named column of one detail table.
            // The three-argument DataRelation constructor creates constraints, so key values in dt
            // must be unique and every detail key must exist in dt, or Relations.Add throws.
            DataRelation relation_inc = new DataRelation(ContextSerializer.FreeOptions(1101208), dt.Columns[ContextSerializer.FreeOptions(8610)], dt_sub_inc.Columns[ContextSerializer.FreeOptions(8610)]);
            ds.Relations.Add(relation_inc);
            DataRelation relation_dec = new DataRelation(ContextSerializer.FreeOptions(1101227), dt.Columns[ContextSerializer.FreeOptions(8610)], dt_sub_dec.Columns[ContextSerializer.FreeOptions(8610)]);
            ds.Relations.Add(relation_dec);
            DataRelation relation_hg = new DataRelation(ContextSerializer.FreeOptions(1101246), dt.Columns[ContextSerializer.FreeOptions(8610)], dt_sub_hg.Columns[ContextSerializer.FreeOptions(8610)]);
            ds.Relations.Add(relation_hg);

            // RegisterData adds the four tables and their relations to the report dictionary as
            // data sources.
            Freport.RegisterData(ds);
            // These three lines address data sources by position in the dictionary, so they depend
            // on the order in which RegisterData created them; the next lines address sources by
            // table name.
            Freport.Dictionary.DataSources[QueueContext.FreeOptions(83684)].Enabled = QueueContext.FreeOptions(83688) != 0;
            Freport.Dictionary.DataSources[QueueContext.FreeOptions(83692)].Enabled = QueueContext.FreeOptions(83696) != 0;
            Freport.Dictionary.DataSources[QueueContext.FreeOptions(83700)].Enabled = QueueContext.FreeOptions(83704) != 0;
            // The four table sources are enabled by name, then four data bands found by name are
            // bound to the three detail sources and the main source.
            Freport.GetDataSource(ContextSerializer.FreeOptions(1101171)).Enabled = QueueContext.FreeOptions(83708) != 0;
            Freport.GetDataSource(ContextSerializer.FreeOptions(1101184)).Enabled = QueueContext.FreeOptions(83712) != 0;
            Freport.GetDataSource(ContextSerializer.FreeOptions(1101197)).Enabled = QueueContext.FreeOptions(83716) != 0;
            Freport.GetDataSource(ContextSerializer.FreeOptions(13104)).Enabled = QueueContext.FreeOptions(83720) != 0;
            ((DataBand)Freport.FindObject(ContextSerializer.FreeOptions(1101265))).DataSource = Freport.GetDataSource(ContextSerializer.FreeOptions(1101184));
            ((DataBand)Freport.FindObject(ContextSerializer.FreeOptions(1101278))).DataSource = Freport.GetDataSource(ContextSerializer.FreeOptions(1101171));
            ((DataBand)Freport.FindObject(ContextSerializer.FreeOptions(1101291))).DataSource = Freport.GetDataSource(ContextSerializer.FreeOptions(1101197));
            ((DataBand)Freport.FindObject(ContextSerializer.FreeOptions(1101302))).DataSource = Freport.GetDataSource(ContextSerializer.FreeOptions(13104));
        }

        /// <summary>
        /// Builds a report from dt_mah, walked as one row per person, and dt_roz, whose rows for a
        /// person are selected by key. The numbered column layout and grouping come from three
        /// lookup queries; each accepted person gets a dt_person row, their day rows go to dt_rows
        /// and their item values to dt_summary, and the three tables are related by the key column
        /// before being registered and bound.
        /// </summary>
        public void render_report_day(DataTable dt_mah, DataTable dt_roz, string center2, string center3)
        {
            // These two center lines are read later by initial_header_footer; top_center1 is set
            // just before that call.
            hf.top_center2 = center2;
            hf.top_center3 = center3;
            // dt_rows holds one report row per day row: four fixed columns followed by numbered
            // columns named from a prefix and k.
            DataTable dt_rows = new DataTable();
            dt_rows.TableName = ContextSerializer.FreeOptions(1101317);
            dt_rows.Columns.Add(ContextSerializer.FreeOptions(8721), typeof(int));
            dt_rows.Columns.Add(ContextSerializer.FreeOptions(1101336), typeof(string));
            dt_rows.Columns.Add(ContextSerializer.FreeOptions(1101343), typeof(string));
            // This fourth column has the same name as the column read as the comment from each day
            // row below.
            dt_rows.Columns.Add(ContextSerializer.FreeOptions(10707), typeof(string));
            for (int k = QueueContext.FreeOptions(83724); k < QueueContext.FreeOptions(83732); k++)
            {
                dt_rows.Columns.Add(ContextSerializer.FreeOptions(360035) + k);
            }

            // Every slot of field_names starts with one default field name; configured fields
            // overwrite the first slots below and the rest keep the default. Since each day row is
            // read through field_names[0] to field_names[21], the default name must be a column of
            // dt_roz.
            string[] field_names = new string[QueueContext.FreeOptions(83736)];
            for (int k = QueueContext.FreeOptions(83740); k < QueueContext.FreeOptions(83748); k++)
            {
                field_names[k] = ContextSerializer.FreeOptions(10750);
            }

            // The three lookup queries share one connection that is closed right after them.
            MSSQL db = new MSSQL();
            db.Connect();
            DataTable dt_fields = db.Select(ContextSerializer.FreeOptions(1101512));
            DataTable dt_groups = db.Select(ContextSerializer.FreeOptions(1101714));
            DataTable dt_codes = db.Select(ContextSerializer.FreeOptions(1101769));
            db.Disconnect();

            // The report is loaded after the queries and before any FindObject call, because every
            // object lookup below refers to the loaded definition.
            load_report(ContextSerializer.FreeOptions(1101911));
            initial_font();
            ((ReportPage)Freport.FindObject(ContextSerializer.FreeOptions(1101936))).Landscape = dt_fields.Rows.Count > 0;
            hf.top_center1 = options.name_org;
            initial_header_footer();
            ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1101945))).Text = ContextSerializer.FreeOptions(8362);
            ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1101956))).Text = ContextSerializer.FreeOptions(8573);
            ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1101956))).Font = font;
            ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1101945))).Font = font;
            ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1101971))).Font = font;
            ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1101982))).Font = font;
            ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1101997))).Font = font;
            ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1102004))).Font = font;
            ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1102011))).Font = font;
            ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1102018))).Font = font;
            ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1102025))).Font = font;
            ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1102032))).Font = font;
            ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1102039))).Font = font;

            // dt_summary's name is the one its data source is later fetched by.
            DataTable dt_summary = new DataTable(ContextSerializer.FreeOptions(1102046));
            DataTable dt_items = db.Select(ContextSerializer.FreeOptions(1102059));
            // The item codes come from the first row of a query filtered by options.day_report, so
            // that query must return a row; the text is split on one separator character, and
            // empty pieces are skipped in the person loop.
            string codes = db.Select(ContextSerializer.FreeOptions(1102116) + options.day_report.ToString()).Rows[0][ContextSerializer.FreeOptions(444965)].ToString();
            string[] item_codes = codes.Split(new char[] { (char)QueueContext.FreeOptions(83768) });
            // dt_titles gets one column per group slot and dt_summary a key column plus a label
            // and a value column per slot; the matching report objects get the font and a text
            // built from a prefix, k and a suffix, so each object refers to its own numbered
            // column.
            DataTable dt_titles = new DataTable();
            dt_summary.Columns.Add(ContextSerializer.FreeOptions(8728));
            for (int k = QueueContext.FreeOptions(83772); k <= QueueContext.FreeOptions(83780); k++)
            {
                dt_titles.Columns.Add(ContextSerializer.FreeOptions(1102197) + k);
                dt_summary.Columns.Add(ContextSerializer.FreeOptions(25649) + k);
                dt_summary.Columns.Add(ContextSerializer.FreeOptions(22686) + k);
                ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1102200) + k)).Font = font;
                ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(25649) + k)).Font = font;
                ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(22686) + k)).Font = font;
                ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(25649) + k)).Text = ContextSerializer.FreeOptions(1102209) + k + ContextSerializer.FreeOptions(17671);
                ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(22686) + k)).Text = ContextSerializer.FreeOptions(1102228) + k + ContextSerializer.FreeOptions(17671);
            }
            // The single dt_titles row is created here so the code below can write Rows[0].
            dt_titles.Rows.Add();

            // group is the group number being walked, first_field and last_field mark where the
            // current group starts and ends, and last_grouped remembers the last field row with a
            // non-zero group.
            int first_field = QueueContext.FreeOptions(83784);
            int last_field = QueueContext.FreeOptions(83788);
            int last_grouped = QueueContext.FreeOptions(83792);
            int group = QueueContext.FreeOptions(83796);
            if (dt_fields.Rows.Count > 0)
            {
                // When fields are configured, tracking starts at the group number of the first
                // field.
                group = Convert.ToInt32(dt_fields.Rows[0][ContextSerializer.FreeOptions(1102247)].ToString());
                first_field = QueueContext.FreeOptions(83808);
            }
            // summary_width ends as the Left of the title object for the last processed field; it
            // then sets the width of two summary objects and the position of a line.
            float summary_width = QueueContext.nk(83812);
            // Walks the configured fields in order and stops at the row count or a fixed cap,
            // whichever comes first; field_names must have room for every row visited.
            for (int row = 0; row < dt_fields.Rows.Count && row <= QueueContext.FreeOptions(83880); row++)
            {
                int row_group = Convert.ToInt32(dt_fields.Rows[row][ContextSerializer.FreeOptions(1102247)].ToString());
                // A higher group number closes the previous non-zero group. Its title gets the
                // Left of the object numbered last_field and Width = first.Left - last.Left +
                // last.Width, so with the first at Left 300 and the last at Left 100, Width 50,
                // the title covers 100 to 350.
                if (group < row_group && group != 0)
                {
                    last_field = row;
                    TextObject group_title = (TextObject)Freport.FindObject(ContextSerializer.FreeOptions(25618) + group);
                    TextObject last_text = (TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1029611) + last_field);
                    group_title.Left = last_text.Left;
                    group_title.Width = ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1029611) + first_field)).Left - last_text.Left + last_text.Width;
                    // dt_groups must hold a row for every group number reached here, since the
                    // first match is indexed without a check.
                    group_title.Text = dt_groups.Select(ContextSerializer.FreeOptions(68302) + group)[0][ContextSerializer.FreeOptions(3016)].ToString();
                    group_title.Visible = QueueContext.FreeOptions(83824) != 0;
                    ((LineObject)Freport.FindObject(ContextSerializer.FreeOptions(1102260) + group)).Left = last_text.Left;
                    ((LineObject)Freport.FindObject(ContextSerializer.FreeOptions(1102265) + group)).Left = last_text.Left;
                    // The current row starts the next group.
                    group = row_group;
                    first_field = row + QueueContext.FreeOptions(83828);
                }
                // last_grouped follows the latest field row that belongs to any group.
                if (row_group != 0)
                {
                    last_grouped = row;
                }
                ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1029611) + (row + QueueContext.FreeOptions(83832)))).Text = dt_fields.Rows[row][ContextSerializer.FreeOptions(39384)].ToString();
                field_names[row] = dt_fields.Rows[row][ContextSerializer.FreeOptions(8321)].ToString();
                ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1029611) + (row + QueueContext.FreeOptions(83836)))).Font = font;
                ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(662070) + (row + QueueContext.FreeOptions(83840)))).Font = font;
                ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(662070) + (row + QueueContext.FreeOptions(83844)))).Text = ContextSerializer.FreeOptions(1102268) + (row + QueueContext.FreeOptions(83848)) + ContextSerializer.FreeOptions(17671);
                ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1029611) + (row + QueueContext.FreeOptions(83852)))).Visible = QueueContext.FreeOptions(83856) != 0;
                ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(662070) + (row + QueueContext.FreeOptions(83860)))).Visible = QueueContext.FreeOptions(83864) != 0;
                summary_width = ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1029611) + (row + QueueContext.FreeOptions(83868)))).Left;
                // Without highlighting, each field cell gets a black border.
                if (!options.rep_view_hilight)
                {
                    ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(662070) + (row + QueueContext.FreeOptions(83872)))).Border.Color = Color.Black;
                }
            }
            ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1101956))).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1101982))).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ((LineObject)Freport.FindObject(ContextSerializer.FreeOptions(1102301))).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1101956))).Width = summary_width;
            ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1101982))).Width = summary_width;
            ((LineObject)Freport.FindObject(ContextSerializer.FreeOptions(1102301))).Left = summary_width;
            // The last group never meets a higher number inside the loop, so it is closed here
            // from first_field and last_grouped: its title text, visibility, position and its two
            // lines are set the same way.
            if (dt_fields.Rows.Count > 0)
            {
                group = Convert.ToInt32(dt_fields.Rows[last_grouped][ContextSerializer.FreeOptions(1102247)].ToString());
                TextObject group_title = (TextObject)Freport.FindObject(ContextSerializer.FreeOptions(25618) + group);
                float first_left = ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1029611) + first_field)).Left;
                group_title.Left = (first_left + ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1029611) + (last_grouped + QueueContext.FreeOptions(83900)))).Left) / QueueContext.nk(83904);
                group_title.Text = dt_groups.Select(ContextSerializer.FreeOptions(68302) + group)[0][ContextSerializer.FreeOptions(3016)].ToString();
                group_title.Visible = QueueContext.FreeOptions(83912) != 0;
                ((LineObject)Freport.FindObject(ContextSerializer.FreeOptions(1102260) + group)).Left = ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1029611) + (last_grouped + QueueContext.FreeOptions(83916)))).Left;
                ((LineObject)Freport.FindObject(ContextSerializer.FreeOptions(1102265) + group)).Left = ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1029611) + (last_grouped + QueueContext.FreeOptions(83920)))).Left;
            }

            // person_index counts the rows added to dt_person, and row_number numbers day rows
            // across the whole report.
            int person_index = QueueContext.FreeOptions(83936);
            int row_number = QueueContext.FreeOptions(83940);
            DataTable dt_person = new DataTable(ContextSerializer.FreeOptions(1102308));
            // dt_person mirrors dt_mah column by column, each name passed through Replace; values
            // are copied by position below, so column order must match.
            for (int col = 0; col < dt_mah.Columns.Count; col++)
            {
                dt_person.Columns.Add(dt_mah.Columns[col].ColumnName.Replace(ContextSerializer.FreeOptions(680), ContextSerializer.FreeOptions(17446)));
            }

            // hand_flags and hand_times are parallel arrays of twelve names each: flag k of a day
            // row decides whether time k is marked.
            string[] hand_flags = new string[]
            {
                ContextSerializer.FreeOptions(11777), ContextSerializer.FreeOptions(11796), ContextSerializer.FreeOptions(11815),
                ContextSerializer.FreeOptions(11834), ContextSerializer.FreeOptions(11853), ContextSerializer.FreeOptions(11872),
                ContextSerializer.FreeOptions(11891), ContextSerializer.FreeOptions(11910), ContextSerializer.FreeOptions(11929),
                ContextSerializer.FreeOptions(11948), ContextSerializer.FreeOptions(11967), ContextSerializer.FreeOptions(11986)
            };
            string[] hand_times = new string[]
            {
                ContextSerializer.FreeOptions(9176), ContextSerializer.FreeOptions(9212), ContextSerializer.FreeOptions(9248),
                ContextSerializer.FreeOptions(9284), ContextSerializer.FreeOptions(9320), ContextSerializer.FreeOptions(9356),
                ContextSerializer.FreeOptions(9194), ContextSerializer.FreeOptions(9230), ContextSerializer.FreeOptions(9266),
                ContextSerializer.FreeOptions(9302), ContextSerializer.FreeOptions(9338), ContextSerializer.FreeOptions(9374)
            };
            // item_groups lists the item kinds of each of seven groups; group_columns,
            // group_titles and group_indexes are parallel to it, so group k writes its title into
            // dt_titles column group_columns[k] and its values into the summary pair numbered by
            // group_indexes[k].
            string[][] item_groups = new string[][]
            {
                new string[] { ContextSerializer.FreeOptions(9462), ContextSerializer.FreeOptions(17082), ContextSerializer.FreeOptions(9524), ContextSerializer.FreeOptions(9420), ContextSerializer.FreeOptions(9392), ContextSerializer.FreeOptions(13433), ContextSerializer.FreeOptions(13471) },
                new string[] { ContextSerializer.FreeOptions(9898), ContextSerializer.FreeOptions(9552), ContextSerializer.FreeOptions(9590), ContextSerializer.FreeOptions(9628), ContextSerializer.FreeOptions(9712), ContextSerializer.FreeOptions(11039) },
                new string[] { ContextSerializer.FreeOptions(13864), ContextSerializer.FreeOptions(10028), ContextSerializer.FreeOptions(9948), ContextSerializer.FreeOptions(9972), ContextSerializer.FreeOptions(10000) },
                new string[] { ContextSerializer.FreeOptions(14234), ContextSerializer.FreeOptions(10634), ContextSerializer.FreeOptions(10643), ContextSerializer.FreeOptions(14249), ContextSerializer.FreeOptions(10064), ContextSerializer.FreeOptions(10627), ContextSerializer.FreeOptions(10622) },
                new string[] { ContextSerializer.FreeOptions(16223), ContextSerializer.FreeOptions(1102378), ContextSerializer.FreeOptions(14262), ContextSerializer.FreeOptions(10071), ContextSerializer.FreeOptions(9666), ContextSerializer.FreeOptions(10617) },
                new string[] { ContextSerializer.FreeOptions(15970), ContextSerializer.FreeOptions(15323), ContextSerializer.FreeOptions(14351), ContextSerializer.FreeOptions(15533), ContextSerializer.FreeOptions(15385), ContextSerializer.FreeOptions(15425), ContextSerializer.FreeOptions(13318), ContextSerializer.FreeOptions(15562), ContextSerializer.FreeOptions(15592), ContextSerializer.FreeOptions(15622), ContextSerializer.FreeOptions(14319) },
                new string[] { ContextSerializer.FreeOptions(10404), ContextSerializer.FreeOptions(1102342), ContextSerializer.FreeOptions(10196), ContextSerializer.FreeOptions(10372), ContextSerializer.FreeOptions(10504), ContextSerializer.FreeOptions(1102361), ContextSerializer.FreeOptions(10078), ContextSerializer.FreeOptions(16787), ContextSerializer.FreeOptions(16820), ContextSerializer.FreeOptions(16853), ContextSerializer.FreeOptions(16886) }
            };
            string[] group_columns = new string[]
            {
                ContextSerializer.FreeOptions(1102431), ContextSerializer.FreeOptions(1102436), ContextSerializer.FreeOptions(1102441),
                ContextSerializer.FreeOptions(1102461), ContextSerializer.FreeOptions(1102477), ContextSerializer.FreeOptions(1102497),
                ContextSerializer.FreeOptions(1102513)
            };
            string[] group_titles = new string[]
            {
                ContextSerializer.FreeOptions(13333), ContextSerializer.FreeOptions(47673), ContextSerializer.FreeOptions(1102446),
                ContextSerializer.FreeOptions(1102466), ContextSerializer.FreeOptions(1102482), ContextSerializer.FreeOptions(1102502),
                ContextSerializer.FreeOptions(1102518)
            };
            int[] group_indexes = new int[]
            {
                QueueContext.FreeOptions(84432), QueueContext.FreeOptions(84440), QueueContext.FreeOptions(84448),
                QueueContext.FreeOptions(84456), QueueContext.FreeOptions(84464), QueueContext.FreeOptions(84472),
                QueueContext.FreeOptions(84480)
            };

            // Each dt_mah row is one person; a person failing the first status test is skipped
            // entirely.
            for (int person = 0; person < dt_mah.Rows.Count; person++)
            {
                if (dt_mah.Rows[person][ContextSerializer.FreeOptions(13063)].ToString() == ContextSerializer.FreeOptions(39401) || dt_mah.Rows[person][ContextSerializer.FreeOptions(13063)].ToString() == ContextSerializer.FreeOptions(3185))
                {
                    // Only persons also passing this second test get a dt_person row and day rows;
                    // the summary block below runs for every person who passed the first test,
                    // whether or not this one added them.
                    if (dt_mah.Rows[person][ContextSerializer.FreeOptions(13089)].ToString() == ContextSerializer.FreeOptions(3185))
                    {
                        // The row is added with person_index in its first column, then every
                        // column is overwritten with dt_mah's values as text; Rows[person_index]
                        // finds that new row only while person_index equals the row count before
                        // the add.
                        dt_person.Rows.Add(new object[] { person_index });
                        for (int col = 0; col < dt_mah.Columns.Count; col++)
                        {
                            dt_person.Rows[person_index][col] = dt_mah.Rows[person][col].ToString();
                        }
                        person_index++;
                        // The person's day rows are the dt_roz rows whose key column matches this
                        // person's key, quoted in the filter.
                        DataRow[] days = dt_roz.Select(ContextSerializer.FreeOptions(1102327) + dt_mah.Rows[person][ContextSerializer.FreeOptions(8728)].ToString() + "'");
                        for (int day = 0; day < days.Length; day++)
                        {
                            // row_number is never reset per person, so numbering runs on through
                            // the whole report.
                            row_number++;
                            // With hand times shown, time k gets a prefix when flag k contains a
                            // certain value. These are dt_roz's own rows, so the caller's table
                            // changes; the StartsWith test keeps a second pass from doubling the
                            // prefix.
                            if (options.rep_view_hand_time)
                            {
                                for (int k = 0; k < hand_flags.Length; k++)
                                {
                                    if (days[day][hand_flags[k]].ToString().Contains(ContextSerializer.FreeOptions(3185)))
                                    {
                                        if (!days[day][hand_times[k]].ToString().StartsWith(ContextSerializer.FreeOptions(28767)))
                                        {
                                            days[day][hand_times[k]] = ContextSerializer.FreeOptions(28767) + days[day][hand_times[k]];
                                        }
                                    }
                                }
                            }
                            // A fixed placeholder value in any configured field other than the
                            // hand times is blanked, again inside dt_roz itself.
                            for (int k = 0; k < field_names.Length; k++)
                            {
                                if (Array.IndexOf(hand_times, field_names[k]) < 0)
                                {
                                    if (days[day][field_names[k]].ToString() == ContextSerializer.FreeOptions(18654))
                                    {
                                        days[day][field_names[k]] = "";
                                    }
                                }
                            }
                            // With rep_comment_add_detail on, a non-blank detail is appended to
                            // the comment after a separator; a detail of only spaces is ignored.
                            string comment = days[day][ContextSerializer.FreeOptions(10707)].ToString();
                            string detail = days[day][ContextSerializer.FreeOptions(10720)].ToString();
                            if (options.rep_comment_add_detail)
                            {
                                if (detail.Trim() != "")
                                {
                                    comment = comment + ContextSerializer.FreeOptions(25652) + detail;
                                }
                            }
                            // values follows dt_rows' column order: 0 the row number, 1 the person
                            // key, 2 two day columns joined with separators, 3 the comment, then 4
                            // to 25 from field_names[0] to field_names[21], so values needs at
                            // least 26 slots.
                            object[] values = new object[QueueContext.FreeOptions(84004)];
                            values[0] = row_number.ToString();
                            values[1] = days[day][ContextSerializer.FreeOptions(8728)].ToString();
                            values[2] = ContextSerializer.FreeOptions(683) + days[day][ContextSerializer.FreeOptions(9018)].ToString() + ContextSerializer.FreeOptions(683) + days[day][ContextSerializer.FreeOptions(9080)].ToString();
                            values[3] = comment;
                            for (int k = 0; k < 22; k++)
                            {
                                values[4 + k] = days[day][field_names[k]].ToString();
                            }
                            dt_rows.Rows.Add(values);
                        }
                    }
                    // counts[g] is how many items group g has placed for this person, start is the
                    // index of the person's first summary row, and max_count tracks the deepest
                    // group so far.
                    int max_count = QueueContext.FreeOptions(84204);
                    int group_index = QueueContext.FreeOptions(84208);
                    int[] counts = new int[QueueContext.FreeOptions(84212)];
                    int start = dt_summary.Rows.Count;
                    for (int code = 0; code < item_codes.Length; code++)
                    {
                        // Empty codes, such as those left by doubled or trailing separators, are
                        // skipped; a remaining code is shown only if it matches a dt_items row.
                        if (!(item_codes[code] == ""))
                        {
                            DataRow[] items = dt_items.Select(ContextSerializer.FreeOptions(20877) + item_codes[code]);
                            if (items.Length != 0)
                            {
                                string item_name = items[0][ContextSerializer.FreeOptions(8321)].ToString();
                                string item_kind = item_name;
                                // Names with a certain prefix are classified through dt_codes,
                                // using a fixed substring of the name as the code, into one of two
                                // kinds by a column value; other names, and prefixed names with no
                                // dt_codes match, are their own kind.
                                if (item_name.StartsWith(ContextSerializer.FreeOptions(17473)))
                                {
                                    DataRow[] kinds = dt_codes.Select(ContextSerializer.FreeOptions(20877) + item_name.Substring(QueueContext.FreeOptions(84224), QueueContext.FreeOptions(84228)));
                                    if (kinds.Length != 0)
                                    {
                                        if (kinds[0][ContextSerializer.FreeOptions(19775)].ToString() == ContextSerializer.FreeOptions(22566))
                                        {
                                            item_kind = ContextSerializer.FreeOptions(10622);
                                        }
                                        else
                                        {
                                            item_kind = ContextSerializer.FreeOptions(10617);
                                        }
                                    }
                                }
                                // The first group whose list contains the kind wins: its title is
                                // recorded in dt_titles and group_index is set. When no group
                                // contains the kind, group_index keeps the value it had for the
                                // previous item.
                                for (int k = 0; k < item_groups.Length; k++)
                                {
                                    if (Array.IndexOf(item_groups[k], item_kind) >= 0)
                                    {
                                        dt_titles.Rows[0][group_columns[k]] = group_titles[k];
                                        group_index = group_indexes[k];
                                        break;
                                    }
                                }
                                // Each group fills its own label/value pair downward from start. A
                                // row is appended when the rows already created for this person
                                // number at most max_count, so groups with fewer items reuse
                                // earlier rows and items of different groups sit side by side.
                                max_count = Math.Max(max_count, counts[group_index]);
                                if (dt_summary.Rows.Count - start <= max_count)
                                {
                                    dt_summary.Rows.Add();
                                    dt_summary.Rows[start + counts[group_index]][ContextSerializer.FreeOptions(8728)] = dt_mah.Rows[person][ContextSerializer.FreeOptions(8728)].ToString();
                                }
                                // The label comes from dt_items and the value from the dt_mah
                                // column named by item_name after Replace, so every summarized
                                // item must exist as a column of dt_mah.
                                dt_summary.Rows[start + counts[group_index]][ContextSerializer.FreeOptions(25649) + (group_index + QueueContext.FreeOptions(84484))] = items[0][ContextSerializer.FreeOptions(39384)].ToString();
                                dt_summary.Rows[start + counts[group_index]][ContextSerializer.FreeOptions(22686) + (group_index + QueueContext.FreeOptions(84492))] = dt_mah.Rows[person][item_name.Replace(ContextSerializer.FreeOptions(25652), ContextSerializer.FreeOptions(17446))].ToString();
                                counts[group_index]++;
                            }
                        }
                    }
                }
            }

            // Compacts the group slots: each slot with a title moves to title_index, its summary
            // label and value columns move with it, and the old slot is cleared. When title_index
            // starts at the first slot, titles in the second and fourth slots end up in the first
            // and second.
            int title_index = QueueContext.FreeOptions(84508);
            for (int k = QueueContext.FreeOptions(84516); k <= QueueContext.FreeOptions(84568); k++)
            {
                if (dt_titles.Rows[0][k - QueueContext.FreeOptions(84524)].ToString() != "")
                {
                    if (title_index != k)
                    {
                        dt_titles.Rows[0][title_index - QueueContext.FreeOptions(84532)] = dt_titles.Rows[0][k - QueueContext.FreeOptions(84540)].ToString();
                        dt_titles.Rows[0][k - QueueContext.FreeOptions(84548)] = "";
                        for (int row = 0; row < dt_summary.Rows.Count; row++)
                        {
                            dt_summary.Rows[row][ContextSerializer.FreeOptions(25649) + title_index] = dt_summary.Rows[row][ContextSerializer.FreeOptions(25649) + k].ToString();
                            dt_summary.Rows[row][ContextSerializer.FreeOptions(22686) + title_index] = dt_summary.Rows[row][ContextSerializer.FreeOptions(22686) + k].ToString();
                            dt_summary.Rows[row][ContextSerializer.FreeOptions(25649) + k] = "";
                            dt_summary.Rows[row][ContextSerializer.FreeOptions(22686) + k] = "";
                        }
                    }
                    title_index++;
                }
            }
            // Slots that still have a title show it; empty slots hide their title, label, value
            // and separator line, so unused groups leave no visible columns.
            for (int k = QueueContext.FreeOptions(84572); k <= QueueContext.FreeOptions(84612); k++)
            {
                if (dt_titles.Rows[0][k - QueueContext.FreeOptions(84580)].ToString() != "")
                {
                    ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1102200) + k)).Text = dt_titles.Rows[0][k - QueueContext.FreeOptions(84588)].ToString();
                }
                else
                {
                    ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1102200) + k)).Visible = QueueContext.FreeOptions(84592) != 0;
                    ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(25649) + k)).Visible = QueueContext.FreeOptions(84596) != 0;
                    ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(22686) + k)).Visible = QueueContext.FreeOptions(84600) != 0;
                    ((LineObject)Freport.FindObject(ContextSerializer.FreeOptions(1102527) + k)).Visible = QueueContext.FreeOptions(84604) != 0;
                }
            }
            // Without highlighting, borders turn black, the row band gets a white fill and no
            // even-row style, and a set of lines is switched; with highlighting only one line is
            // switched.
            if (!options.rep_view_hilight)
            {
                ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1101971))).Border.Color = Color.Black;
                ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1101982))).Border.Color = Color.Black;
                ((DataBand)Freport.FindObject(ContextSerializer.FreeOptions(1102532))).FillColor = Color.White;
                ((DataBand)Freport.FindObject(ContextSerializer.FreeOptions(1102532))).EvenStyle = string.Empty;
                ((LineObject)Freport.FindObject(ContextSerializer.FreeOptions(1102551))).Visible = QueueContext.FreeOptions(84616) != 0;
                ((LineObject)Freport.FindObject(ContextSerializer.FreeOptions(1102556))).Visible = QueueContext.FreeOptions(84620) != 0;
                ((LineObject)Freport.FindObject(ContextSerializer.FreeOptions(1102561))).Visible = QueueContext.FreeOptions(84624) != 0;
                ((LineObject)Freport.FindObject(ContextSerializer.FreeOptions(1102566))).Visible = QueueContext.FreeOptions(84628) != 0;
                ((LineObject)Freport.FindObject(ContextSerializer.FreeOptions(1102571))).Visible = QueueContext.FreeOptions(84632) != 0;
                ((LineObject)Freport.FindObject(ContextSerializer.FreeOptions(1102576))).Visible = QueueContext.FreeOptions(84636) != 0;
                ((LineObject)Freport.FindObject(ContextSerializer.FreeOptions(1102581))).Visible = QueueContext.FreeOptions(84640) != 0;
                ((LineObject)Freport.FindObject(ContextSerializer.FreeOptions(1102586))).Visible = QueueContext.FreeOptions(84644) != 0;
                ((LineObject)Freport.FindObject(ContextSerializer.FreeOptions(1102591))).Visible = QueueContext.FreeOptions(84648) != 0;
            }
            else
            {
                ((LineObject)Freport.FindObject(ContextSerializer.FreeOptions(1102591))).Visible = QueueContext.FreeOptions(84652) != 0;
            }

            // The first relation uses default constraints, so keys in dt_person must be unique and
            // every dt_rows key must belong to a dt_person row; day rows are only added for
            // persons added to dt_person. The second relation passes its constraint flag
            // explicitly.
            DataSet ds = new DataSet();
            ds.Tables.Add(dt_summary);
            ds.Tables.Add(dt_person);
            ds.Tables.Add(dt_rows);
            DataRelation relation = new DataRelation(ContextSerializer.FreeOptions(1101208), dt_person.Columns[ContextSerializer.FreeOptions(8728)], dt_rows.Columns[ContextSerializer.FreeOptions(8728)]);
            ds.Relations.Add(relation);
            DataRelation relation1 = new DataRelation(ContextSerializer.FreeOptions(1101227), dt_person.Columns[ContextSerializer.FreeOptions(8728)], dt_summary.Columns[ContextSerializer.FreeOptions(8728)], QueueContext.FreeOptions(84656) != 0);
            ds.Relations.Add(relation1);
            // After registering, two sources at fixed dictionary positions and the three named
            // sources are enabled, and three bands are bound to dt_rows, dt_person and dt_summary.
            Freport.RegisterData(ds);
            Freport.Dictionary.DataSources[QueueContext.FreeOptions(84660)].Enabled = QueueContext.FreeOptions(84664) != 0;
            Freport.Dictionary.DataSources[QueueContext.FreeOptions(84668)].Enabled = QueueContext.FreeOptions(84672) != 0;
            Freport.GetDataSource(ContextSerializer.FreeOptions(1101317)).Enabled = QueueContext.FreeOptions(84676) != 0;
            Freport.GetDataSource(ContextSerializer.FreeOptions(1102308)).Enabled = QueueContext.FreeOptions(84680) != 0;
            Freport.GetDataSource(ContextSerializer.FreeOptions(1102046)).Enabled = QueueContext.FreeOptions(84684) != 0;
            ((DataBand)Freport.FindObject(ContextSerializer.FreeOptions(1102532))).DataSource = Freport.GetDataSource(ContextSerializer.FreeOptions(1101317));
            ((DataBand)Freport.FindObject(ContextSerializer.FreeOptions(1101302))).DataSource = Freport.GetDataSource(ContextSerializer.FreeOptions(1102308));
            ((DataBand)Freport.FindObject(ContextSerializer.FreeOptions(1102602))).DataSource = Freport.GetDataSource(ContextSerializer.FreeOptions(1102046));
        }

        /// <summary>
        /// Loads the report for one request: mrow must be a digit string, the first row of the
        /// request query picks the report by a column value, and the report's data connection gets
        /// a configured connection string and select commands narrowed to this request. Returns an
        /// empty string on success or an error text when no definition is found; it does not
        /// prepare the report.
        /// </summary>
        public string render_request(string mrow)
        {
            long request_id;
            // NumberStyles.None accepts digits only, so "42" passes while "-42", " 42" and an
            // empty string throw ArgumentException; values beyond long's range fail as well.
            if (!long.TryParse(mrow, NumberStyles.None, CultureInfo.InvariantCulture, out request_id))
            {
                throw new ArgumentException("Request number must be numeric.", nameof(mrow));
            }
            // The request query must return at least one row, since Rows[0] is read without a
            // check.
            DataTable request = new MSSQL().Select(ContextSerializer.FreeOptions(1102615) + mrow);
            if (!load_report(ContextSerializer.FreeOptions(1102728) + request.Rows[0][ContextSerializer.FreeOptions(19775)].ToString()))
            {
                return ContextSerializer.FreeOptions(1098090);
            }
            // Unlike initial_header_footer, only the image is replaced here; the logo's visibility
            // stays as the report defines it.
            if ((PictureObject)Freport.FindObject(ContextSerializer.FreeOptions(1101120)) != null && options.logo_view_active)
            {
                ((PictureObject)Freport.FindObject(ContextSerializer.FreeOptions(1101120))).Image = options.logo_view;
            }
            // The connection object is found by name in the loaded report and gets the ImageBit
            // configuration entry as its connection string, the same entry load_report passes as a
            // parameter.
            DataConnectionBase connection = (DataConnectionBase)Freport.FindObject(ContextSerializer.FreeOptions(1102745));
            string connection_string = Program.get_config("ImageBit");
            connection.ConnectionString = connection_string;
            // One table's select command gets a clause and mrow appended, and another has a
            // placeholder replaced by mrow; mrow has passed the digit-only check before reaching
            // either command.
            string command = connection.Tables[QueueContext.FreeOptions(84692)].SelectCommand;
            connection.Tables[QueueContext.FreeOptions(84696)].SelectCommand = command + ContextSerializer.FreeOptions(1102766) + mrow;
            command = connection.Tables[QueueContext.FreeOptions(84700)].SelectCommand;
            connection.Tables[QueueContext.FreeOptions(84704)].SelectCommand = command.Replace(ContextSerializer.FreeOptions(1054830), mrow);
            // A failure to set this parameter is ignored, so reports without it still load.
            try
            {
                Freport.SetParameterValue(ContextSerializer.FreeOptions(1102799), "");
            }
            catch
            {
            }
            // An empty string means success, which callers tell apart from the error text returned
            // above.
            return "";
        }

        /// <summary>
        /// Loads a report by name, sets parameters from param and, unless no_Prepare is true,
        /// prepares it and returns its HTML in result_str. param holds entries split on one
        /// separator character, and each entry is split on a second character into the parameter
        /// name and its value.
        /// </summary>
        public bool render_report_other(string report_name, string param, bool no_Prepare, out string result_str)
        {
            result_str = "";
            if (!load_report(report_name))
            {
                result_str = ContextSerializer.FreeOptions(1098090);
                return false;
            }
            // An empty param still yields one entry, because Split on an empty string returns a
            // single empty string.
            string[] parameters = param.Split(new char[] { (char)QueueContext.FreeOptions(84720) });
            for (int k = 0; k < parameters.Length; k++)
            {
                string parameter_name = parameters[k].Split(new char[] { (char)QueueContext.FreeOptions(84736) })[QueueContext.FreeOptions(84740)];
                Freport.SetParameterValue(parameter_name, parameters[k].Split(new char[] { (char)QueueContext.FreeOptions(84752) })[QueueContext.FreeOptions(84756)]);
            }
            // With no_Prepare the parameters are set and Freport stays loaded and undisposed for
            // the caller.
            if (no_Prepare)
            {
                return true;
            }
            // Prepare builds the pages; the HTML export is written to memory and decoded as UTF-8.
            // Freport is disposed on both outcomes, and a failure returns an error text and false.
            if (Freport.Prepare())
            {
                MemoryStream stream = new MemoryStream();
                new HTMLExport().Export(Freport, stream);
                result_str = Encoding.UTF8.GetString(stream.ToArray());
                Freport.Dispose();
            }
            else
            {
                Freport.Dispose();
                result_str = ContextSerializer.FreeOptions(1102818);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sets four parameters from options.name_org, pid, year and month. With pdf false it
        /// returns the prepared report's HTML or an error text; with pdf true it returns an empty
        /// string without preparing or disposing.
        /// </summary>
        public string render_report_payroll(string report_name, string prow, string pid, string year, string month, bool pdf)
        {
            if (!load_report(report_name))
            {
                return ContextSerializer.FreeOptions(1102855);
            }
            Freport.SetParameterValue(ContextSerializer.FreeOptions(1102874), options.name_org);
            Freport.SetParameterValue(ContextSerializer.FreeOptions(8728), pid);
            Freport.SetParameterValue(ContextSerializer.FreeOptions(8998), year);
            Freport.SetParameterValue(ContextSerializer.FreeOptions(9007), month);
            string result = "";
            if (!pdf)
            {
                // A failed Prepare disposes the report and returns an error text instead of HTML.
                if (Freport.Prepare())
                {
                    MemoryStream stream = new MemoryStream();
                    new HTMLExport().Export(Freport, stream);
                    result = Encoding.UTF8.GetString(stream.ToArray());
                    Freport.Dispose();
                    return result;
                }
                Freport.Dispose();
                return ContextSerializer.FreeOptions(1102891);
            }
            return result;
        }

        /// <summary>
        /// Sets the same four parameters as render_report_payroll; after a successful Prepare the
        /// report is written both as a PDF file and as HTML. pdf_path receives the file path
        /// relative to Program.path and html_result the HTML; on failure html_result holds an error
        /// text and false is returned.
        /// </summary>
        public bool render_fastreport_payroll(string report_name, string prow, string pid, string year, string month, out string html_result, out string pdf_path)
        {
            html_result = "";
            pdf_path = "";
            if (!load_report(report_name))
            {
                html_result = ContextSerializer.FreeOptions(1102916) + report_name;
                return false;
            }
            Freport.SetParameterValue(ContextSerializer.FreeOptions(1102874), options.name_org);
            Freport.SetParameterValue(ContextSerializer.FreeOptions(8728), pid);
            Freport.SetParameterValue(ContextSerializer.FreeOptions(8998), year);
            Freport.SetParameterValue(ContextSerializer.FreeOptions(9007), month);
            if (Freport.Prepare())
            {
                // The output folder under Program.path is created on first use.
                if (!Directory.Exists(Program.path + ContextSerializer.FreeOptions(1102953)))
                {
                    Directory.CreateDirectory(Program.path + ContextSerializer.FreeOptions(1102953));
                }
                // The name joins a prefix, prow and month left-padded to fixed widths, year, and
                // DateTime.Now.Ticks, so repeated exports for the same prow, year and month get
                // different names. PadLeft leaves a string already at or over the width unchanged.
                string file_name = string.Concat(new string[]
                {
                    ContextSerializer.FreeOptions(1102976),
                    prow.PadLeft(QueueContext.FreeOptions(84792), (char)QueueContext.FreeOptions(84796)),
                    year,
                    month.PadLeft(QueueContext.FreeOptions(84808), (char)QueueContext.FreeOptions(84812)),
                    DateTime.Now.Ticks.ToString()
                });
                PDFExport pdf_export = new PDFExport();
                // pdf_path keeps the name without Program.path, while the export itself writes
                // under Program.path.
                pdf_path = file_name + ContextSerializer.FreeOptions(1103017);
                pdf_export.Export(Freport, Program.path + pdf_path);
                // The same prepared report is exported a second time, to HTML, before Freport is
                // disposed.
                MemoryStream stream = new MemoryStream();
                new HTMLExport().Export(Freport, stream);
                html_result = Encoding.UTF8.GetString(stream.ToArray());
                Freport.Dispose();
                return true;
            }
            Freport.Dispose();
            html_result = ContextSerializer.FreeOptions(1102891);
            return false;
        }

        /// <summary>
        /// Builds a grid with one row per dt row and one column per day slot of the given year and
        /// month, a header row carrying day numbers and weekday names, and optional grouping.
        /// Returns HTML when pdf is false and an empty string otherwise; Freport is not disposed
        /// here.
        /// </summary>
        public string render_report_program_shift(int year, int month, DataTable dt, bool group_by_name, bool once_page, bool pdf)
        {
            // dt_groups, dt_header and dt_rows are named to match the data sources looked up by
            // name at the end; dt_header and dt_rows share dt_template's schema through Clone.
            DataTable dt_groups = new DataTable();
            dt_groups.TableName = ContextSerializer.FreeOptions(1103026);
            dt_groups.Columns.Add(ContextSerializer.FreeOptions(3007), typeof(int));
            dt_groups.Columns.Add(ContextSerializer.FreeOptions(3016), typeof(string));
            DataTable dt_template = new DataTable();
            dt_template.Columns.Add(ContextSerializer.FreeOptions(18227), typeof(int));
            dt_template.Columns.Add(ContextSerializer.FreeOptions(8721), typeof(string));
            dt_template.Columns.Add(ContextSerializer.FreeOptions(3016), typeof(string));
            dt_template.Columns.Add(ContextSerializer.FreeOptions(47176), typeof(string));
            // Adds one text column per day slot, numbered k.
            for (int k = QueueContext.FreeOptions(84828); k <= QueueContext.FreeOptions(84836); k++)
            {
                dt_template.Columns.Add(ContextSerializer.FreeOptions(662070) + k, typeof(string));
            }
            dt_template.Columns.Add(ContextSerializer.FreeOptions(29435), typeof(string));
            DataTable dt_header = dt_template.Clone();
            dt_header.TableName = ContextSerializer.FreeOptions(1103043);
            DataTable dt_rows = dt_template.Clone();
            dt_rows.TableName = ContextSerializer.FreeOptions(1101317);
            // A load failure returns an error text before any report object is touched.
            if (!load_report(ContextSerializer.FreeOptions(1103062)))
            {
                return ContextSerializer.FreeOptions(1102855);
            }
            initial_font();
            // With grouping the group title object is shown; without it a single unnamed group row
            // is added and the group title and a band are shrunk to fixed heights.
            if (group_by_name)
            {
                ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1103103))).Visible = QueueContext.FreeOptions(84840) != 0;
            }
            else
            {
                dt_groups.Rows.Add(new object[] { QueueContext.FreeOptions(84852), "" });
                ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1103103))).Height = QueueContext.nk(84860);
                ((BandBase)Freport.FindObject(ContextSerializer.FreeOptions(10707))).Height = QueueContext.nk(84864);
            }
            hf.top_center1 = options.name_org;
            initial_header_footer();
            // dt_header has a single row of column captions; its day cells are filled in the day
            // loop below.
            dt_header.Rows.Add();
            dt_header.Rows[0][ContextSerializer.FreeOptions(8721)] = ContextSerializer.FreeOptions(1103130);
            dt_header.Rows[0][ContextSerializer.FreeOptions(3016)] = ContextSerializer.FreeOptions(1103141);
            dt_header.Rows[0][ContextSerializer.FreeOptions(47176)] = ContextSerializer.FreeOptions(8903);
            dt_header.Rows[0][ContextSerializer.FreeOptions(29435)] = ContextSerializer.FreeOptions(1103162);
            int row_index = 0;
            // Every dt row is copied, so row_index always equals row here; the visible number is
            // row_index plus an offset.
            for (int row = 0; row < dt.Rows.Count; row++)
            {
                dt_rows.Rows.Add();
                dt_rows.Rows[row_index][ContextSerializer.FreeOptions(8721)] = (row_index + QueueContext.FreeOptions(84892)).ToString();
                dt_rows.Rows[row_index][ContextSerializer.FreeOptions(3016)] = dt.Rows[row][ContextSerializer.FreeOptions(8735)].ToString();
                dt_rows.Rows[row_index][ContextSerializer.FreeOptions(47176)] = dt.Rows[row][ContextSerializer.FreeOptions(8910)].ToString();
                // Day k is copied, trimmed at both ends, only when dt has a column for that day;
                // other day cells stay null.
                for (int k = QueueContext.FreeOptions(84896); k <= QueueContext.FreeOptions(84904); k++)
                {
                    if (dt.Columns.Contains(ContextSerializer.FreeOptions(662070) + k))
                    {
                        dt_rows.Rows[row_index][ContextSerializer.FreeOptions(662070) + k] = dt.Rows[row][ContextSerializer.FreeOptions(1078981) + k].ToString().TrimStart().TrimEnd();
                    }
                }
                dt_rows.Rows[row_index][ContextSerializer.FreeOptions(29435)] = dt.Rows[row][ContextSerializer.FreeOptions(29435)].ToString();
                row_index++;
            }
            ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1103169))).Font = new Font(font, FontStyle.Bold);
            ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1103178))).Font = new Font(font, FontStyle.Bold);
            ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1103189))).Font = font;
            ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1103208))).Font = font;
            ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1103217))).Font = font;
            // Without highlighting, three header objects get a white fill.
            if (!options.rep_view_hilight)
            {
                ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1103189))).FillColor = Color.White;
                ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1103178))).FillColor = Color.White;
                ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1103169))).FillColor = Color.White;
            }
            // Builds a date text from year, the padded month and a suffix, then lets
            // cls_date.convert_date rewrite date and report a text and a number for it.
            string date = year.ToString() + ContextSerializer.FreeOptions(1192) + month.ToString().PadLeft(QueueContext.FreeOptions(84924), (char)QueueContext.FreeOptions(84928)) + ContextSerializer.FreeOptions(28770);
            string date_text;
            int date_number;
            cls_date.convert_date(date, out date, out date_text, out date_number);
            // day_names has seven entries, so the value from cls_date.day_of_week and the
            // wraparound below must keep day_of_week within 0 to 6.
            string[] day_names = new string[]
            {
                ContextSerializer.FreeOptions(52068), ContextSerializer.FreeOptions(52071), ContextSerializer.FreeOptions(52074),
                ContextSerializer.FreeOptions(52077), ContextSerializer.FreeOptions(52080), ContextSerializer.FreeOptions(52083),
                ContextSerializer.FreeOptions(52086)
            };
            int day_of_week = cls_date.day_of_week(date);
            // Walks the day slots while advancing date and day_of_week together, even for slots
            // without a column, so each slot's weekday stays aligned with its date.
            for (int k = QueueContext.FreeOptions(84964); k <= QueueContext.FreeOptions(85004); k++)
            {
                if (!options.rep_view_hilight)
                {
                    ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(662070) + k)).FillColor = Color.White;
                    ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(662070) + k)).EvenStyle = string.Empty;
                }
                // A day present in dt gets a header caption of its day number, a separator and the
                // weekday name, plus a cell text bound to its numbered column; one particular
                // weekday is shaded light gray, after the white fill above.
                if (dt.Columns.Contains(ContextSerializer.FreeOptions(662070) + k))
                {
                    int day = Convert.ToInt32(date.Substring(QueueContext.FreeOptions(84972), QueueContext.FreeOptions(84976)));
                    dt_header.Rows[0][ContextSerializer.FreeOptions(662070) + k] = day.ToString() + ContextSerializer.FreeOptions(713) + day_names[day_of_week];
                    ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1029611) + k)).Text = ContextSerializer.FreeOptions(1103228) + k + ContextSerializer.FreeOptions(17671);
                    ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1029611) + k)).Font = new Font(font, FontStyle.Bold);
                    if (day_of_week == QueueContext.FreeOptions(84984))
                    {
                        ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(662070) + k)).FillColor = Color.LightGray;
                    }
                    ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(662070) + k)).Text = ContextSerializer.FreeOptions(1103253) + k + ContextSerializer.FreeOptions(17671);
                    ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(662070) + k)).Font = font;
                }
                else
                {
                    ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1029611) + k)).Text = "";
                    ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(662070) + k)).Text = "";
                }
                // day_of_week wraps back to a start value after the last weekday, keeping it
                // usable as an index into day_names.
                day_of_week++;
                if (day_of_week == QueueContext.FreeOptions(84992))
                {
                    day_of_week = QueueContext.FreeOptions(84996);
                }
                date = cls_date.next_day(date);
            }

            // The group relation, and the dictionary source enabled at a fixed position, are only
            // set up when grouping.
            DataSet ds = new DataSet();
            ds.Tables.Add(dt_groups);
            ds.Tables.Add(dt_header);
            ds.Tables.Add(dt_rows);
            if (group_by_name)
            {
                DataRelation relation = new DataRelation(ContextSerializer.FreeOptions(1101208), dt_groups.Columns[ContextSerializer.FreeOptions(3007)], dt_rows.Columns[ContextSerializer.FreeOptions(18227)]);
                ds.Relations.Add(relation);
            }
            Freport.RegisterData(ds);
            if (group_by_name)
            {
                Freport.Dictionary.DataSources[QueueContext.FreeOptions(85008)].Enabled = QueueContext.FreeOptions(85012) != 0;
            }
            ((DataBand)Freport.FindObject(ContextSerializer.FreeOptions(1102532))).StartNewPage = once_page;
            // The row band's StartNewPage follows once_page; the three named sources are enabled
            // and the row and group bands are bound by name.
            Freport.GetDataSource(ContextSerializer.FreeOptions(1103026)).Enabled = QueueContext.FreeOptions(85016) != 0;
            Freport.GetDataSource(ContextSerializer.FreeOptions(1103043)).Enabled = QueueContext.FreeOptions(85020) != 0;
            Freport.GetDataSource(ContextSerializer.FreeOptions(1101317)).Enabled = QueueContext.FreeOptions(85024) != 0;
            ((DataBand)Freport.FindObject(ContextSerializer.FreeOptions(1102532))).DataSource = Freport.GetDataSource(ContextSerializer.FreeOptions(1101317));
            ((DataBand)Freport.FindObject(ContextSerializer.FreeOptions(1101302))).DataSource = Freport.GetDataSource(ContextSerializer.FreeOptions(1103026));
            string result = "";
            // Only the HTML branch prepares the report; with pdf true nothing is prepared or
            // exported here.
            if (!pdf)
            {
                Freport.Prepare();
                MemoryStream stream = new MemoryStream();
                new HTMLExport().Export(Freport, stream);
                result = Encoding.UTF8.GetString(stream.ToArray());
            }
            return result;
        }

        /// <summary>
        /// Builds a generic list report from dt_data and the column descriptions in dt_columns:
        /// columns are laid out right to left from a start position until the width runs out, rows
        /// can be filtered and grouped by a named column, and with with_sum each column gets totals
        /// per group or for the whole list by its sum type. It registers and binds the data but
        /// does not prepare or export.
        /// </summary>
        public void run(DataTable dt_data, DataTable dt_columns, string center2, string center3, string footer_left, string footer_right, bool with_sum, string group_by_name, bool once_page)
        {
            // Center and footer texts go into hf before initial_header_footer copies them to the
            // header and footer objects.
            hf.top_center2 = center2;
            hf.top_center3 = center3;
            hf.down_right1 = footer_right;
            hf.down_left1 = footer_left;
            DataTable dt_group_names = new DataTable();
            dt_group_names.TableName = ContextSerializer.FreeOptions(1103026);
            dt_group_names.Columns.Add(ContextSerializer.FreeOptions(3007), typeof(int));
            dt_group_names.Columns.Add(ContextSerializer.FreeOptions(3016), typeof(string));
            // Header, rows and footer share one schema: an int group id column plus numbered text
            // columns.
            DataTable dt_template = new DataTable();
            dt_template.Columns.Add(ContextSerializer.FreeOptions(18227), typeof(int));
            for (int k = QueueContext.FreeOptions(85028); k <= QueueContext.FreeOptions(85036); k++)
            {
                dt_template.Columns.Add(ContextSerializer.FreeOptions(360035) + k, typeof(string));
            }
            DataTable dt_header = dt_template.Clone();
            dt_header.TableName = ContextSerializer.FreeOptions(1103043);
            DataTable dt_rows = dt_template.Clone();
            dt_rows.TableName = ContextSerializer.FreeOptions(1101317);
            DataTable dt_footer = dt_template.Clone();
            dt_footer.TableName = ContextSerializer.FreeOptions(1102046);

            // The first pass over dt_columns only measures: it adds up scaled widths of the
            // columns not marked with a certain flag value, to choose the page orientation, and
            // notes whether a filter column is described.
            int used_width = QueueContext.FreeOptions(85040);
            int left = QueueContext.FreeOptions(85044);
            int width = QueueContext.FreeOptions(85048);
            bool has_filter = QueueContext.FreeOptions(85052) != 0;
            for (int col = 0; col < dt_columns.Rows.Count; col++)
            {
                if (!(dt_columns.Rows[col][ContextSerializer.FreeOptions(13089)].ToString() == ContextSerializer.FreeOptions(1792)))
                {
                    width = Convert.ToInt32(dt_columns.Rows[col][ContextSerializer.FreeOptions(1046222)].ToString()) * QueueContext.FreeOptions(85060);
                    // The filter column adds no width; finding it switches has_filter for both
                    // data passes.
                    if (dt_columns.Rows[col][ContextSerializer.FreeOptions(3016)].ToString().Trim() == ContextSerializer.FreeOptions(13063))
                    {
                        has_filter = QueueContext.FreeOptions(85064) != 0;
                    }
                    else
                    {
                        // Integer division truncates the scaled width before it is added.
                        used_width += width * QueueContext.FreeOptions(85068) / QueueContext.FreeOptions(85072);
                    }
                }
            }
            // The definition comes from a fixed file when it exists, otherwise from the embedded
            // report_list resource; this bypasses load_report, so no Report_Setting lookup happens
            // and no ImageBit parameter is set.
            if (File.Exists(ContextSerializer.FreeOptions(1103278)))
            {
                Freport.Load(ContextSerializer.FreeOptions(1103278));
            }
            else
            {
                Freport.ReportResourceString = Convert.ToString(Properties.Resources.report_list);
            }
            initial_font();
            // Without a group column a single unnamed group row is added and the group title and a
            // band are shrunk to fixed heights.
            if (group_by_name != "")
            {
                ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1103103))).Visible = QueueContext.FreeOptions(85080) != 0;
            }
            else
            {
                dt_group_names.Rows.Add(new object[] { QueueContext.FreeOptions(85092), "" });
                ((TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1103103))).Height = QueueContext.nk(85100);
                ((BandBase)Freport.FindObject(ContextSerializer.FreeOptions(10707))).Height = QueueContext.nk(85104);
            }
            // left is reset to the start position; data columns are placed leftward from it.
            left = QueueContext.FreeOptions(85108);
            // A total width above the threshold turns the page to landscape.
            if (used_width > QueueContext.FreeOptions(85112))
            {
                ((ReportPage)Freport.FindObject(ContextSerializer.FreeOptions(1101936))).Landscape = QueueContext.FreeOptions(85116) != 0;
            }
            hf.top_center1 = options.name_org;
            initial_header_footer();
            // The row-number column gets a fixed width at the start position, and every data
            // column is placed to its left.
            width = QueueContext.FreeOptions(85120);
            TextObject row_title = (TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1103329));
            TextObject cell = (TextObject)Freport.FindObject(ContextSerializer.FreeOptions(30382));
            TextObject footer = (TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1103334));
            row_title.Width = width;
            row_title.Left = left;
            row_title.Visible = QueueContext.FreeOptions(85124) != 0;
            row_title.Font = new Font(font, FontStyle.Bold);
            row_title.Text = ContextSerializer.FreeOptions(1103339);
            cell = (TextObject)Freport.FindObject(ContextSerializer.FreeOptions(30382));
            cell.Width = width;
            cell.Left = left;
            cell.Visible = QueueContext.FreeOptions(85132) != 0;
            cell.Font = font;
            cell.Text = ContextSerializer.FreeOptions(1103376);
            if (!options.rep_view_hilight)
            {
                cell.FillColor = Color.White;
            }
            // The row-number footer is only set up when sums are shown.
            if (with_sum)
            {
                footer.Width = width;
                footer.Left = left;
                footer.Visible = QueueContext.FreeOptions(85136) != 0;
                footer.Font = new Font(font, FontStyle.Bold);
                footer.Text = ContextSerializer.FreeOptions(1103413);
            }
            // The single header row holds the row-number caption; data captions are added as
            // columns are laid out.
            dt_header.Rows.Add();
            dt_header.Rows[0][ContextSerializer.FreeOptions(1103444)] = ContextSerializer.FreeOptions(1103457);
            // Without grouping one footer row serves the whole list; each numbered sum column
            // starts at a text that the later Convert.ToInt32 and Convert.ToSingle calls parse, so
            // it must be numeric.
            if (group_by_name == "" & with_sum)
            {
                dt_footer.Rows.Add();
                dt_footer.Rows[dt_footer.Rows.Count - 1][ContextSerializer.FreeOptions(1103444)] = ContextSerializer.FreeOptions(1103466);
                for (int k = QueueContext.FreeOptions(85152); k <= QueueContext.FreeOptions(85164); k++)
                {
                    dt_footer.Rows[dt_footer.Rows.Count - 1][ContextSerializer.FreeOptions(360035) + k] = ContextSerializer.FreeOptions(1792);
                }
            }

            // The first data pass creates the dt_rows rows; their values are filled column by
            // column in the second pass, which must keep exactly the same rows so row_index lines
            // up.
            int row_index = 0;
            int group_id = QueueContext.FreeOptions(85172);
            for (int row = 0; row < dt_data.Rows.Count; row++)
            {
                if (has_filter)
                {
                    if (dt_data.Rows[row][ContextSerializer.FreeOptions(13063)] == null)
                    {
                        dt_data.Rows[row][ContextSerializer.FreeOptions(13063)] = ContextSerializer.FreeOptions(1103479);
                    }
                }
                // With a filter column, only rows whose trimmed filter value equals a certain text
                // are kept; without one every row is kept.
                if (!has_filter || has_filter && dt_data.Rows[row][ContextSerializer.FreeOptions(13063)].ToString().Trim() == ContextSerializer.FreeOptions(1040749))
                {
                    dt_rows.Rows.Add();
                    // Row numbers are stored as text, counted from row_index plus an offset.
                    dt_rows.Rows[row_index][ContextSerializer.FreeOptions(1103444)] = (row_index + QueueContext.FreeOptions(85180)).ToString();
                    if (group_by_name != "")
                    {
                        // The column named by group_by_name must exist in dt_data.
                        string group_name = dt_data.Rows[row][group_by_name].ToString();
                        // Apostrophes in the group name are doubled so the Select filter keeps the
                        // name as one literal.
                        DataRow[] found = dt_group_names.Select(ContextSerializer.FreeOptions(1103490) + group_name.Replace("'", "''") + "'");
                        if (found.Length == 0)
                        {
                            // A new group's id is the group table's row count before adding, so
                            // ids run 0, 1, 2 in first-seen order: names A, B, A give ids 0, 1, 0.
                            // With sums, each new group also gets its own footer row tagged with
                            // that id and starting values.
                            group_id = dt_group_names.Rows.Count;
                            dt_group_names.Rows.Add(new object[] { group_id, group_name });
                            if (with_sum)
                            {
                                dt_footer.Rows.Add();
                                dt_footer.Rows[dt_footer.Rows.Count - 1][ContextSerializer.FreeOptions(1103444)] = ContextSerializer.FreeOptions(1103466);
                                dt_footer.Rows[dt_footer.Rows.Count - 1][ContextSerializer.FreeOptions(18227)] = group_id;
                                for (int k = QueueContext.FreeOptions(85204); k <= QueueContext.FreeOptions(85216); k++)
                                {
                                    dt_footer.Rows[dt_footer.Rows.Count - 1][ContextSerializer.FreeOptions(360035) + k] = ContextSerializer.FreeOptions(1792);
                                }
                            }
                        }
                        else
                        {
                            // A group name seen before reuses its stored id.
                            group_id = Convert.ToInt32(found[0][ContextSerializer.FreeOptions(3007)]);
                        }
                        dt_rows.Rows[row_index][ContextSerializer.FreeOptions(18227)] = group_id;
                    }
                    row_index++;
                }
            }

            // The second pass lays out and fills one column at a time; used_width restarts and
            // column_index counts only columns that were placed.
            int column_index = 0;
            used_width = QueueContext.FreeOptions(85236);
            string sum_type = "";
            string field_name = "";
            for (int col = 0; col < dt_columns.Rows.Count; col++)
            {
                field_name = dt_columns.Rows[col][ContextSerializer.FreeOptions(1021487)].ToString();
                sum_type = dt_columns.Rows[col][ContextSerializer.FreeOptions(1103507)].ToString();
                // The filter column is never laid out as a data column.
                if (field_name != ContextSerializer.FreeOptions(13063))
                {
                    // Layout stops at the first column that would cross the left limit; that
                    // column and every later one are left out, even narrower ones.
                    width = Convert.ToInt32(dt_columns.Rows[col][ContextSerializer.FreeOptions(1046222)].ToString()) * QueueContext.FreeOptions(85244) / QueueContext.FreeOptions(85248);
                    if (left - width < QueueContext.FreeOptions(85252))
                    {
                        break;
                    }
                    // Moving left before placing makes each column end where the previous one
                    // began.
                    left -= width;
                    used_width += width;

                    // The caption goes into header column column_index plus an offset; the title,
                    // cell and footer objects with the same number must exist in the report for
                    // every column that fits.
                    dt_header.Rows[0][ContextSerializer.FreeOptions(360035) + (column_index + QueueContext.FreeOptions(85260))] = dt_columns.Rows[col][ContextSerializer.FreeOptions(1046207)].ToString();
                    TextObject title = (TextObject)Freport.FindObject(ContextSerializer.FreeOptions(1029611) + (column_index + QueueContext.FreeOptions(85264)));
                    cell = (TextObject)Freport.FindObject(ContextSerializer.FreeOptions(662070) + (column_index + QueueContext.FreeOptions(85268)));
                    footer = (TextObject)Freport.FindObject(ContextSerializer.FreeOptions(22686) + (column_index + QueueContext.FreeOptions(85272)));

                    title.Width = width;
                    title.Left = left;
                    title.Visible = QueueContext.FreeOptions(85276) != 0;
                    title.Font = new Font(font, FontStyle.Bold);
                    // Each text is built from a prefix, the column number and a suffix, binding
                    // the object to its numbered column of dt_header, dt_rows or dt_footer.
                    title.Text = ContextSerializer.FreeOptions(1103520) + (column_index + QueueContext.FreeOptions(85284)) + ContextSerializer.FreeOptions(17671);
                    cell.Width = width;
                    cell.Left = left;
                    cell.Visible = QueueContext.FreeOptions(85288) != 0;
                    cell.WordWrap = QueueContext.FreeOptions(85292) != 0;
                    cell.Font = font;
                    cell.Text = ContextSerializer.FreeOptions(1102268) + (column_index + QueueContext.FreeOptions(85296)) + ContextSerializer.FreeOptions(17671);
                    if (!options.rep_view_hilight)
                    {
                        cell.FillColor = Color.White;
                    }
                    if (with_sum)
                    {
                        footer.Width = width;
                        footer.Left = left;
                        footer.Visible = QueueContext.FreeOptions(85300) != 0;
                        footer.Font = new Font(font, FontStyle.Bold);
                        footer.Text = ContextSerializer.FreeOptions(1103553) + (column_index + QueueContext.FreeOptions(85308)) + ContextSerializer.FreeOptions(17671);
                    }

                    // The inner loop repeats the first pass's filter, so row_index walks dt_rows
                    // in the order the rows were created.
                    row_index = 0;
                    for (int row = 0; row < dt_data.Rows.Count; row++)
                    {
                        if (!has_filter || has_filter && dt_data.Rows[row][ContextSerializer.FreeOptions(13063)].ToString().Trim() == ContextSerializer.FreeOptions(1040749))
                        {
                            string value = "";
                            if (dt_data.Rows[row][field_name] != null)
                            {
                                value = dt_data.Rows[row][field_name].ToString();
                            }
                            // Values are stored trimmed at both ends.
                            dt_rows.Rows[row_index][ContextSerializer.FreeOptions(360035) + (column_index + QueueContext.FreeOptions(85320))] = value.TrimStart().TrimEnd();
                            if (with_sum)
                            {
                                // amount depends on the sum type and is only computed for
                                // non-empty values: two types parse the text as a float and
                                // truncate it, so "3.7" gives 3; one keeps the float; one adds a
                                // fixed amount per non-empty cell; one converts a time text to
                                // minutes with cls_date.time_to_minute. Convert.ToSingle uses the
                                // current culture, and non-numeric text throws.
                                float amount = QueueContext.nk(85324);
                                if (value != "")
                                {
                                    if (sum_type == ContextSerializer.FreeOptions(103799) || sum_type == ContextSerializer.FreeOptions(28743))
                                    {
                                        amount = (int)Convert.ToSingle(value);
                                    }
                                    else if (sum_type == ContextSerializer.FreeOptions(596366))
                                    {
                                        amount = Convert.ToSingle(value);
                                    }
                                    else if (sum_type == ContextSerializer.FreeOptions(29435))
                                    {
                                        amount = QueueContext.nk(85328);
                                    }
                                    else if (sum_type == ContextSerializer.FreeOptions(23162))
                                    {
                                        amount = cls_date.time_to_minute(value);
                                    }
                                }

                                // Without grouping every value adds to the single footer row; with
                                // grouping the footer row whose group id matches this row's group
                                // is used.
                                DataRow[] foot_rows;
                                if (group_by_name == "")
                                {
                                    foot_rows = dt_footer.Select();
                                }
                                else
                                {
                                    foot_rows = dt_footer.Select(ContextSerializer.FreeOptions(1103580) + dt_rows.Rows[row_index][ContextSerializer.FreeOptions(18227)].ToString() + "'");
                                }
                                // Integer-like types, minutes included, are added as int: a footer
                                // holding "12" plus an amount of 3.7 becomes 15. The float type is
                                // added and then rounded to a fixed number of decimals.
                                if (sum_type == ContextSerializer.FreeOptions(103799) || sum_type == ContextSerializer.FreeOptions(28743) || sum_type == ContextSerializer.FreeOptions(29435) || sum_type == ContextSerializer.FreeOptions(23162))
                                {
                                    foot_rows[0][ContextSerializer.FreeOptions(360035) + (column_index + QueueContext.FreeOptions(85336))] = Convert.ToInt32(foot_rows[0][ContextSerializer.FreeOptions(360035) + (column_index + QueueContext.FreeOptions(85344))].ToString()) + (int)amount;
                                }
                                else if (sum_type == ContextSerializer.FreeOptions(596366))
                                {
                                    foot_rows[0][ContextSerializer.FreeOptions(360035) + (column_index + QueueContext.FreeOptions(85352))] = Math.Round(Convert.ToSingle(foot_rows[0][ContextSerializer.FreeOptions(360035) + (column_index + QueueContext.FreeOptions(85360))].ToString()) + amount, QueueContext.FreeOptions(85364));
                                }
                            }
                            row_index++;
                        }
                    }
                    // After all rows, minute totals are turned back into time text with
                    // cls_date.minute_to_time, and footer cells of columns with any other
                    // unrecognized sum type are blanked.
                    if (with_sum)
                    {
                        for (int k = 0; k < dt_footer.Rows.Count; k++)
                        {
                            if (sum_type == ContextSerializer.FreeOptions(23162))
                            {
                                dt_footer.Rows[k][ContextSerializer.FreeOptions(360035) + (column_index + QueueContext.FreeOptions(85384))] = cls_date.minute_to_time(Convert.ToInt32(dt_footer.Rows[k][ContextSerializer.FreeOptions(360035) + (column_index + QueueContext.FreeOptions(85388))].ToString()));
                            }
                            else if (sum_type != ContextSerializer.FreeOptions(103799) && sum_type != ContextSerializer.FreeOptions(28743) && sum_type != ContextSerializer.FreeOptions(29435) && sum_type != ContextSerializer.FreeOptions(596366))
                            {
                                dt_footer.Rows[k][ContextSerializer.FreeOptions(360035) + (column_index + QueueContext.FreeOptions(85392))] = "";
                            }
                        }
                    }
                    // column_index only advances for placed columns, so their numbered slots stay
                    // consecutive.
                    column_index++;
                }
            }

            DataSet ds = new DataSet();
            ds.Tables.Add(dt_group_names);
            ds.Tables.Add(dt_header);
            ds.Tables.Add(dt_rows);
            ds.Tables.Add(dt_footer);

            // Relations are only needed when grouping; both use default constraints, so group ids
            // must be unique in dt_group_names and every id in dt_rows and dt_footer must exist
            // there, as the id assignment above provides.
            if (group_by_name != "")
            {
                DataRelation relation = new DataRelation(ContextSerializer.FreeOptions(1101208), dt_group_names.Columns[ContextSerializer.FreeOptions(3007)], dt_rows.Columns[ContextSerializer.FreeOptions(18227)]);
                ds.Relations.Add(relation);
                DataRelation relation1 = new DataRelation(ContextSerializer.FreeOptions(1101227), dt_group_names.Columns[ContextSerializer.FreeOptions(3007)], dt_footer.Columns[ContextSerializer.FreeOptions(18227)]);
                ds.Relations.Add(relation1);
            }

            // Two dictionary sources at fixed positions are enabled only when grouping; then the
            // row band follows once_page, the four named sources are enabled, and the row, footer
            // and group bands are bound by name.
            Freport.RegisterData(ds);
            if (group_by_name != "")
            {
                Freport.Dictionary.DataSources[QueueContext.FreeOptions(85408)].Enabled = QueueContext.FreeOptions(85412) != 0;
                Freport.Dictionary.DataSources[QueueContext.FreeOptions(85416)].Enabled = QueueContext.FreeOptions(85420) != 0;
            }
            ((DataBand)Freport.FindObject(ContextSerializer.FreeOptions(1102532))).StartNewPage = once_page;
            Freport.GetDataSource(ContextSerializer.FreeOptions(1103026)).Enabled = QueueContext.FreeOptions(85424) != 0;
            Freport.GetDataSource(ContextSerializer.FreeOptions(1103043)).Enabled = QueueContext.FreeOptions(85428) != 0;
            Freport.GetDataSource(ContextSerializer.FreeOptions(1101317)).Enabled = QueueContext.FreeOptions(85432) != 0;
            Freport.GetDataSource(ContextSerializer.FreeOptions(1102046)).Enabled = QueueContext.FreeOptions(85436) != 0;
            ((DataBand)Freport.FindObject(ContextSerializer.FreeOptions(1102532))).DataSource = Freport.GetDataSource(ContextSerializer.FreeOptions(1101317));
            ((DataBand)Freport.FindObject(ContextSerializer.FreeOptions(1102602))).DataSource = Freport.GetDataSource(ContextSerializer.FreeOptions(1102046));
            ((DataBand)Freport.FindObject(ContextSerializer.FreeOptions(1101302))).DataSource = Freport.GetDataSource(ContextSerializer.FreeOptions(1103026));
        }

        /// <summary>
        /// Holds the report's header and footer texts: three lines each at top left, center and
        /// right, and one line each at bottom left and right. initial_header_footer copies
        /// top_right1 to 3 into Text8, Text15 and Text16, top_center1 to 3 into Text1, Text2 and
        /// Text5, top_left1 to 3 into Text11 to Text13, down_right1 into Text23 and down_left1 into
        /// Text28. Because hf is a struct field, assigning hf.x changes that field in place.
        /// </summary>
        public struct header_footer
        {
            /// <summary>
            /// Overwritten by initial_header_footer on every call from options.rep_view_date;
            /// top_left2 and top_left3 likewise follow the time and user options.
            /// </summary>
            public string top_left1;
            public string top_left2;
            public string top_left3;
            public string top_center1;
            public string top_center2;
            public string top_center3;
            /// <summary>
            /// This class only reads the top-right lines, so they show whatever a caller assigned.
            /// </summary>
            public string top_right1;
            public string top_right2;
            public string top_right3;
            /// <summary>
            /// Only run assigns the footer lines in this class; other builders show whatever they
            /// already hold.
            /// </summary>
            public string down_left1;
            public string down_right1;
        }
    }
}
