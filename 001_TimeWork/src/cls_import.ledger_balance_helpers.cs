using System;
using System.Data;
using System.Drawing.Printing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

// The helpers of the opening and repair balance import (cls_import.ledger_balances): the sheet's columns, its values and
// dates, the balance (factor) tables of the three ledgers and their documents (tmpdoc).
namespace TimeWork
{
    // The columns of the imported sheet, in the order the program chose for it: person, number (vn),
    // date, balance, its temporary part (kh), its inventory part, then the warehouse, accounting, first,
    // series and number of its documents.
    public static class clm_excel_def
    {
        public const int col_vamande_no_person = 0;
        public const int col_vamande_no_number = 1;
        public const int col_vamande_date = 2;
        public const int col_vamande_value = 3;
        public const int col_vamande_value_tmp_kh = 4;
        public const int col_vamande_value_inventory = 5;
        public const int col_doc_wh = 6;
        public const int col_doc_acc = 7;
        public const int col_doc_start = 8;
        public const int col_doc_serie = 9;
        public const int col_doc_number = 10;
    }

    // The three ledgers a balance is imported into; each is the prefix of its table (kfactor, tfactor, zfactor).
    public static class clsc
    {
        public const string type_import_k = "k";
        public const string type_import_t = "t";
        public const string type_import_z = "z";

        /// <summary>The text in the program's language (its texts are written in it).</summary>
        public static string get_language(string text)
        {
            return text;
        }
    }

    // The kind of an imported balance's rows, chosen once: the program writes and reads it as vamande.
    public static class cmnd
    {
        public static string vamande()
        {
            return "vamande";
        }

        public static class connect_db_factor
        {
            /// <summary>
            /// Posts a balance into column index of type_'s factor row of period and date (made when there is
            /// none): expr names its columns by number and its values plainly ("5+120+6-20" sets c5 to
            /// c5 + 120 + c6 - 20).
            /// </summary>
            public static int up_vamande_by_index(int period, int index, int date, string type_, string expr)
            {
                string[] p = expr.Split(new char[] { '+' }, 3);
                int minus = p[2].IndexOf('-');
                string col2 = p[2].Substring(0, minus), value2 = p[2].Substring(minus + 1);
                MSSQL db = new MSSQL();
                string table = type_ + "factor";
                db.DoCommand("IF NOT EXISTS (SELECT 1 FROM " + table + " WHERE period = @period AND date_sabt = @date AND kind = @kind) " +
                    "INSERT INTO " + table + " (period, date_sabt, kind) VALUES (@period, @date, @kind)",
                    "@period", period, "@date", date, "@kind", vamande());
                return db.DoCommand("UPDATE " + table + " SET c" + int.Parse(p[0]) + " = c" + int.Parse(p[0]) + " + @v1 + c" + int.Parse(col2) + " - @v2 " +
                    "WHERE period = @period AND date_sabt = @date AND kind = @kind",
                    "@v1", long.Parse(p[1]), "@v2", long.Parse(value2), "@period", period, "@date", date, "@kind", vamande());
            }

            /// <summary>The rows of type_'s factor table of period and date.</summary>
            public static DataTable dt_current_with_factor(string type_, int period, int date)
            {
                return new MSSQL().Select("SELECT * FROM " + type_ + "factor WHERE period = @period AND date_sabt = @date", "@period", period, "@date", date);
            }

            /// <summary>How many documents type_'s factor rows are in.</summary>
            public static int return_count_doc(string type_)
            {
                DataTable dt = new MSSQL().Select("SELECT COUNT(DISTINCT number) FROM " + type_ + "factor");
                return dt.Rows.Count > 0 ? Convert.ToInt32(dt.Rows[0][0]) : 0;
            }
        }
    }

    public static class cdoc
    {
        /// <summary>The type of a warehouse document of an opening balance (tmpdoc.doc_type).</summary>
        public const string doc_type_N2 = "N2";
        /// <summary>The type of the z (retail) ledger's document.</summary>
        public const string doc_type_Z = "Z";
    }

