using System.Data;

namespace TimeWork
{
    public partial class report_
    {
        /// <summary>
        /// The shift id of each day from sdate to edate (Persian dates, both included) under the rotation ro_id:
        /// its shifts (tbl_shift_rotatory, in id order) taken in turn, one a day from sdate; "" for every day when
        /// the rotation has none.
        /// </summary>
        public string[] get_variable(string ro_id, string sdate, string edate)
        {
            DataTable dt = new MSSQL().Select("select shift_id from tbl_shift_rotatory where rotatory_id = @ro order by id", "@ro", fnc.cint(ro_id));
            int days = fnc.get2dateToDay(edate, sdate) + 1;
            string[] vm = new string[days < 0 ? 0 : days];
            for (int i = 0; i < vm.Length; i++)
                vm[i] = dt.Rows.Count == 0 ? "" : fnc.cstr(dt.Rows[i % dt.Rows.Count]["shift_id"]);
            return vm;
        }
    }
}
