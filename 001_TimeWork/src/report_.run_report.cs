using System.Data;

namespace TimeWork
{
    public partial class report_
    {
        /// <summary>
        /// The rule steps (report_.lid_mid_and_rull.cs's add/change/delete of a rule's intervals) on the sub-report rows:
        /// a length of 0 means every matching interval.
        /// </summary>
        static class Run_report
        {
            public static void output_rull(report_ rep, int ni, string date, int time1, int time2, int lenght, string detail, string kind, string data)
            {
                rep.add_list(ni, date, time1, time2, lenght, detail, kind, data);
            }

            public static void change_rull(report_ rep, string date, string kind, string new_kind, int lenght, string detail)
            {
                rep.edit_list(date, kind, new_kind, lenght == 0 ? int.MinValue : lenght, detail);
            }

            public static void delete_rull(report_ rep, string date, string kind, int value, string detail)
            {
                rep.delete_list(date, kind, value == 0 ? int.MinValue : value, detail);
            }
        }

        /// <summary>Marks on a day row: the colour of an interval's cell.</summary>
        static class ReportViewer
        {
            /// <summary>Sets column of the day row to value (nothing when the row or column is not there).</summary>
            public static void todo(DataRow row, string column, string value)
            {
                if (row != null && row.Table.Columns.Contains(column)) row[column] = value;
            }
        }
    }
}