    public static class int_mgr
    {
        public static bool is_numeric(string s)
        {
            long v;
            return long.TryParse((s ?? "").Trim(), out v);
        }

        /// <summary>
        /// The Julian day number of a sheet date: a spreadsheet serial day (OLE Automation date) or a Persian
        /// yyyy/mm/dd.
        /// </summary>
        public static int date_juliyan_int(string date)
        {
            long serial;
            DateTime d;
            if (long.TryParse(date.Trim(), out serial))
                d = DateTime.FromOADate(serial);
            else
            {
                string[] p = date.Trim().Split('/');
                d = new PersianCalendar().ToDateTime(int.Parse(p[0]), int.Parse(p[1]), int.Parse(p[2]), 0, 0, 0, 0);
            }
            return (int)(d.Date - new DateTime(1899, 12, 30)).TotalDays + 2415019;
        }

        /// <summary>A number written with its minus sign behind or in brackets ("120-", "(120)"): its negative; else its digits.</summary>
        public static int int_subtraction_2(string s)
        {
            int v = Convert.ToInt32(str_mgr.str_not_number(s));
            return s.Contains("-") || s.Contains("(") ? -v : v;
        }
    }

    public static class str_mgr
    {
        /// <summary>True when there is no text.</summary>
        public static bool checkstr(string s)
        {
            return string.IsNullOrWhiteSpace(s);
        }

        /// <summary>The digits of s (a number written with other signs among them).</summary>
        public static string str_not_number(string s)
        {
            StringBuilder b = new StringBuilder();
            foreach (char c in s ?? "")
                if (char.IsDigit(c))
                    b.Append((int)char.GetNumericValue(c));
            return b.ToString();
        }
    }

    public static class format_local
    {
        static DateTime day(int julian)
        {
            return new DateTime(1899, 12, 30).AddDays(julian - 2415019);
        }

        /// <summary>The period (Persian year) of a Julian day.</summary>
        public static int date_period(int julian)
        {
            return new PersianCalendar().GetYear(day(julian));
        }

        /// <summary>The Persian month of a Julian day.</summary>
        public static int date_month_no(int julian)
        {
            return new PersianCalendar().GetMonth(day(julian));
        }

        /// <summary>A Julian day as the program's date text (yyyy/mm/dd, Persian).</summary>
        public static string date_text(int julian)
        {
            return fnc.to_shamsi(day(julian));
        }
    }

    // The import's stored values (settings: name, value) and its messages.
    public static class global_var
    {
        public static void set_value(string name, object value)
        {
            new MSSQL().DoCommand("IF EXISTS (SELECT 1 FROM settings WHERE name = @name) UPDATE settings SET value = @value WHERE name = @name " +
                "ELSE INSERT INTO settings (name, value) VALUES (@name, @value)", "@name", name, "@value", value + "");
        }

        public static string get_value(string name)
        {
            DataTable dt = new MSSQL().Select("SELECT value FROM settings WHERE name = @name", "@name", name);
            return dt.Rows.Count > 0 ? dt.Rows[0][0] + "" : "";
        }

        public static void message_err(string text)
        {
            Message.error(text);
        }

        public static void message_ok(string text)
        {
            Message.ok(text);
        }
    }

    public static class message_
    {
        public static void show(string text)
        {
            MessageBox.Show(text);
        }
    }

    /// <summary>The trace of the import: a row it passes over, or why.</summary>
    public static class tb
    {
        public static void print(string text)
        {
            fnc.log("cls_import", text);
        }
    }

    // The names of an import's chosen values (its period and the percent its documents are numbered by).
    public static class cls_history
    {
        public const string period = "period";
        public const string percent = "percent";
    }

    public static class cls_history_excel
    {
        public const string period = cls_history.period;
        public const string percent = cls_history.percent;

