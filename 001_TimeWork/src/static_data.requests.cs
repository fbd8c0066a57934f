using System.Web;

namespace TimeWork
{
    /// <summary>The codes and separators of the leave lists and the in-day permission page.</summary>
    public static class static_data
    {
        // The program chose these: the separators of a posted form (rows, then name and value) are the
        // characters 254 and 255 that page_permission_daily splits by; the codes below are stored in
        // permission.kind, permission.status and permission.source_type and read back by the lists.

        /// <summary>Parts a posted form into its fields.</summary>
        public const char rowSplit = (char)254;
        /// <summary>Parts a field into its name and value.</summary>
        public const char colSplit = (char)255;

        /// <summary>The kind of list a page searches.</summary>
        public enum Search_Type { daily = 1, inday_range = 2 }

        /// <summary>The state of a permission row: entered by a user, or an entry that changed a customer's state.</summary>
        public enum calc_in_day_status { customer = 0, change_status_customer = 1 }

        /// <summary>The kinds of permission rows: hour kinds from kind_penalty_hours up.</summary>
        public enum in_day { kind_unset = 0, kind_permission_daily = 1, kind_penalty_hours = 2, kind_permission_inday_range = 3 }

        /// <summary>The period a list opens with (the first day of this month to today) and its page size.</summary>
        public static void getLoad(HttpContext context, out string sdate, out string edate, out int pageSize)
        {
            edate = fnc.date_shamsi();
            sdate = edate.Substring(0, 8) + "01";
            pageSize = 50;
        }
    }
}
