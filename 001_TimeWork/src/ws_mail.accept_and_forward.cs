using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Services;

namespace TimeWork
{
    public partial class ws_mail : System.Web.Services.WebService
    {
        [WebMethod(EnableSession = true)]
        public string[] save_accept(string mbrow, string comment)
        {
            string[] ret = new string[2];
            string acts = "";
            if (!user.signed_in)
            {
                ret[0] = "1";
                ret[1] = "ابتدا وارد سیستم شوید";
                return ret;
            }
            if (mbrow.IndexOf("M/") == 0)
            {
                mbrow = mbrow.Substring(2);
            }
            MSSQL msSQL = new MSSQL();
#if CIVIL_PRODUCTION
            bool sln = msSQL.check_sln();
#endif
            DataTable dtG = new DataTable();
            if (options.opt_workflow)
            {
                dtG = msSQL.Select("SELECT * FROM productions_rows WHERE work_flow=1 AND pcode='" + sql_escape(mbrow) + "' AND r_send=0" + " AND reciver=@me", "@me", user.prow);
            }
            else
            {
                dtG = msSQL.Select("SELECT * FROM productions_rows WHERE work_flow=0 AND pcode='" + sql_escape(mbrow) + "' AND r_send=0" + " AND reciver=@me", "@me", user.prow);
            }
            DataTable drow_reciver_original = msSQL.Select("SELECT * FROM productions_rows WHERE pcode='" + sql_escape(mbrow) + "'");
            string person_code = user.prow;
            string status = "";
            int n_err = 0;
            for (int i = 0; i <= dtG.Rows.Count - 1; i += 1)
            {
                status = "0";
                string reciver = fnc.cstr(dtG.Rows[i]["reciver"]);
                if (fnc.cstr(dtG.Rows[i]["send_type"]) == "رونوشت")
                {
                    n_err += 1;
                    acts += "<br/>" + reciver + ".پیامک برای همکار ذخیره نشد";
                }
                else
                {
                    string prow = fnc.cstr(dtG.Rows[i]["prow"]);
                    string prow_reciver = fnc.cstr(dtG.Rows[i]["prow_reciver"]);
                    string prow_reciver_next = fnc.cstr(dtG.Rows[i]["prow_reciver_next"]);
                    string column_ctrl = fnc.cstr(dtG.Rows[i]["column_ctrl"]);
                    string u_id = fnc.cstr(dtG.Rows[i]["u_id"]);
                    string tank_proj = fnc.cstr(dtG.Rows[i]["tank_proj"]);
                    string tank_proj_end = fnc.cstr(dtG.Rows[i]["tank_proj_end"]);
                    string workflow_nod_id = fnc.cstr(dtG.Rows[i]["workflow_nod_id"]);
                    string next_workflow_nod_id = fnc.cstr(dtG.Rows[i]["next_workflow_nod_id"]);
                    string ext_status = fnc.cstr(dtG.Rows[i]["ext"]);
                    int level_id = fnc.cint(fnc.cstr(dtG.Rows[i]["level_id"]));
                    System.Collections.Generic.Dictionary<string, object> pn = new System.Collections.Generic.Dictionary<string, object>();
                    if (tank_proj_end == "")
                    {
                        tank_proj_end = tank_proj;
                    }
                    int count_days = utility.days_between(tank_proj_end, tank_proj);
                    string new_code;
                    if (options.opt_workflow)
                    {
                        pn["prow"] = prow;
                        pn["u_id"] = u_id;
                        pn["column_ctrl"] = column_ctrl;
                        pn["tank_proj"] = tank_proj;
                        pn["tank_proj_end"] = tank_proj_end;
                        pn["level_id"] = level_id;
                        pn["count_days"] = count_days;
                        DataTable dtReciverChild = msSQL.Select("SELECT * FROM workflow_fields WHERE u_id='" + sql_escape(u_id) + "'");
                        for (int ch = 0; ch <= dtReciverChild.Rows.Count - 1; ch += 1)
                        {
                            string keyAlis = fnc.cstr(dtReciverChild.Rows[ch]["key"]);
                            string colname = fnc.cstr(dtG.Rows[i][keyAlis]);
                            if (fnc.cstr(dtReciverChild.Rows[ch]["type"]) == "date")
                            {
                                int tDate = utility.shamsi_yyyyMMdd_to_miladi_yyyyMMdd(colname);
                                colname = tDate.ToString();
                            }
                            pn[keyAlis] = colname;
                        }
                    }
                    mbrow = fnc.cstr(dtG.Rows[i]["row"]);
                    string pcode = fnc.cstr(dtG.Rows[i]["pcode"]);
                    if (level_id != -1)
                    {
#if CIVIL_PRODUCTION
                        if (!auth_group_production.civil_row_new_send_mail(u_id, workflow_nod_id, person_code))
                        {
                            n_err += 1;
                            acts += "<br/>" + reciver + ".مشکلی در ذخیره قسمت/گروه گیرنده بوجود آمد";
                            continue;
                        }
#endif
                        if (!utility.check_date_range(tank_proj, tank_proj_end, "قسمت/گروه درخواست کننده معتبر نمی باشد"))
                        {
                            n_err += 1;
                            acts += "<br/>" + reciver + ".مشکلی در ذخیره قسمت/گروه درخواست کننده بوجود آمد";
                            continue;
                        }
                        if (drow_reciver_original.Select("prow_reciver_next='" + sql_escape(prow_reciver_next) + "' AND reciver='" + sql_escape(reciver) + "'").Length != 0)
                        {
                            n_err += 1;
                            acts += "<br/>" + reciver + ".مشکلی در ذخیره قسمت/گروه درخواست کننده بوجود آمد ، یک قسمت/گروه نمی تواند خودش بخودش نامه اداری ارسال کند";
                            continue;
                        }
#if CIVIL_PRODUCTION
                        switch (column_ctrl)
                        {
                            case "میزان ارزش":
                                {
                                    int new_arzesh = fnc.cint(fnc.cstr(dtG.Rows[i]["test"])) - fnc.cint(fnc.cstr(dtG.Rows[i]["val"]));
                                    pn["val_request"] = fnc.cstr(dtG.Rows[i]["val"]);
                                    pn["test_request"] = fnc.cstr(dtG.Rows[i]["test"]);
                                    pn["arzesh_request"] = new_arzesh;
                                    if (w_options.check_mande_in_lid)
                                    {
                                        string msg;
                                        if (!api_diagram.add_value_lid(prow, tank_proj, new_arzesh, false, out msg))
                                        {
                                            n_err += 1;
                                            acts += "<br/>" + reciver + ".مشکلی در ذخیره قسمت/گروه درخواست کننده بوجود آمد، خطا در بدست آوردن دستگاه گیرنده درخواست بر اساس طبقه بندی دستگاهها";
                                            continue;
                                        }
                                    }
                                    break;
                                }
                            case "تعداد نیرو":
                                {
                                    DataRow[] drF = cls_request.dt_request.Select("u_id = '" + sql_escape(u_id) + "'");
                                    int w_person = fnc.cint(fnc.cstr(drF[0]["personal_number"]));
                                    int w_nirooye_kar = fnc.cint(fnc.cstr(drF[0]["nirooye_kar"]));
                                    int civilService_level = 0;
                                    string w_day_time = fnc.cstr(drF[0]["day_time"]);
                                    report_.employment department_org = report_.get_employment_date(prow, tank_proj_end);
                                    if (w_day_time == "ت")
                                    {
                                        civilService_level = department_org.day_time;
                                    }
                                    else
                                    {
                                        if (w_day_time == "تجاوز از ساعت موظفی اداری")
                                        {
                                            civilService_level = department_org.day_time;
                                        }
                                        else
                                        {
                                            civilService_level = fnc.cint(w_day_time);
                                        }
                                    }
                                    if (civilService_level != 0)
                                    {
                                        if (fnc.cstr(drF[0]["field_out"]) == "1")
                                        {
                                            string msg;
                                            if (!api_diagram.add_value_lid(prow, tank_proj, count_days * civilService_level, false, out msg))
                                            {
                                                n_err += 1;
                                                acts += "<br/>" + reciver + ".مشکلی در ذخیره قسمت/گروه درخواست کننده بوجود آمد، خطا در بدست آوردن دستگاه گیرنده درخواست بر اساس طبقه بندی دستگاهها";
                                                continue;
                                            }
                                        }
                                    }
                                    report_ cl = new report_();
                                    if (cl.get_count_person(prow, tank_proj, u_id) + count_days > w_person)
                                    {
                                        n_err += 1;
                                        acts += "<br/>" + reciver + ".مشکل در تعداد نفرات پست های مربوطه بوجود آمد";
                                        continue;
                                    }
                                    if (cl.get_count_person_year(prow, tank_proj, u_id) + count_days > w_nirooye_kar)
                                    {
                                        n_err += 1;
                                        acts += "<br/>" + reciver + ".مشکل در تعداد نفرات پست های مورد ارسال بوجود آمد";
                                        continue;
                                    }
                                    break;
                                }
                        }
#endif
                    }

                    msSQL.DoCommand("UPDATE productions_rows SET date_accept=N'" + fnc.date_shamsi() + "', comment=N'" + sql_escape(comment) + "', accept_by=N'" + sql_escape(person_code) + "', time_accept=N'" + fnc.FTime() + "' WHERE row='" + sql_escape(mbrow) + "'", false);
                    new_code = "ت";
                    if (level_id == 0)
                    {
                        msSQL.DoCommand("UPDATE productions_rows SET r_flow=200 WHERE row='" + sql_escape(mbrow) + "' AND reciver='" + sql_escape(reciver) + "'", false);
                        status = "0";
                    }
                    else
                    {
                        msSQL.DoCommand("UPDATE productions_rows SET r_send=1 WHERE reciver='" + sql_escape(reciver) + "' AND pcode='" + sql_escape(pcode) + "'", false);
                        bool ready = false;
                        if (column_ctrl == "date")
                        {
                            if (string.Equals(ext_status, "صادره") && options.web_mission_report)
                            {
                                status = "آماده به ارسال";
                                msSQL.DoCommand("UPDATE production SET r_flow=200 , r_flow_status=0 WHERE pcode='" + sql_escape(pcode) + "'", false);
                                ready = true;
                            }
                        }
                        if (!ready)
                        {
                            level_id += 1;
                            workflow.wf_nod_ wf_nod;
#if WORKFLOW_ENGINE
                            if (fnc.cint(next_workflow_nod_id) > 0)
                            {
                                wf_nod = workflow.get_wf_workflow_nod_id(prow, prow_reciver, prow_reciver_next, u_id, next_workflow_nod_id, pn);
                                wf_nod.level_id = level_id;
                                if (wf_nod.cancel)
                                {
                                    n_err += 1;
                                    acts = acts + "<br/>" + reciver + ".خطا: " + wf_nod.msg;
                                    msSQL.DoCommand("UPDATE production SET r_flow=201 , r_flow_status=2 WHERE pcode='" + sql_escape(pcode) + "'", false);
                                    continue;
                                }
                            }
                            else
#endif
                            {
                                wf_nod = workflow.get_wf_level_id(prow, prow_reciver, prow_reciver_next, u_id, level_id);
                            }

                            send_to_next_reciver_read_only(pcode, wf_nod.recivers_readonly, wf_nod.next_workflow_nod_id, u_id, wf_nod.level_id.ToString());
                            send_sms(pcode, wf_nod.recivers_sms);
                            if (wf_nod.store)
                            {
#if CIVIL_PRODUCTION
                                string result = acts_new_CivilRow(reciver, prow, out new_code);
                                if (string.Equals(result, "0"))
                                {
                                    n_err += 1;
                                    acts = acts + "<br/>" + reciver + ".خطا: " + result;
                                    msSQL.DoCommand("UPDATE production SET r_flow=201 , r_flow_status=2 WHERE pcode='" + sql_escape(pcode) + "'", false);
                                    continue;
                                }
#endif

                                if (fnc.cint(next_workflow_nod_id) <= 0 && wf_nod.level_id != -1)
                                {
                                    level_id = 1;
                                    workflow.wf_nod_ wf_first = workflow.get_wf_level_id(prow, prow_reciver, prow_reciver_next, u_id, level_id);
                                    if (wf_first.recivers_readonly.Count > 0)
                                    {
                                        send_to_next_reciver_read_only(pcode, wf_first.recivers_readonly, wf_first.next_workflow_nod_id, u_id, wf_first.level_id.ToString());
                                    }
                                }
                            }

                            if (wf_nod.store || wf_nod.end)
                            {
                                msSQL.DoCommand("UPDATE production SET r_flow=200 , r_flow_status=0 WHERE pcode='" + sql_escape(pcode) + "'", false);
                                status = "آماده به پرینت";
                            }
                            else
                            {
                                send_to_next_reciver(pcode, wf_nod.recivers, wf_nod.next_workflow_nod_id, u_id, wf_nod.level_id.ToString());
                                status = "ارسال شده";
                            }
                        }
                    }

                    msSQL.DoCommand("UPDATE productions_rows SET r_status=N'" + sql_escape(status) + "', doc_code=N'" + sql_escape(new_code) + "' WHERE reciver='" + sql_escape(reciver) + "' AND pcode='" + sql_escape(pcode) + "'", false);
                    acts = acts + "<br/>" + reciver + ": " + status;
                }
            }

            msSQL.Disconnect();
            ret[0] = n_err.ToString();
            ret[1] = acts.Length >= 5 ? acts.Remove(0, 5) : acts;
            cls_mail.refresh = true;
            return ret;
        }

