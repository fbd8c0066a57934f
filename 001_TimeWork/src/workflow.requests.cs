using System.Collections.Generic;
using System.Data;

namespace TimeWork
{
    /// <summary>
    /// The routing of a request by levels (the cartable, ws_mail.save_accept): the receivers that the routing pages
    /// (user_sender_new, user_reciver_new: tbl_user_reciver) set for a sender and a kind of request at a level.
    /// workflow.cs (the node engine) is out of the build; wf_nod_ is built here once, as workflow.cs writes it.
    /// </summary>
    public partial class workflow
    {
        public struct wf_nod_
        {
            public string msg;
            public bool cancel;
            public bool store;
            public bool end;
            public List<string> next_workflow_nod_id;
            public List<string> recivers;
            public List<string> recivers_sms;
            public List<string> recivers_readonly;
            public int level_id;
            public int workflow_id;
        }

        /// <summary>
        /// The receivers of the requests of kind request_id that prow sends, at level_id: those who answer them
        /// (recivers, also told by SMS) and those who only see them (recivers_readonly), each with an empty node;
        /// store when no one answers at that level (the routing has ended).
        /// </summary>
        public static wf_nod_ get_wf_level_id(string prow, string prow_reciver, string prow_reciver_next, string request_id, int level_id)
        {
            wf_nod_ wf = new wf_nod_();
            wf.recivers = new List<string>();
            wf.recivers_readonly = new List<string>();
            wf.recivers_sms = new List<string>();
            wf.next_workflow_nod_id = new List<string>();
            wf.level_id = level_id;
            string kind = "%," + request_id + ",%";
            foreach (DataRow r in new MSSQL().Select("select " + basic.reciver + ", " + basic.request_id + ", " + basic.request_id_read_only + " from " + basic.tb +
                " where " + basic.sender + " = @p and " + basic.level_id + " = @l and (" + basic.request_id + " like @k or " + basic.request_id_read_only + " like @k)",
                "@p", prow, "@l", level_id, "@k", kind).Rows)
            {
                foreach (string reciver in fnc.cstr(r[basic.reciver]).Split(','))
                {
                    if (reciver == "" || wf.recivers.Contains(reciver) || wf.recivers_readonly.Contains(reciver))
                        continue;
                    if (("," + fnc.cstr(r[basic.request_id]) + ",").Contains("," + request_id + ","))
                    {
                        wf.recivers.Add(reciver);
                        wf.recivers_sms.Add(reciver);
                    }
                    else
                        wf.recivers_readonly.Add(reciver);
                    wf.next_workflow_nod_id.Add("");
                }
            }
            wf.store = wf.recivers.Count == 0;
            return wf;
        }
    }
}
