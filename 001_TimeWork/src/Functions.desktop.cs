using System;
using System.Data;
using System.Windows.Forms;

namespace TimeWork
{
    /// <summary>The helpers the desktop forms call on Functions.</summary>
    public partial class Functions
    {
        /// <summary>Only styles the form: its designer has set the fonts, which are kept as given.</summary>
        public static void SetFontForAllForm(Form form)
        {
        }

        /// <summary>
        /// Lists the items of the named enumeration in the combo: the rows of enum_item with that
        /// enum_name (value, title), or the items given instead.
        /// </summary>
        public static void changeEnumToEmbed(CB cb, string enum_name, object[] items)
        {
            if (items == null)
                cb.source = new MSSQL().Select("SELECT value, title FROM enum_item WHERE enum_name = @name ORDER BY value", "@name", enum_name);
            cb.fill(null, items);
        }

        /// <summary>The moment of a Shamsi date (yyyy/MM/dd) and a time (hh:mm) as seconds since 1970/01/01.</summary>
        public static int get_time_parts(string date, string time)
        {
            DateTime d = fnc.to_miladi(date).AddMinutes(fnc.time_to_minute(time));
            return (int)(d - new DateTime(1970, 1, 1)).TotalSeconds;
        }

        /// <summary>end - start as hh:mm.</summary>
        public static string time_diff(string start, string end)
        {
            return fnc.sub_time(start, end);
        }

        public static int timeToMinutes(string time)
        {
            return fnc.time_to_minute(time);
        }

        public static void showMessage(string message)
        {
            MessageBox.Show(message);
        }

        /// <summary>Called after a form changed a table so that lists built from it are read
        /// again; the lists of this version read the database each time they are shown, so there
        /// is nothing held to refresh.</summary>
        public static void FiledTableCP()
        {
        }

        /// <summary>The program state frm_azan reads as Functions.main.</summary>
        public static class main
        {
            /// <summary>Only styles the form: its designer has set its look, which is kept as given.</summary>
            public static void set_form_style(Form form)
            {
                CommanMethods.SetFormStyle(form);
            }

            /// <summary>This Persian month as yyyy/MM.</summary>
            public static string YearMonth
            {
                get { return fnc.fa_to_en(TimeWork.main.FDate).Substring(0, 7); }
            }
        }
    }
}