        public void send_sms(string mrow, List<string> prow_reciver)
        {
            if (!w_options.inbox_notification_sms)
            {
                return;
            }
            int i = 0;
            while (i < utility.get_count(prow_reciver))
            {
                send_sms_inbox(mrow, prow_reciver[i]);
                i += 1;
            }
            return;
        }

        public void send_sms_cancel(string mrow)
        {
            if (!w_options.cancel_notification_sms)
            {
                return;
            }
            DataTable dt = new MSSQL().Select("SELECT * FROM productions_rows WHERE pcode='" + sql_escape(mrow) + "'");
            cls_sms sms = new cls_sms();
            string prow = fnc.cstr(dt.Rows[0]["prow"]);
            string[] parts = new string[6];
            parts[0] = options.name_org;
            parts[1] = ", درخواست اداري به شرح زیر فسخ گردید:";
            parts[2] = fnc.cstr(dt.Rows[0]["tank"]);
            parts[3] = ". متن کامل نامه در اینباکس شما می باشد.";
            parts[4] = fnc.cstr(dt.Rows[0]["tank_proj"]);
            parts[5] = ". به این پیام پاسخ ندهید.";
            string body = string.Concat(parts);
            string validation;
            sms.send(prow, body, out validation);
            return;
        }

        public void send_sms_inbox(string mrow, string prow_reciver)
        {
            if (!w_options.inbox_notification_sms)
            {
                return;
            }
            DataTable dt = new MSSQL().Select("SELECT * FROM productions_rows WHERE pcode='" + sql_escape(mrow) + "'");
            cls_sms sms = new cls_sms();
            string[] parts = new string[6];
            parts[0] = options.name_org;
            parts[1] = ", درخواست اداري به شرح زیر ثبت گردید:";
            parts[2] = fnc.cstr(dt.Rows[0]["tank"]);
            parts[3] = ". متن کامل نامه در اینباکس شما می باشد.";
            parts[4] = fnc.cstr(dt.Rows[0]["tank_proj"]);
            parts[5] = ". به این پیام پاسخ ندهید.";
            string body = string.Concat(parts);
            string validation;
            sms.send(prow_reciver, body, out validation);
            return;
        }

