using System;
using System.Collections;

namespace TimeWork
{
    public partial class frm_oncall
    {
        /// <summary>
        /// Saves the person's on-call choice for the date in qhfotbl, the table the form loads from:
        /// per shift 1 when the left-column box (B) is checked, 2 for the right-column box (A), 0
        /// for neither, as frm_oncall_Load reads them back. The row of that person and date is
        /// replaced; OK tells the caller that something was saved.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            Hashtable ht = new Hashtable();
            ht.Add("@prow", this.prow);
            ht.Add("@odate", this.date);
            ht.Add("@state1", this.chkShift1B.Checked ? "1" : this.chkShift1A.Checked ? "2" : "0");
            ht.Add("@state2", this.chkShift2B.Checked ? "1" : this.chkShift2A.Checked ? "2" : "0");
            ht.Add("@state3", this.chkShift3B.Checked ? "1" : this.chkShift3A.Checked ? "2" : "0");
            MSSQL db = new MSSQL();
            db.DoCommand("DELETE FROM qhfotbl WHERE prow=@prow AND odate=@odate", ht);
            db.DoCommand("INSERT INTO qhfotbl (prow, odate, state1, state2, state3) VALUES (@prow, @odate, @state1, @state2, @state3)", ht);
            this.OK = true;
            this.Close();
        }
    }
}
