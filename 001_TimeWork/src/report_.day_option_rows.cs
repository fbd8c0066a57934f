/*
 * Adds to report_ an array-of-rows field shared by its other partial files.
 */
using System.Data;

namespace TimeWork
{
    public partial class report_
    {

        private DataRow[] dr_day_option;



      
    }
}