        public string send_to_admin(string mrow)
        {
            if (mrow.IndexOf("M/") == 0)
            {
                mrow = mrow.Substring(2);
            }
            MSSQL vm = new MSSQL();
            vm.DoCommand("select count(*)  from production where pcode ='" + sql_escape(mrow) + "'", false);
            int index = 0;
            string[] pcode = mrow.Split(',');
            string reciver = "";
            while (index < pcode.Length)
            {
                string sql = "INSERT INTO productions_rows (pcode, date_send, date_receive, sender, time_send, reciver) OUTPUT INSERTED.row SELECT N'" + sql_escape(pcode[index]) + "', N'" + fnc.date_shamsi() + "', N'" + fnc.date_shamsi() + "', N'" + sql_escape(user.prow) + "', N'" + fnc.FTime() + "', u_id FROM users WHERE u_id like N'ADM%'";
                reciver = reciver + "," + vm.ExecuteScalar(sql, "0", false);
                index = index + 1;
            }
            return reciver;

        }

        public void send_to_next_reciver(string mrow, List<string> prow_reciver_next, List<string> workflow_nod_id, string uid, string level_id)
        {
            MSSQL m = new MSSQL();
            int i = 0;
            while (i < utility.get_count(prow_reciver_next))
            {
                if (fnc.cstr(workflow_nod_id[i]) == "1")
                {

                    if (fnc.cstr(level_id) == "1")
                    {
                        level_id = "0";
                    }

                }
                string sql = "INSERT INTO productions_rows (pcode, reciver, u_id, typist, time_send, level_id, work_flow_node) VALUES (N'" + sql_escape(mrow) + "', N'" + sql_escape(prow_reciver_next[i]) + "', N'" + sql_escape(uid) + "', N'" + sql_escape(user.prow) + "', N'" + fnc.FTime() + "', N'" + sql_escape(level_id) + "', N'" + sql_escape(workflow_nod_id[i]) + "')";
                m.DoCommand(sql, false);
                i = i + 1;
            }
        }

        private static string sql_escape(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
