/*
 * A Windows Forms dialog that lets the user pick a SQL Server instance, credentials and database,
 * then saves them as the application's connection settings. The server list comes from a network
 * scan, and the database list comes from querying the chosen server. Several steps write the
 * static SqlServerDB server, username and password fields, so the rest of the program sees those
 * values too. Saving writes an encrypted four-line text file under software.app_path. Creating a
 * database also runs the save, so a successful creation saves the settings and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Sql;
using System.Drawing;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;


namespace TimeWork
{
    public partial class frm_sql_connection : Form
    {
        /// <summary>
        /// Public result flag. The constructor already sets it true, and the save handler sets it
        /// again just before closing.
        /// </summary>
        public bool ok;
        /// <summary>
        /// Guards cbo_db_sql_SelectedIndexChanged. While it is true, selection changes caused by
        /// building or rebinding the form do not open a database connection.
        /// </summary>
        bool loading = false;
        /// <summary>
        /// Holds the company name entered for a new database. Because it is passed by ref to
        /// Message.input and kept as a field, a second creation prompt starts with the last typed
        /// value.
        /// </summary>
        string inputValue = "";
        private IContainer components = null;
        private System.Windows.Forms.ComboBox cbo_db_sql;
        private DevComponents.DotNetBar.LabelX lbl_database;
        private DevComponents.DotNetBar.LabelX lbl_server;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_username;
        private DevComponents.DotNetBar.LabelX lbl_username;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_password;
        private DevComponents.DotNetBar.LabelX lbl_password;
        private System.Windows.Forms.ComboBox cbo_tah_sql;
        private DevComponents.DotNetBar.PanelEx pnl_connection;
        private DevComponents.DotNetBar.ButtonX btnx_getsql;
        private DevComponents.DotNetBar.ButtonX btnx_save;
        private DevComponents.DotNetBar.ButtonX btnx_test_connection;
        private DevComponents.DotNetBar.ButtonX btnx_create_database;
        private DevComponents.DotNetBar.PanelEx pnlx1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_message;
        private DevComponents.DotNetBar.LabelX lbl_message;
        private System.Windows.Forms.MenuStrip mnu_strp;
        private System.Windows.Forms.ToolStripMenuItem tlsmenuitm_program_data_settings;
        private System.Windows.Forms.PictureBox picbx_database2;
        private DevComponents.DotNetBar.LabelX lbl_title;
        private DevComponents.DotNetBar.Controls.ReflectionImage picbx_database;
        private System.Windows.Forms.PictureBox picbx_sql_server;
        private DevComponents.DotNetBar.LabelX lbl_version;
        private DevComponents.DotNetBar.LabelX lbl_footer;

        public frm_sql_connection()
        {
            // loading is set before InitializeComponent so that selection events raised while the
            // controls are built return early.
            ok = (true);
            loading = (true);
            InitializeComponent();
            software.set_language(this);
        }

        /// <summary>
        /// Fills cbo_db_sql with the user databases on the server typed in cbo_tah_sql. The
        /// connection string is chosen by what the user filled in, and each later rule replaces the
        /// earlier one. With no username it uses Windows integrated security. With a username it
        /// uses a SQL login without a password. With a password, e.g. user "sa", password "x" and
        /// server "(local)", it becomes "User ID=sa;Password=x;Data Source=(local)".
        /// </summary>
        private void load_databases(object sender, EventArgs e)
        {
            string cs = "Integrated Security=True;Data Source=" + cbo_tah_sql.Text + ";";
            if (txt_username.Text != "") cs = "User ID=" + txt_username.Text + ";Data Source=" + cbo_tah_sql.Text;
            if (txt_password.Text != "")
            {
                string[] arrConnection = new string[6];
                arrConnection[0] = "User ID=";
                arrConnection[1] = txt_username.Text;
                arrConnection[2] = ";Password=";
                arrConnection[3] = txt_password.Text;
                arrConnection[4] = ";Data Source=";
                arrConnection[5] = cbo_tah_sql.Text;
                cs = string.Concat(arrConnection);
            }
            try
            {
                SqlConnection sqlCon = new SqlConnection(cs);
                try
                {
                    sqlCon.Open();
                    // Rows with a non-null source_database_id are database snapshots, so they are
                    // left out. The resulting table is bound directly, with its "name" column
                    // shown.
                    cbo_db_sql.DataSource = SQL.get_table(sqlCon, "SELECT * FROM sys.databases WHERE database_id>6 AND source_database_id IS NULL ORDER BY name");
                    sqlCon.Close();
                    cbo_db_sql.DisplayMember = "name";
                }
                finally
                {
                    if (sqlCon != null) ((IDisposable)sqlCon).Dispose();
                }
            }
            catch (Exception ex)
            {
                // On any failure, including a refused login or a bad server name, the error is
                // shown and the list is emptied. A database from another server therefore never
                // stays selected.
                Message.error(ex.Message);
                cbo_db_sql.DataSource = null;
            }
        }

        /// <summary>
        /// Asks for a target file and calls SqlServerDB.backup_database with it. Cancelling or
        /// leaving the name empty does nothing.
        /// </summary>
        private void btn_backup_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            DialogResult dr = sfd.ShowDialog();
            string filename = sfd.FileName;
            if (filename != "" && dr == DialogResult.OK)
            {
                SqlServerDB retVal = new SqlServerDB();
                if (retVal.backup_database(filename)) Message.ok("Operation completed successfully."); else Message.error("Operation failed.");
            }
        }

        /// <summary>
        /// Asks for a source file and calls SqlServerDB.restore_database with it, reporting success
        /// or failure. Cancelling or an empty file name skips the call.
        /// </summary>
        private void btn_attach_db_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            DialogResult dr = ofd.ShowDialog();
            string filename = ofd.FileName;
            if (filename != "" & dr == DialogResult.OK)
            {
                SqlServerDB retVal = new SqlServerDB();
                if (retVal.restore_database(filename)) Message.ok("Operation completed successfully."); else Message.error("Operation failed.");
            }
        }

        /// <summary>
        /// Lists SQL Server instances found by SqlDataSourceEnumerator and keeps only those whose
        /// ServerName equals this machine's name. Each kept instance is added in "(local)" form,
        /// replacing whatever the combo box held before.
        /// </summary>
        private void btnx_getsql_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            string machineName = Environment.MachineName;
            cbo_tah_sql.Items.Clear();
            DataTable servers = SqlDataSourceEnumerator.Instance.GetDataSources();
            for (int i = 0; i < servers.Rows.Count; i++)
            {
                if (machineName == servers.Rows[i]["ServerName"].ToString())
                {
                    // A default instance has no instance name, and the DataTable holds DBNull
                    // rather than a string for it. So this test separates "(local)\NAME" from
                    // plain "(local)".
                    if (servers.Rows[i]["InstanceName"] is string)
                    {
                        object instance = servers.Rows[i]["InstanceName"];
                        cbo_tah_sql.Items.Add("(local)\\" + ((instance == null) ? null : instance.ToString()));
                    }
                    else
                    {
                        cbo_tah_sql.Items.Add("(local)");
                    }
                }
            }
            cbo_tah_sql.DroppedDown = true;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Shows the settings currently held in SqlServerDB. The database combo is bound to a
        /// one-row value/text table, so the saved database shows even before the server is queried.
        /// The create button stays visible only if the designer left it visible and system.local is
        /// true.
        /// </summary>
        private void frm_sql_connection_Load(object sender, EventArgs e)
        {
            loading = true;
            btnx_create_database.Visible = btnx_create_database.Visible & system.local;
            lbl_version.Text = report_.version_no;
            cbo_tah_sql.Text = SqlServerDB.server;
            DataTable table = new DataTable();
            DataColumn valueColumn = table.Columns.Add("value");
            DataColumn textColumn = table.Columns.Add("text");
            table.Rows.Add(new object[] { SqlServerDB.database, SqlServerDB.database });
            cbo_db_sql.DisplayMember = "text";
            cbo_db_sql.ValueMember = "value";
            cbo_db_sql.DataSource = table;
            txt_username.Text = SqlServerDB.username;
            txt_password.Text = SqlServerDB.password;
            // Only after binding is complete may selection changes start probing the database.
            loading = false;
        }

        /// <summary>
        /// Saves server, selected database value, username and password, joined by CRLF in that
        /// order, as one string encrypted by software.encrypt. The file is overwritten each time. A
        /// null SelectedValue becomes an empty second line, because string.Concat treats null as
        /// empty. Afterwards software.load_constring is raised and the form closes.
        /// </summary>
        private void btnx_save_Click(object sender, EventArgs e)
        {
            string path = software.app_path;
            if (!File.Exists(path + "\\" + SqlServerDB.connection_file_name + ".txt"))
            {
                try
                {
                    File.Create(path + "\\" + SqlServerDB.connection_file_name + ".txt").Close();
                }
                catch
                {
                    Message.error("Unable to create the connection file.");
                }
            }
            StreamWriter streamwriter = new StreamWriter(path + "\\" + SqlServerDB.connection_file_name + ".txt");
            string[] arrConnection = new string[7];
            arrConnection[0] = cbo_tah_sql.Text;
            arrConnection[1] = "\r\n";
            object selectedValue = cbo_db_sql.SelectedValue;
            arrConnection[2] = (selectedValue == null) ? null : selectedValue.ToString();
            arrConnection[3] = "\r\n";
            arrConnection[4] = txt_username.Text;
            arrConnection[5] = "\r\n";
            arrConnection[6] = txt_password.Text;
            string text = software.encrypt(string.Concat(arrConnection), 5);
            streamwriter.Write(text);
            streamwriter.Close();
            ok = true;
            software.load_constring = true;
            this.Close();
        }

        /// <summary>
        /// Creates or opens the application database on the chosen server. Without multi_database
        /// the name is "TimeWork". With it, the user's name has spaces turned into underscores,
        /// e.g. "Main Office" becomes "TimeWork_Main_Office". The same substitution is applied to
        /// the default data path.
        /// </summary>
        private void btnx_create_database_Click(object sender, EventArgs e)
        {
            string databaseName = "TimeWork";
            string dataPath = software.default_database_path();
            SqlServerDB sqlServerDB = new SqlServerDB();
            if (options.multi_database)
            {
                string name = "Data";
                if (!Message.input("New Database", "Enter the database name:", ref name)) return;
                databaseName = "TimeWork_" + name.Replace(" ", "_");
                dataPath = software.default_database_path().Replace("TimeWork", databaseName);
            }
            try
            {
                // These static fields are written before the connection check, so
                // has_connection_error tests the values in the form. They stay set even if the
                // check fails.
                SqlServerDB.server = cbo_tah_sql.Text;
                SqlServerDB.username = txt_username.Text;
                SqlServerDB.password = txt_password.Text;
                if (sqlServerDB.has_connection_error())
                {
                    Message.error("Unable to connect to the SQL server.");
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
                bool isNew;
                if (sqlServerDB.create_database(databaseName, software.app_path, dataPath, out isNew))
                {
                    btnx_create_database.Visible = false;
                    // The cast assumes DataSource is a DataTable, which holds after Load or
                    // load_databases. The new row uses the same value and text, and selecting it
                    // can fire cbo_db_sql_SelectedIndexChanged.
                    DataTable table = (DataTable)cbo_db_sql.DataSource;
                    table.Rows.Add(new object[] { databaseName, databaseName });
                    cbo_db_sql.DataSource = table;
                    cbo_db_sql.SelectedValue = databaseName;
                    SqlServerDB.password = txt_password.Text;
                    string[] strArray = new string[5];
                    strArray[0] = "Integrated Security=True;Data Source=";
                    strArray[1] = cbo_tah_sql.Text;
                    strArray[2] = ";Initial Catalog=";
                    strArray[3] = databaseName;
                    strArray[4] = ";";
                    // Same precedence as load_databases, plus Initial Catalog. Integrated security
                    // is replaced by a username, and that in turn by username plus password.
                    string cs = string.Concat(strArray);
                    if (txt_username.Text != "")
                    {
                        string[] userArray = new string[7];
                        userArray[0] = "User ID=";
                        userArray[1] = txt_username.Text;
                        userArray[2] = ";Data Source=";
                        userArray[3] = cbo_tah_sql.Text;
                        userArray[4] = ";Initial Catalog=";
                        userArray[5] = databaseName;
                        userArray[6] = ";";
                        cs = string.Concat(userArray);
                    }
                    if (txt_password.Text != "")
                    {
                        string[] passwordArray = new string[9];
                        passwordArray[0] = "User ID=";
                        passwordArray[1] = txt_username.Text;
                        passwordArray[2] = ";Password=";
                        passwordArray[3] = txt_password.Text;
                        passwordArray[4] = ";Data Source=";
                        passwordArray[5] = cbo_tah_sql.Text;
                        passwordArray[6] = ";Initial Catalog=";
                        passwordArray[7] = databaseName;
                        passwordArray[8] = ";";
                        cs = string.Concat(passwordArray);
                    }
                    if (isNew)
                    {
                        // Cancelling the company-name prompt returns at once. The connection
                        // string, company setting, initialize call, settings save and update
                        // script are all skipped.
                        if (!Message.input("", "Enter the company name:", ref inputValue))
                        {
                            this.Cursor = Cursors.Default;
                            return;
                        }
                        bool connected = sqlServerDB.set_connection_string(cs);
                        software.save_setting("company_name", inputValue);
                        sqlServerDB.initialize();
                        Message.ok("Database created successfully.");
                    }
                    else Message.ok("Database is ready.");
                    // Runs btnx_save_Click, which writes the connection file and closes the form.
                    btnx_save.PerformClick();
                }
            }
            catch (Exception ex)
            {
                Message.error(ex.Message.ToString());
            }
            // Runs after both success and a caught error, but not after the early returns. Any
            // exception from the update script is silently dropped.
            try
            {
                bool updated = sqlServerDB.update_database(software.update_script_path());
            }
            catch
            {
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// After a user-driven database choice, connects with the form's values and shows column 4
        /// of the first row returned by get_table for "q_find_user_1". Any exception shows a fixed
        /// message instead, including an empty result where Rows[0] does not exist.
        /// </summary>
        private void cbo_db_sql_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loading) return;
            txt_message.Text = "";
            if (cbo_db_sql.SelectedValue == null) return;
            SqlServerDB sqlServerDB = new SqlServerDB();
            if (sqlServerDB.connect(cbo_tah_sql.Text, cbo_db_sql.SelectedValue.ToString(), txt_username.Text, txt_password.Text, false))
            {
                try
                {
                    txt_message.Text = sqlServerDB.get_table("q_find_user_1").Rows[0][4].ToString();
                }
                catch
                {
                    txt_message.Text = "Unable to read database information.";
                }
            }
        }

        /// <summary>
        /// Opens the data settings form without a modal wait.
        /// </summary>
        private void tlsmenuitm_program_data_settings_Click(object sender, EventArgs e)
        {
            FormProgramDataSettings newfrm = new FormProgramDataSettings();
            newfrm.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                ((IDisposable)components).Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires the event handlers. The server combo starts
        /// with "(local)" and "(local)\SQLEXPRESS", and the menu strip and SQL server picture start
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_sql_connection));
            this.cbo_db_sql = new System.Windows.Forms.ComboBox();
            this.lbl_database = new DevComponents.DotNetBar.LabelX();
            this.lbl_server = new DevComponents.DotNetBar.LabelX();
            this.txt_username = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbl_username = new DevComponents.DotNetBar.LabelX();
            this.txt_password = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbl_password = new DevComponents.DotNetBar.LabelX();
            this.cbo_tah_sql = new System.Windows.Forms.ComboBox();
            this.pnl_connection = new DevComponents.DotNetBar.PanelEx();
            this.lbl_version = new DevComponents.DotNetBar.LabelX();
            this.picbx_database = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.btnx_create_database = new DevComponents.DotNetBar.ButtonX();
            this.picbx_sql_server = new System.Windows.Forms.PictureBox();
            this.picbx_database2 = new System.Windows.Forms.PictureBox();
            this.lbl_title = new DevComponents.DotNetBar.LabelX();
            this.btnx_getsql = new DevComponents.DotNetBar.ButtonX();
            this.btnx_test_connection = new DevComponents.DotNetBar.ButtonX();
            this.txt_message = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbl_message = new DevComponents.DotNetBar.LabelX();
            this.pnlx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnx_save = new DevComponents.DotNetBar.ButtonX();
            this.mnu_strp = new System.Windows.Forms.MenuStrip();
            this.tlsmenuitm_program_data_settings = new System.Windows.Forms.ToolStripMenuItem();
            this.lbl_footer = new DevComponents.DotNetBar.LabelX();
            this.pnl_connection.SuspendLayout();
            ((ISupportInitialize)(this.picbx_sql_server)).BeginInit();
            ((ISupportInitialize)(this.picbx_database2)).BeginInit();
            this.pnlx1.SuspendLayout();
            this.mnu_strp.SuspendLayout();
            this.SuspendLayout();

            // cbo_db_sql
            this.cbo_db_sql.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbo_db_sql.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbo_db_sql.FormattingEnabled = true;
            this.cbo_db_sql.Location = new Point(0x6e, 0xb6);
            this.cbo_db_sql.Margin = new Padding(4);
            this.cbo_db_sql.Name = "cbo_db_sql";
            this.cbo_db_sql.RightToLeft = RightToLeft.No;
            this.cbo_db_sql.Size = new Size(0x108, 0x18);
            this.cbo_db_sql.TabIndex = 7;
            this.cbo_db_sql.SelectedIndexChanged += new EventHandler(this.cbo_db_sql_SelectedIndexChanged);

            // lbl_database
            this.lbl_database.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbl_database.BackgroundStyle.Class = "";
            this.lbl_database.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_database.Location = new Point(12, 0xb8);
            this.lbl_database.Margin = new Padding(4, 0, 4, 0);
            this.lbl_database.Name = "lbl_database";
            this.lbl_database.Size = new Size(0x5e, 20);
            this.lbl_database.TabIndex = 6;
            this.lbl_database.Text = "دیتابیس حساب";

            // lbl_server
            this.lbl_server.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbl_server.BackgroundStyle.Class = "";
            this.lbl_server.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_server.Location = new Point(12, 0x5e);
            this.lbl_server.Margin = new Padding(4, 0, 4, 0);
            this.lbl_server.Name = "lbl_server";
            this.lbl_server.Size = new Size(0x5e, 20);
            this.lbl_server.TabIndex = 0;
            this.lbl_server.Text = "SQL &Server";

            // txt_username
            this.txt_username.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txt_username.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_username.Border.BorderBottomWidth = 1;
            this.txt_username.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txt_username.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_username.Border.BorderLeftWidth = 1;
            this.txt_username.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_username.Border.BorderRightWidth = 1;
            this.txt_username.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_username.Border.BorderTopWidth = 1;
            this.txt_username.Border.Class = "TextBoxBorder";
            this.txt_username.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_username.Location = new Point(0x6e, 0x7a);
            this.txt_username.Margin = new Padding(4);
            this.txt_username.Name = "txt_username";
            this.txt_username.RightToLeft = RightToLeft.No;
            this.txt_username.Size = new Size(0x108, 0x16);
            this.txt_username.TabIndex = 3;

            // lbl_username
            this.lbl_username.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbl_username.BackgroundStyle.Class = "";
            this.lbl_username.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_username.Location = new Point(12, 0x7c);
            this.lbl_username.Margin = new Padding(4, 0, 4, 0);
            this.lbl_username.Name = "lbl_username";
            this.lbl_username.Size = new Size(0x5e, 20);
            this.lbl_username.TabIndex = 2;
            this.lbl_username.Text = "&Username";

            // txt_password
            this.txt_password.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txt_password.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_password.Border.BorderBottomWidth = 1;
            this.txt_password.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txt_password.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_password.Border.BorderLeftWidth = 1;
            this.txt_password.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_password.Border.BorderRightWidth = 1;
            this.txt_password.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_password.Border.BorderTopWidth = 1;
            this.txt_password.Border.Class = "TextBoxBorder";
            this.txt_password.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_password.Location = new Point(0x6e, 0x98);
            this.txt_password.Margin = new Padding(4);
            this.txt_password.Name = "txt_password";
            this.txt_password.PasswordChar = '*';
            this.txt_password.RightToLeft = RightToLeft.No;
            this.txt_password.Size = new Size(0x108, 0x16);
            this.txt_password.TabIndex = 5;

            // lbl_password
            this.lbl_password.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbl_password.BackgroundStyle.Class = "";
            this.lbl_password.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_password.Location = new Point(12, 0x9a);
            this.lbl_password.Margin = new Padding(4, 0, 4, 0);
            this.lbl_password.Name = "lbl_password";
            this.lbl_password.Size = new Size(0x5e, 20);
            this.lbl_password.TabIndex = 4;
            this.lbl_password.Text = "&Password";

            // cbo_tah_sql
            this.cbo_tah_sql.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbo_tah_sql.FormattingEnabled = true;
            this.cbo_tah_sql.Items.AddRange(new object[] {
            "(local)",
            "(local)\\SQLEXPRESS"});
            this.cbo_tah_sql.Location = new Point(0x6e, 0x5c);
            this.cbo_tah_sql.Margin = new Padding(4);
            this.cbo_tah_sql.Name = "cbo_tah_sql";
            this.cbo_tah_sql.RightToLeft = RightToLeft.No;
            this.cbo_tah_sql.Size = new Size(0xe6, 0x18);
            this.cbo_tah_sql.TabIndex = 1;
            this.cbo_tah_sql.SelectedIndexChanged += new EventHandler(this.cbo_tah_sql_SelectedIndexChanged);

            // pnl_connection
            this.pnl_connection.CanvasColor = SystemColors.Control;
            this.pnl_connection.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnl_connection.Controls.Add(this.lbl_footer);
            this.pnl_connection.Controls.Add(this.lbl_version);
            this.pnl_connection.Controls.Add(this.picbx_database);
            this.pnl_connection.Controls.Add(this.btnx_create_database);
            this.pnl_connection.Controls.Add(this.picbx_sql_server);
            this.pnl_connection.Controls.Add(this.picbx_database2);
            this.pnl_connection.Controls.Add(this.lbl_title);
            this.pnl_connection.Controls.Add(this.btnx_getsql);
            this.pnl_connection.Controls.Add(this.btnx_test_connection);
            this.pnl_connection.Controls.Add(this.cbo_tah_sql);
            this.pnl_connection.Controls.Add(this.txt_message);
            this.pnl_connection.Controls.Add(this.txt_password);
            this.pnl_connection.Controls.Add(this.cbo_db_sql);
            this.pnl_connection.Controls.Add(this.txt_username);
            this.pnl_connection.Controls.Add(this.lbl_message);
            this.pnl_connection.Controls.Add(this.lbl_database);
            this.pnl_connection.Controls.Add(this.lbl_username);
            this.pnl_connection.Controls.Add(this.lbl_password);
            this.pnl_connection.Controls.Add(this.lbl_server);
            this.pnl_connection.Controls.Add(this.pnlx1);
            this.pnl_connection.Dock = DockStyle.Fill;
            this.pnl_connection.Location = new Point(0, 0);
            this.pnl_connection.Name = "pnl_connection";
            this.pnl_connection.Size = new Size(0x19f, 0x188);
            this.pnl_connection.Style.Alignment = StringAlignment.Center;
            this.pnl_connection.Style.BackColor1.Color = Color.AliceBlue;
            this.pnl_connection.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnl_connection.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnl_connection.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnl_connection.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnl_connection.Style.GradientAngle = 90;
            this.pnl_connection.TabIndex = 0;

            // lbl_version
            this.lbl_version.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbl_version.BackgroundStyle.Class = "";
            this.lbl_version.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_version.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.lbl_version.Location = new Point(0x96, 0x38);
            this.lbl_version.Margin = new Padding(4);
            this.lbl_version.Name = "lbl_version";
            this.lbl_version.Size = new Size(0xfa, 20);
            this.lbl_version.TabIndex = 15;
            this.lbl_version.Text = "Version";
            this.lbl_version.TextAlignment = StringAlignment.Far;

            // picbx_database
            this.picbx_database.BackgroundStyle.Class = "";
            this.picbx_database.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.picbx_database.Image = Properties.Resources.database_reflection;
            this.picbx_database.Location = new Point(0x38, 9);
            this.picbx_database.Name = "picbx_database";
            this.picbx_database.Size = new Size(0x58, 0x3f);
            this.picbx_database.TabIndex = 16;

            // btnx_create_database
            this.btnx_create_database.AccessibleRole = AccessibleRole.PushButton;
            this.btnx_create_database.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnx_create_database.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnx_create_database.Location = new Point(0x6e, 0xd4);
            this.btnx_create_database.Name = "btnx_create_database";
            this.btnx_create_database.Size = new Size(0x82, 0x1c);
            this.btnx_create_database.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnx_create_database.TabIndex = 8;
            this.btnx_create_database.Text = "ساخت دیتابیس جدید";
            this.btnx_create_database.Visible = true;
            this.btnx_create_database.Click += new EventHandler(this.btnx_create_database_Click);

            // picbx_sql_server
            this.picbx_sql_server.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.picbx_sql_server.Image = Properties.Resources.sql_server;
            this.picbx_sql_server.Location = new Point(0x38, 9);
            this.picbx_sql_server.Name = "picbx_sql_server";
            this.picbx_sql_server.Size = new Size(0x58, 0x3f);
            this.picbx_sql_server.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picbx_sql_server.TabIndex = 17;
            this.picbx_sql_server.TabStop = false;
            this.picbx_sql_server.Visible = false;

            // picbx_database2
            this.picbx_database2.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.picbx_database2.Image = Properties.Resources.database;
            this.picbx_database2.Location = new Point(0x38, 9);
            this.picbx_database2.Name = "picbx_database2";
            this.picbx_database2.Size = new Size(0x58, 0x3f);
            this.picbx_database2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picbx_database2.TabIndex = 18;
            this.picbx_database2.TabStop = false;

            // lbl_title
            this.lbl_title.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbl_title.BackgroundStyle.Class = "";
            this.lbl_title.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_title.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.lbl_title.Location = new Point(0x96, 0x14);
            this.lbl_title.Margin = new Padding(4);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Size = new Size(0xfa, 0x1e);
            this.lbl_title.TabIndex = 14;
            this.lbl_title.Text = "ارتباط با SQL";

            // btnx_getsql
            this.btnx_getsql.AccessibleRole = AccessibleRole.PushButton;
            this.btnx_getsql.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnx_getsql.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnx_getsql.Image = Properties.Resources.search;
            this.btnx_getsql.ImageFixedSize = new Size(16, 16);
            this.btnx_getsql.Location = new Point(0x15a, 0x5a);
            this.btnx_getsql.Name = "btnx_getsql";
            this.btnx_getsql.Size = new Size(0x1c, 0x1c);
            this.btnx_getsql.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnx_getsql.TabIndex = 2;
            this.btnx_getsql.Tooltip = "Find SQL servers";
            this.btnx_getsql.Click += new EventHandler(this.btnx_getsql_Click);

            // btnx_test_connection
            this.btnx_test_connection.AccessibleRole = AccessibleRole.PushButton;
            this.btnx_test_connection.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnx_test_connection.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnx_test_connection.Location = new Point(0xf4, 0xd4);
            this.btnx_test_connection.Name = "btnx_test_connection";
            this.btnx_test_connection.Size = new Size(0x82, 0x1c);
            this.btnx_test_connection.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnx_test_connection.TabIndex = 9;
            this.btnx_test_connection.Text = "اتصال جدید به دیتابیس";
            this.btnx_test_connection.Click += new EventHandler(this.btnx_test_connection_Click);

            // txt_message
            this.txt_message.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txt_message.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_message.Border.BorderBottomWidth = 1;
            this.txt_message.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txt_message.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_message.Border.BorderLeftWidth = 1;
            this.txt_message.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_message.Border.BorderRightWidth = 1;
            this.txt_message.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_message.Border.BorderTopWidth = 1;
            this.txt_message.Border.Class = "TextBoxBorder";
            this.txt_message.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_message.Multiline = true;
            this.txt_message.ReadOnly = true;
            this.txt_message.Location = new Point(0x6e, 0xf8);
            this.txt_message.Margin = new Padding(4);
            this.txt_message.Name = "txt_message";
            this.txt_message.RightToLeft = RightToLeft.No;
            this.txt_message.Size = new Size(0x108, 0x32);
            this.txt_message.TabIndex = 11;

            // lbl_message
            this.lbl_message.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbl_message.BackgroundStyle.Class = "";
            this.lbl_message.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_message.Location = new Point(12, 0xfa);
            this.lbl_message.Margin = new Padding(4, 0, 4, 0);
            this.lbl_message.Name = "lbl_message";
            this.lbl_message.Size = new Size(0x5e, 20);
            this.lbl_message.TabIndex = 10;
            this.lbl_message.Text = "آخرین اتصال:";

            // pnlx1
            this.pnlx1.CanvasColor = SystemColors.Control;
            this.pnlx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlx1.Controls.Add(this.btnx_save);
            this.pnlx1.Dock = DockStyle.Bottom;
            this.pnlx1.Location = new Point(0, 0x158);
            this.pnlx1.Name = "pnlx1";
            this.pnlx1.Size = new Size(0x19f, 0x30);
            this.pnlx1.Style.Alignment = StringAlignment.Center;
            this.pnlx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlx1.Style.GradientAngle = 90;
            this.pnlx1.TabIndex = 13;

            // btnx_save
            this.btnx_save.AccessibleRole = AccessibleRole.PushButton;
            this.btnx_save.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnx_save.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnx_save.Location = new Point(0x12b, 8);
            this.btnx_save.Name = "btnx_save";
            this.btnx_save.Size = new Size(0x6f, 0x20);
            this.btnx_save.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnx_save.TabIndex = 0;
            this.btnx_save.Text = "ساخت اتصال جدید";
            this.btnx_save.Click += new EventHandler(this.btnx_save_Click);

            // mnu_strp
            this.mnu_strp.Items.AddRange(new ToolStripItem[] {
            this.tlsmenuitm_program_data_settings});
            this.mnu_strp.Location = new Point(0, 0);
            this.mnu_strp.Name = "mnu_strp";
            this.mnu_strp.Size = new Size(0x19f, 0x18);
            this.mnu_strp.TabIndex = 1;
            this.mnu_strp.Text = "mnu_strp";
            this.mnu_strp.Visible = false;

            // tlsmenuitm_program_data_settings
            this.tlsmenuitm_program_data_settings.Name = "tlsmenuitm_program_data_settings";
            this.tlsmenuitm_program_data_settings.ShortcutKeys = (Keys)(Keys.Control | Keys.S);
            this.tlsmenuitm_program_data_settings.Size = new Size(0x80, 20);
            this.tlsmenuitm_program_data_settings.Text = "تنظیمات پایگاه داده";
            this.tlsmenuitm_program_data_settings.Click += new EventHandler(this.tlsmenuitm_program_data_settings_Click);

            // lbl_footer
            this.lbl_footer.BackgroundStyle.Class = "";
            this.lbl_footer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_footer.Location = new Point(12, 0x134);
            this.lbl_footer.Name = "lbl_footer";
            this.lbl_footer.Size = new Size(0x16a, 0x14);
            this.lbl_footer.TabIndex = 12;

            // frm_sql_connection
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(0x19f, 0x188);
            this.Controls.Add(this.mnu_strp);
            this.Controls.Add(this.pnl_connection);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MainMenuStrip = this.mnu_strp;
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_sql_connection";
            this.RightToLeft = RightToLeft.No;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ارتباط با SQL";
            this.Load += new EventHandler(this.frm_sql_connection_Load);

            this.pnl_connection.ResumeLayout(false);
            ((ISupportInitialize)(this.picbx_sql_server)).EndInit();
            ((ISupportInitialize)(this.picbx_database2)).EndInit();
            this.pnlx1.ResumeLayout(false);
            this.mnu_strp.ResumeLayout(false);
            this.mnu_strp.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