        /// <summary>The value chosen for the sheet's import under name (stored as import_&lt;name&gt; by global_var).</summary>
        public static string get_value(DataGridView dgv, string name)
        {
            return global_var.get_value("import_" + name);
        }
    }

    /// <summary>The last document posted (its date, number and kind), kept in settings.</summary>
    public static class last_sanad_check
    {
        public static void update_date(int julian)
        {
            global_var.set_value("last_sanad_date", julian);
        }

        public static void update_doc(int number)
        {
            global_var.set_value("last_sanad_doc", number);
        }

        public static void update_type()
        {
            global_var.set_value("last_sanad_type", cmnd.vamande());
        }
    }

    public static class tb_prsnl_info
    {
        /// <summary>The date (a Julian day) the import's commands are dated on.</summary>
        public static int date_cmnd;

        public static void date_set_cmnd(int julian)
        {
            date_cmnd = julian;
        }
    }

    // The documents (tmpdoc) of the imported balances.
    public static class active_operation
    {
        public static int add_tmp_doc_steel(int date, int steel, int period, string type_, bool printed, string description)
        {
            return add(date, steel, period, type_, cdoc.doc_type_N2, printed, description);
        }

        public static int add_tmp_doc_z_steel(int date, int steel, int period, string type_, bool printed)
        {
            return add(date, steel, period, type_, cdoc.doc_type_Z, printed, "");
        }

        static int add(int date, int steel, int period, string type_, string doc_type, bool printed, string description)
        {
            return new MSSQL().DoCommand("INSERT INTO tmpdoc (doc_no, date_sabt, steel, period, type, doc_type, printed, description) " +
                "VALUES ((SELECT ISNULL(MAX(doc_no), 0) + 1 FROM tmpdoc), @date, @steel, @period, @type, @doc_type, @printed, @description)",
                "@date", date, "@steel", steel, "@period", period, "@type", type_, "@doc_type", doc_type, "@printed", printed ? 1 : 0, "@description", description);
        }
    }

    public static class print_mod
    {
        /// <summary>Set while the import prints person by person: the printer chosen once serves them all.</summary>
        public static bool contin_print_person = false;
        static PrinterSettings printer;

        /// <summary>The documents (tmpdoc) of type_ with the warehouse serial steel in period, of doc_type.</summary>
        public static MyUserControls.MyTable.sql_table tbl_print_document_steel(string type_, int steel, int period, string doc_type)
        {
            MyUserControls.MyTable.sql_table t = new MyUserControls.MyTable.sql_table();
            t.Merge(new MSSQL().Select("SELECT * FROM tmpdoc WHERE type = @type AND steel = @steel AND period = @period AND doc_type = @doc_type",
                "@type", type_, "@steel", steel, "@period", period, "@doc_type", doc_type));
            return t;
        }

        /// <summary>Prints the balance rows of kind with the document number (of every ledger).</summary>
        public static void print_document_persom(string kind, int number, string doc_type)
        {
            DataTable dt = new MSSQL().Select(
                "SELECT 'k' AS ledger, kfactor.* FROM kfactor WHERE kind = @kind AND number = @number UNION ALL " +
                "SELECT 't', tfactor.* FROM tfactor WHERE kind = @kind AND number = @number UNION ALL " +
                "SELECT 'z', zfactor.* FROM zfactor WHERE kind = @kind AND number = @number", "@kind", kind, "@number", number);
            if (!contin_print_person || printer == null)
                printer = new PrinterSettings();
            contin_print_person = true;
            using (Form f = new Form())
            using (DataGridView grid = new DataGridView())
            {
                f.Controls.Add(grid);
                grid.DataSource = dt;
                f.CreateControl();
                grid.CreateControl();
                desktop_print.grid(printer, grid, doc_type + " " + number, kind);
            }
        }
    }
}

namespace MyUserControls
{
    public class MyTable
    {
        /// <summary>The rows a query answered.</summary>
        public class sql_table : DataTable
        {
            public int n_row()
            {
                return Rows.Count;
            }
        }
    }
}
