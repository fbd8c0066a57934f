/*
 * Works out who a request goes to next by walking workflow definitions held in database tables.
 * initial() must run first: it fills the static dt_workflow and dt_workflow_link tables that
 * find_start and find_next filter in memory. find_start picks a workflow for the request type and
 * collects receivers from its nodes. find_next walks on from one node, calling itself for
 * auto-accepted distribution steps and for linked branches chosen by check_condition. Results
 * travel in a wf_nod_ value whose lists are merged across these calls, and some activities send
 * SMS messages directly as a side effect.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TimeWork
{
    public partial class workflow
    {
        public workflow() { }
        #region init
        /// <summary>
        /// Filtered with Select by find_start; dt_workflow_link is filtered by both find methods.
        /// Both stay empty until initial() succeeds, so before that every Select returns no rows.
        /// </summary>
        public static DataTable dt_workflow = new DataTable();
        public static DataTable dt_workflow_link = new DataTable();
        public static Dictionary<int, string> dic_all_shift = new Dictionary<int, string>();
        #endregion

        /// <summary>
        /// Reloads both shared tables through a fresh database object. Any exception is swallowed,
        /// so a failed load leaves whatever the tables held before, which is empty tables on first
        /// use.
        /// </summary>
        public static void initial()
        {
            try
            {
                var dbs = statical.dbs_factory();
                dt_workflow = dbs.ReadDataTable(StaticVariables.formWorkflowScript);
                dt_workflow_link = dbs.ReadDataTable(StaticVariables.formWorkflowLinkScript);
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Finds the first usable workflow for the request type in dic_mail. The current user from
        /// statical.get_prow stands in as sender, receiver and acting user. The request-type query
        /// must return at least one row, because its five acl columns are read from Rows[0] and
        /// feed the workflow filter.
        /// </summary>
        public static wf_nod_ find_start(Dictionary<string, object> dic_mail) 
        {
            string request_type_id = dic_mail[StaticVariables.keyRequestTypeId].ToString();
            string staff_recive = statical.get_prow();
            var dbs = statical.dbs_factory();
            wf_nod_ wf_nod = new wf_nod_();

            wf_nod.recivers = new List<string>();
            wf_nod.recivers_readonly = new List<string>();
            wf_nod.recivers_sms = new List<string>();
            wf_nod.next_workflow_nod_id = new List<string>();

            var dr = dbs.ReadDataTable(StaticVariables.expressionRequestTypeIdScript + request_type_id);
            var dr_acl_edit = dr.Rows[0]["acl_edit"].ToString();
            var dr_acl_complete = dr.Rows[0]["acl_complete"].ToString();
            var dr_acl_sms = dr.Rows[0]["acl_sms"].ToString();
            var dr_acl_forward = dr.Rows[0]["acl_forward"].ToString();
            var dr_acl_back = dr.Rows[0]["acl_back"].ToString();

            // Builds the flow id list for this request type with the current user as both sender
            // and receiver. The keyFlowId values are joined, then flowIdSeparator is replaced by
            // filterFlowIds so the list can be spliced into the filter below.
            string flow_id = statical.replace(statical.join(dbs.ReadDataTable(StaticVariables.findwWfIdFromRequestDataFlowScript + request_type_id + StaticVariables.keyStaffSender + staff_recive + StaticVariables.keyStaffRecive + staff_recive + StaticVariables.findwWfIdScriptEnd), StaticVariables.keyFlowId), StaticVariables.flowIdSeparator, StaticVariables.filterFlowIds);
            // The filter repeats the request type and acl conditions twice: once with the plain
            // prefixes and once with the Or prefixes, where the flow list has flowIdQuote
            // replaced. Rows come back sorted by keyWorkflowId, which fixes the order in which the
            // loop tries workflows.
            var dt_workflow_rows = dt_workflow.Select(StaticVariables.filterRequestType + request_type_id +
                                                         StaticVariables.filterAclEdit + dr_acl_edit +
                                                         StaticVariables.filterAclComplete + dr_acl_complete +
                                                         StaticVariables.filterAclSms + dr_acl_sms +
                                                         StaticVariables.filterAclForward + dr_acl_forward +
                                                         StaticVariables.filterFlowIds + flow_id +
                                                         StaticVariables.filterAclBack + dr_acl_back +
                                                         StaticVariables.filterOrRequestType + request_type_id +
                                                         StaticVariables.filterOrAclEdit + dr_acl_edit +
                                                         StaticVariables.filterOrAclComplete + dr_acl_complete +
                                                         StaticVariables.filterOrAclSms + dr_acl_sms +
                                                         StaticVariables.filterOrAclForward + dr_acl_forward +
                                                         StaticVariables.filterOrFlowIds + statical.replace(flow_id, StaticVariables.flowIdQuote, StaticVariables.flowIdQuoteReplace) +
                                                         StaticVariables.filterOrAclBack + dr_acl_back +
                                                         StaticVariables.filterRequestId + dic_mail[StaticVariables.keyRequestId].ToString() +
                                                         StaticVariables.filterEnd, StaticVariables.keyWorkflowId);

            // اون مواردی که بوسیله سیستم باید توسط تنها فرد گیرنده تایید شوند مشخص گردند
            int ii = 0;
            // Tries workflows in order and stops at the first one that is not rejected and yields
            // at least one receiver. A workflow that passes but has no receivers still sets
            // workflow_id. For example, if A passes with no receivers and B is rejected, the
            // result carries A's id and empty lists.
            while (ii < dt_workflow_rows.Count())
            {
                bool isokstaff_recive = (dt_workflow_rows[ii]["is_only_staff_recive"].ToString() == "1");
                bool isokstaff_sms = (dt_workflow_rows[ii]["use_sms"].ToString() == "1");
                // Nodes are read in node id order, so receivers and next node ids are appended in
                // that order.
                var dt = dbs.ReadDataTable("select * from " + StaticVariables.formWorkflowNodTable + " where " + StaticVariables.keyWorkflowId + "='" + dt_workflow_rows[ii][StaticVariables.keyWorkflowId] + "'" + " order by " + StaticVariables.keyWorkflowNodId);
                // Once false, the inner loop stops at the next node and this workflow's id is not
                // recorded. Receivers that earlier nodes of this workflow already added stay in
                // wf_nod.
                bool regension = true;
                int i = 0;
                while (i < dt.Rows.Count)
                {
                    if (!regension)
                        break;
                    string activity = dt.Rows[i][StaticVariables.keyActiveValue].ToString();
                    string acl_condition = dt.Rows[i]["acl_condition"].ToString();
                    string wflow_nod_id = dt.Rows[i][StaticVariables.keyWorkflowNodId].ToString();

                    if ((activity == StaticVariables.keyRequestTypeDistribution) || (activity == StaticVariables.keyRequestTypeComplete) || (activity == StaticVariables.keyRequestTypeAccept))
                    {
                        bool has_sms;
                        string sms_text;

                        // The result is split on commas, and empty entries are skipped. has_sms
                        // decides whether distribution receivers also go on the SMS list, and
                        // sms_text is the message used for accept nodes.
                        var aclconditionresult = ReplaceStatusCondition(staff_recive, staff_recive, staff_recive, acl_condition, out has_sms, out sms_text);
                        string staff_only = "";
                        statical.get_staff_recive(request_type_id, out staff_only);
                        // Rejects the workflow when a single receiver is configured and either the
                        // workflow demands that receiver and it is someone else, or the workflow
                        // uses SMS and that receiver is the current user. For example, with
                        // staff_only "7", current user "9" and is_only_staff_recive "1", the
                        // workflow is skipped.
                        if ((staff_only != "") && ((isokstaff_recive && staff_only != staff_recive) || (isokstaff_sms && staff_only == staff_recive)))
                        {
                            regension = false;
                        }
                        else
                        {
                            // Distribution adds editable receivers, complete adds read-only
                            // receivers, and accept sends an SMS at once. next_workflow_nod_id
                            // gets one entry per newly added receiver of either kind. Here that
                            // entry is the current node id, whereas find_next stores the row's
                            // next node id.
                            string[] prows = aclconditionresult.Split(new char[] { ',' });
                            for (int j = 0; j < prows.Length; j++)
                                if (prows[j] != "")
                                {
                                    if (activity == StaticVariables.keyRequestTypeDistribution)
                                    {
                                        if (!wf_nod.recivers.Contains(prows[j]))
                                        {
                                            wf_nod.recivers.Add(prows[j]);
                                            wf_nod.next_workflow_nod_id.Add(wflow_nod_id);
                                            if (has_sms)
                                                wf_nod.recivers_sms.Add(prows[j]);
                                        }
                                    }
                                    else if (activity == StaticVariables.keyRequestTypeComplete)
                                    {
                                        if (!wf_nod.recivers_readonly.Contains(prows[j]))
                                        {
                                            wf_nod.recivers_readonly.Add(prows[j]);
                                            wf_nod.next_workflow_nod_id.Add(wflow_nod_id);
                                        }
                                    }
                                    else
                                    {
                                        send_sms(prows[j], sms_text);
                                    }
                                }
                        }
                    }
                    else if (activity == StaticVariables.keyRequestTypeBack)
                    {
                        // The branch starts out cancelled with the cannot-forward message. Only a
                        // linked branch that find_next does not cancel clears it and merges that
                        // branch's lists and flags in. The link rows are those matching this node
                        // and the string that check_condition returns.
                        wf_nod.cancel = true;
                        wf_nod.msg = StaticVariables.errorWorkflowCannotForward;
                        var dr_condition = check_condition(acl_condition, dic_mail);
                        var dt_workflow_link_rows = dt_workflow_link.Select(StaticVariables.linkConditionFilter + dr_condition + StaticVariables.linkNodFilter + wflow_nod_id);
                        int ik = 0;
                        while (ik < dt_workflow_link_rows.Count())
                        {
                            // Passing keyRequestTypeBack as the receiver puts find_next in back
                            // mode. That switches its query script and turns off its auto-advance
                            // step.
                            var wf1 = find_next(staff_recive, staff_recive, StaticVariables.keyRequestTypeBack, dic_mail[StaticVariables.keyRequestId].ToString(), dt_workflow_link_rows[ik]["next_workflow_nod_id"].ToString(), dic_mail);
                            if (!wf1.cancel)
                            {
                                wf_nod.cancel = false;
                                wf_nod.msg = "";
                                statical.join(wf_nod.recivers, wf1.recivers);
                                statical.join(wf_nod.recivers_readonly, wf1.recivers_readonly);
                                statical.join(wf_nod.recivers_sms, wf1.recivers_sms);
                                statical.join(wf_nod.next_workflow_nod_id, wf1.next_workflow_nod_id);
                                wf_nod.store |= wf1.store;
                                wf_nod.end |= wf1.end;
                            }
                            ik++;
                        }
                    }
                    i++;
                }
                if (regension)
                {
                    // Recorded only for a workflow that was not rejected. A later passing workflow
                    // overwrites it, unless an earlier one already produced receivers and ended
                    // the loop.
                    wf_nod.workflow_id = statical.val(dt_workflow_rows[ii][StaticVariables.keyWorkflowId]);
                    if (wf_nod.recivers.Count > 0)
                        break;
                }
                ii++;
            }
            return wf_nod;
        }

        /// <summary>
        /// Collects the receivers of the steps after workflow_nod_id. prow_reciver doubles as a
        /// mode flag: equal to keyRequestTypeBack, it selects the distribution script and disables
        /// the recursive auto-advance below.
        /// </summary>
        public static wf_nod_ find_next(string prow, string prow_sender, string prow_reciver, string request_id, string workflow_nod_id, Dictionary<string, object> dic_mail)
        {
            var dbs = statical.dbs_factory();
            wf_nod_ wf_nod = new wf_nod_();

            wf_nod.level_id = 0;
            wf_nod.recivers = new List<string>();
            wf_nod.recivers_readonly = new List<string>();
            wf_nod.recivers_sms = new List<string>();
            wf_nod.next_workflow_nod_id = new List<string>();
            DataTable dt = new DataTable();
            if (prow_reciver == StaticVariables.keyRequestTypeBack)
                dt = dbs.ReadDataTable(StaticVariables.expressionRequestTypeDistributionScript + workflow_nod_id + StaticVariables.expressionWorkflowNodEnd);
            else
                dt = dbs.ReadDataTable(StaticVariables.expressionRequestTypeOtherScript + workflow_nod_id + StaticVariables.expressionWorkflowNodEnd);

            int i = 0;
            while (i < dt.Rows.Count)
            {
                string activity = dt.Rows[i][StaticVariables.keyActiveValue].ToString();
                string acl_condition = dt.Rows[i]["acl_condition"].ToString();
                string next_nod_id = dt.Rows[i]["next_workflow_nod_id"].ToString();
                if ((activity == StaticVariables.keyRequestTypeDistribution) || (activity == StaticVariables.keyRequestTypeComplete) || (activity == StaticVariables.keyRequestTypeAccept))
                {
                    bool has_sms;
                    string sms_text;

                    var aclconditionresult = ReplaceStatusCondition(prow, prow_sender, prow_reciver, acl_condition, out has_sms, out sms_text);
                    string[] prows = aclconditionresult.Split(new char[] { ',' });
                    for (int j = 0; j < prows.Length; j++)
                        if (prows[j] != "")
                        {
                            if (activity == StaticVariables.keyRequestTypeDistribution)
                            {
                                if (!wf_nod.recivers.Contains(prows[j]))
                                {
                                    wf_nod.recivers.Add(prows[j]);
                                    wf_nod.next_workflow_nod_id.Add(next_nod_id);
                                    if (has_sms)
                                        wf_nod.recivers_sms.Add(prows[j]);
                                }
                            }
                            else if (activity == StaticVariables.keyRequestTypeComplete)
                            {
                                if (!wf_nod.recivers_readonly.Contains(prows[j]))
                                {
                                    wf_nod.recivers_readonly.Add(prows[j]);
                                    wf_nod.next_workflow_nod_id.Add(next_nod_id);
                                }
                            }
                            else
                            {
                                send_sms(prows[j], sms_text);
                            }
                        }

                    // Auto-advance: outside back mode, a distribution row whose receivers include
                    // the receiver, or the sender when mail_sender_auto_accept is on, replaces
                    // wf_nod with the result for next_nod_id. Everything collected so far is
                    // discarded, and the remaining rows of dt then add to the replacement.
                    if ((prow_reciver != StaticVariables.keyRequestTypeBack) && (activity == StaticVariables.keyRequestTypeDistribution) && ((wf_nod.recivers.Contains(prow_reciver) || (wf_nod.recivers.Contains(prow_sender) && w_options.mail_sender_auto_accept))))
                        wf_nod = find_next(prow, prow_sender, prow_reciver, request_id, next_nod_id, dic_mail);
                }
                else if (activity == StaticVariables.keyRequestTypeBack)
                {
                    wf_nod.cancel = true;
                    wf_nod.msg = StaticVariables.errorWorkflowCannotForward;
                    var dr_condition = check_condition(acl_condition, dic_mail);
                    // The links are looked up by this row's next_nod_id, not by workflow_nod_id.
                    var dt_workflow_link_rows = dt_workflow_link.Select(StaticVariables.linkConditionFilter + dr_condition + StaticVariables.linkNodFilter + next_nod_id);
                    int ik = 0;
                    while (ik < dt_workflow_link_rows.Count())
                    {
                        var wf1 = find_next(prow, prow_sender, StaticVariables.keyRequestTypeBack, request_id, dt_workflow_link_rows[ik]["next_workflow_nod_id"].ToString(), dic_mail);
                        if (!wf1.cancel)
                        {
                            wf_nod.cancel = false;
                            wf_nod.msg = "";
                            statical.join(wf_nod.recivers, wf1.recivers);
                            statical.join(wf_nod.recivers_readonly, wf1.recivers_readonly);
                            statical.join(wf_nod.recivers_sms, wf1.recivers_sms);
                            statical.join(wf_nod.next_workflow_nod_id, wf1.next_workflow_nod_id);
                            wf_nod.store |= wf1.store;
                            wf_nod.end |= wf1.end;
                        }
                        ik++;
                    }
                }
                else if (activity == StaticVariables.keyRequestTypeSave)
                {
                    // A save row only sets the flag, and it counts as a successful result in the
                    // check below.
                    wf_nod.store = true;
                }
                else if (activity == StaticVariables.keyRequestTypeEnd)
                {
                    wf_nod.end = true;
                }
                i++;
            }

            // The result is cancelled when the node has no rows, or when it produced no receivers
            // and neither save nor end. For example, a node with only accept rows sends its SMS
            // messages but still comes back cancelled.
            if ((dt.Rows.Count == 0) || (!wf_nod.end && !wf_nod.store && (wf_nod.recivers.Count == 0) && (wf_nod.recivers_sms.Count == 0) && (wf_nod.recivers_readonly.Count == 0)))
            {
                wf_nod.cancel = true;
                wf_nod.msg = StaticVariables.errorWorkflowCannotForward;
            }
            return wf_nod;
        }

        /// <summary>
        /// Evaluates a condition expression against the request values and returns the result as
        /// text, or "" on failure. Text inside double quotes names keys of dic_mail. If any named
        /// key is missing, or DataTable.Compute throws, the method returns "".
        /// </summary>
        public static string check_condition(string str, Dictionary<string, object> dic_mail)
        {
            var ar = str.Split(new char[] { '\"' });
            List<string> l1 = new List<string>();
            int i = 0;
            // After splitting on '"', the odd indexes hold the quoted names: "amount">10 splits
            // into "", "amount", ">10", so only amount is collected. Each distinct name is kept
            // once.
            while (i < ar.Length)
            {
                i++;
                if (i >= ar.Length)
                    break;
                if (!l1.Contains(ar[i]))
                    l1.Add(ar[i]);
                i++;
            }
            try
            {
                i = 0;
                while (i < l1.Count)
                {
                    var r1 = l1[i];
                    if (r1 != "")
                        if (dic_mail.ContainsKey(r1))
                            str = statical.replace(str, "\"" + r1 + "\"", dic_mail[r1].ToString());
                        else
                            return "";
                    i++;
                }

                DataTable dt = new DataTable();
                str = statical.open_expression + str + statical.close_expression;
                // Literal getdate() text is replaced by the string statical.dbs() returns before
                // the expression reaches Compute.
                str = statical.replace(str, "getdate()", statical.dbs());
                str = statical.replace(str, statical.CharT, statical.nothing);
                #region IfEqual,if
                str = statical.replace(str, statical.IfEqualT, statical.if_equal_symbol);
                str = statical.replace(str, (statical.IfEqualT + '('), statical.if_equal_symbol);
                str = statical.replace(str, statical.IfT, statical.if_symbol);
                str = statical.replace(str, (statical.IfT + '('), statical.if_symbol);
                #endregion  
                str = statical.replace(str, statical.ifntT, statical.ifnt_symbol);
                str = statical.replace(str, statical.arc, @"'");
                // Compute with an empty filter on an empty table just evaluates the expression. A
                // comparison comes back as the text True or False, which is then matched against
                // the link table's condition column.
                return Convert.ToString(dt.Compute(str, ""));
            }
            catch (Exception)
            {
            }
            return "";
        }

        /// <summary>
        /// Prefixes the organisation name and smsSeparator to the message. The error text from the
        /// SMS sender is not read, so a failed send does not affect routing.
        /// </summary>
        private static void send_sms(string prow_reciver, string msg)
        {
            string error;
            statical.sms_factory().send(prow_reciver, options.name_org + StaticVariables.smsSeparator + msg, out error);
        }

        /// <summary>
        /// Routing result shared by both find methods. cancel and msg report a failed step, store
        /// and end mark save and end activities, and the three receiver lists sit beside
        /// next_workflow_nod_id. Because this is a struct, its list fields start null until a find
        /// method creates them. A copy shares the same lists, and assigning a new result replaces
        /// every field.
        /// </summary>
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
    }
}
