using System.Collections.Generic;
using System.Data;

namespace TimeWork
{
    /// <summary>
    /// The workflow that a form's rows (table_id) go by for a kind of request (os_pr_row_id), and its receivers
    /// (page_report_workflow in default.aspx.cs): the row of table workflow for the pair, its users in recivers.
    /// </summary>
    public partial class workflow
    {
        /// <summary>The workflow of table_id and os_pr_row_id and its receivers (os_user_id); workflow_id 0 when none.</summary>
        public static wf_nod_ wftb(string table_id, string os_pr_row_id)
        {
            wf_nod_ wf = new wf_nod_();
            wf.recivers = new List<string>();
            wf.recivers_readonly = new List<string>();
            wf.recivers_sms = new List<string>();
            wf.next_workflow_nod_id = new List<string>();
            DataTable dt = new MSSQL().Select("select w_workflow_id, recivers from workflow where table_id = @t and os_pr_row_id = @r",
                "@t", table_id, "@r", os_pr_row_id);
            if (dt.Rows.Count == 0)
                return wf;
            wf.workflow_id = fnc.cint(fnc.cstr(dt.Rows[0]["w_workflow_id"]));
            foreach (string reciver in fnc.cstr(dt.Rows[0]["recivers"]).Split(','))
                if (reciver != "" && !wf.recivers.Contains(reciver))
                    wf.recivers.Add(reciver);
            return wf;
        }

        /// <summary>The same, with the pair given as the keys "table_id" and "os_pr_row_id".</summary>
        public static wf_nod_ wftb(Dictionary<string, object> wftb_)
        {
            return wftb(fnc.cstr(wftb_["table_id"]), fnc.cstr(wftb_["os_pr_row_id"]));
        }
    }
}
