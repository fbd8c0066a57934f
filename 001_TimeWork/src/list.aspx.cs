/*
 * Serves a page whose static web methods let the browser list performance courses, open one
 * course, and move it through preparation, distribution, start and stop, as well as delete and
 * copy courses and schedules. Each web method creates its own MSSQL object and builds its SQL text
 * from its arguments. load and change_status return course rows as JSON, and load_performance
 * returns the button markup that matches a course's status and finish date. distribute calls
 * active once for each active schedule row, and active rebuilds that schedule's run and run-exam
 * rows for every person from the person's schema and the exam numbers of the exam model. Most
 * mutating methods return "offline" on success and a message string otherwise.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;

namespace TimeWork
{
    public class page_performance_list : System.Web.UI.Page
    {
        /// <summary>
        /// Runs on normal page requests only: it passes the text check_access(&lt;app-relative
        /// path&gt;); to functions.check_access. The static web methods below are page methods and
        /// skip the page lifecycle, so this check does not run for them.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            functions.check_access("check_access(" + AppRelativeVirtualPath + ");");
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string load()
        {
            // Each column row holds a field name, a header caption, a type keyword and the flag
            // "1"; only the action column adds a fifth value, 120.
            DataTable dt_col = fnc.columns_table();
            dt_col.Rows.Add(new object[] { "fld_action", "", "action", "1", "120" });
            dt_col.Rows.Add(new object[] { "fld_name", "نام دوره", "text", "1" });
            dt_col.Rows.Add(new object[] { "fld_date_start", "تاریخ شروع", "date", "1" });
            dt_col.Rows.Add(new object[] { "fld_date_finish", "تاریخ پایان", "date", "1" });
            dt_col.Rows.Add(new object[] { "fld_date", "تاریخ ثبت", "date", "1" });
            dt_col.Rows.Add(new object[] { "fld_desc", "توضیحات", "memo", "1" });

            // Rows come back newest registration date first.
            DataTable dt_result = new MSSQL().Select("SELECT * FROM tbl_perf_course ORDER BY fld_date DESC;");
            // Today's Shamsi date is read once, so every row is compared with the same value.
            string date = fnc.date_shamsi();
            for (int i = 0; i < dt_result.Rows.Count; i++)
            {
                // Outside the start–finish range the stored action markup loses its prepare,
                // distribute and start class names, e.g. class='btn_start' becomes
                // class='btn_disabled'; btn_stop is left as it is. Only the in-memory table
                // changes and nothing is written back.
                if (!fnc.date_in_range(dt_result.Rows[i]["fld_date_start"].to_str(), dt_result.Rows[i]["fld_date_finish"].to_str(), date))
                {
                    dt_result.Rows[i]["fld_action"] = dt_result.Rows[i]["fld_action"].to_str().Replace("btn_prepare", "btn_disabled");
                    dt_result.Rows[i]["fld_action"] = dt_result.Rows[i]["fld_action"].to_str().Replace("btn_distribute", "btn_disabled");
                    dt_result.Rows[i]["fld_action"] = dt_result.Rows[i]["fld_action"].to_str().Replace("btn_start", "btn_disabled");
                }
            }

            // The JSON is shaped by the column table built above.
            return dt_result.make_json(dt_col);
        }

        /// <summary>
        /// تغییر وضعیت دوره
        /// </summary>
        /// <param name="course_id">دوره</param>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string change_status(int course_id)
        {
            // Rows[0] below assumes the course exists; an id with no row throws before any JSON is
            // built.
            DataTable dt_result = new MSSQL().Select("SELECT * FROM tbl_perf_course WHERE id=" + course_id.ToString());
            string date = fnc.date_shamsi();

            // Same disabling rule as load, applied to the single row.
            if (!fnc.date_in_range(dt_result.Rows[0]["fld_date_start"].to_str(), dt_result.Rows[0]["fld_date_finish"].to_str(), date))
            {
                dt_result.Rows[0]["fld_action"] = dt_result.Rows[0]["fld_action"].to_str().Replace("btn_prepare", "btn_disabled");
                dt_result.Rows[0]["fld_action"] = dt_result.Rows[0]["fld_action"].to_str().Replace("btn_distribute", "btn_disabled");
                dt_result.Rows[0]["fld_action"] = dt_result.Rows[0]["fld_action"].to_str().Replace("btn_start", "btn_disabled");
            }

            // Serialised with the "row" argument instead of the column table that load uses.
            return dt_result.make_json("row");
        }

        /// <summary>
        /// بارگزاری عملکرد
        /// </summary>
        /// <param name="code"></param>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load_performance(int code)
        {
            DataTable dt_col = fnc.columns_table();
            MSSQL db = new MSSQL();
            dt_col.Rows.Add(new object[] { "fld_name", "عنوان", "text", "1" });
            dt_col.Rows.Add(new object[] { "fld_desc", "توضیحات", "memo", "1" });

            // Slot 0 holds the course JSON, slot 1 the status text and slot 2 the HTML for the
            // controls.
            string[] arr = new string[4];

            DataTable dt_result = db.Select("SELECT * FROM tbl_perf_course WHERE id='" + code.ToString() + "';");
            arr[0] = dt_result.make_json(dt_col);
            // The view, not the table, supplies fld_status and fld_date_finish.
            dt_result = db.Select("SELECT * FROM view_perf_course WHERE id='" + code.ToString() + "';");
            arr[1] = dt_result.Rows[0]["fld_status"].to_str();

            // Buttons are built only while today is before the finish date. arr[2] starts as null,
            // and C# concatenation treats null as empty.
            if (pub.is_before(fnc.date_shamsi(), dt_result.Rows[0]["fld_date_finish"].to_str()))
            {
                arr[2] = arr[2] + "<button class='btn_prepare' onclick='prepare()'>آماده سازی</button>";
                // Status "1" offers start and any other status offers distribute. Traced: "0"
                // gives prepare+distribute, "1" gives prepare+start, "2" gives
                // prepare+distribute+stop, and "3" gives prepare+distribute plus the stopped
                // label.
                if (arr[1] == "1")
                {
                    arr[2] = arr[2] + "<button class='btn_start' onclick='start()'>شروع</button>";
                }
                else
                {
                    arr[2] = arr[2] + "<button class='btn_distribute' onclick='distribute()'>پخش</button>";
                }

                // int.Parse throws if the status is empty or not numeric.
                if (int.Parse(arr[1]) >= 2)
                {
                    if (arr[1] == "2")
                    {
                        arr[2] = arr[2] + "<button class='btn_stop' onclick='stop()'>توقف</button>";
                    }
                    else
                    {
                        arr[2] = arr[2] + "<span class='lbl_stop'>متوقف شده</span>";
                    }
                }
            }
            else
            {
                // For a finished course a message with the finish date replaces all buttons.
                arr[2] = "<h3>این دوره در تاریخ " + dt_result.Rows[0]["fld_date_finish"].to_str() + " به پایان رسیده است</h3>";
            }
            return arr;
        }

        /// <summary>
        /// آماده سازی
        /// </summary>
        /// <param name="course_id">دوره</param>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string prepare(int course_id)
        {
            string cond;
            // Permission is checked against the tree row with the course id; when it is refused,
            // the text in cond is returned unchanged to the client.
            if (!page_tree.allow_update("tbl_perf_tree", course_id.ToString(), out cond, "id"))
                return cond;

            MSSQL db = new MSSQL();
            // The schedule rows of the course supply the ids whose run data is cleared.
            DataTable dt_result = db.Select("SELECT * FROM tbl_conf_cal_sch WHERE fld_perf_course=" + course_id.ToString());

            for (int i = 0; i < dt_result.Rows.Count; i++)
            {
                // Clears the run rows and run-exam rows that belong to each schedule id, which
                // undoes what active built for that schedule.
                int result = db.DoCommand("DELETE FROM tbl_run_perf_course WHERE fld_perf IN (" + dt_result.Rows[i]["id"].to_str() + ");", true);
                int result1 = db.DoCommand("DELETE FROM tbl_run_perf_exam WHERE fld_perf_exam=" + dt_result.Rows[i]["id"].to_str(), true);
            }
            // Runs once after the loop and clears the prof rows keyed by the course id itself.
            int result2 = db.DoCommand("DELETE FROM tbl_run_perf_prof WHERE fld_perf=" + course_id.ToString(), true);
            return "offline";
        }

        /// <summary>
        /// پخش
        /// </summary>
        /// <param name="course_id">دوره</param>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string distribute(int course_id)
        {
            MSSQL db = new MSSQL();

            DataTable dt_result = db.Select("SELECT * FROM tbl_conf_cal_sch WHERE fld_active=1 AND fld_perf_course=" + course_id.ToString());

            // With no active schedule, a message is returned and nothing is changed.
            if (dt_result.Rows.Count == 0)
            {
                return "سخت افزاری اضافه نشده است";
            }

            // Stops at the first schedule whose active call does not return "offline". Schedules
            // already processed keep their rebuilt rows, and fld_distributed stays unset.
            for (int i = 0; i < dt_result.Rows.Count; i++)
            {
                string str_return = active(dt_result.Rows[i]);
                if (str_return != "offline")
                {
                    return str_return;
                }
            }

            // Reached only when every active schedule returned "offline".
            int result = db.DoCommand("UPDATE tbl_perf_course SET fld_distributed=1 WHERE id=" + course_id.ToString(), true);

            return "offline";
        }

        /// <summary>
        /// Takes one schedule row; its id is the key that persons, run rows and term rows use here.
        /// </summary>
        public static string active(DataRow dr_pfnc)
        {
            string perf_id = dr_pfnc["id"].to_str();
            string perf_name = dr_pfnc["fld_name"].to_str();

            MSSQL db = new MSSQL();
            DataTable dt_person = db.Select("SELECT * FROM tbl_perf_course_person WHERE fld_perf=" + perf_id);

            string exmmd_id = dr_pfnc["fld_exm_md"].to_str();
            string exmmd_version = dr_pfnc["fld_exm_md_version"].to_str();
            // An empty exam model returns a message before anything is deleted.
            if (exmmd_id == "")
            {
                return "دوره " + perf_name + " : امتحان ثبت نشده است";
            }

            string exm_ids, tbl_exmnm_pk;
            // The returned text is a comma-separated list of exam codes. It is used inside the IN
            // clause below and split again for the group pass.
            exm_ids = database.get_tableName_exmNum_from_exmMd(exmmd_id, exmmd_version, out tbl_exmnm_pk);

            DataTable dt_exmnm = db.Select("SELECT * FROM tbl_exm_num WHERE fld_code IN (" + exm_ids + ");");

            // Old term rows and run-exam rows for this schedule are deleted before the rebuild, so
            // the rebuild does not stack on earlier data.
            int result9 = db.DoCommand("DELETE FROM tbl_perf_cbi_term WHERE fld_perf IN (" + perf_id + ");", true);
            int result8 = db.DoCommand("DELETE FROM tbl_run_perf_exam WHERE fld_perf_exam=" + perf_id, true);

            bool isChanges = false;

            for (int r = 0; r < dt_person.Rows.Count; r++)
            {
                string person_id = dt_person.Rows[r]["id"].to_str();
                // Only the first element of the parsed schema is read; an empty array would throw
                // at arr_mdsc[0].
                wfnc.array_struct[] arr_mdsc = wfnc.get_array(dt_person.Rows[r]["fld_schema"].to_str());
                bool changed = false;

                for (int v = 0; v < dt_exmnm.Rows.Count; v++)
                {
                    string exmnum_code = dt_exmnm.Rows[v]["fld_code"].to_str();
                    // When str2 is exactly "1", each exam number that has a non-empty fld_group
                    // gets a run row for (code, group, schedule). An existing row is reused
                    // instead of inserted again.
                    if (arr_mdsc[0].str2 == "1")
                    {
                        string exmnum_group = dt_exmnm.Rows[v]["fld_group"].to_str();
                        if (exmnum_group != "")
                        {
                            string run_id = "0";
                            DataTable dt_run = db.Select("SELECT * FROM tbl_run_perf_course WHERE fld_exm_num='" + exmnum_code.Replace("'", "''")
                                + "' AND fld_group='" + exmnum_group.Replace("'", "''")
                                + "' AND fld_perf=" + perf_id);
                            if (dt_run.Rows.Count == 0)
                            {
                                // ExecuteScalar returns the new row's id column, which becomes the
                                // run id.
                                run_id = db.ExecuteScalar("INSERT INTO tbl_run_perf_course (fld_exm_num,fld_group,fld_perf) VALUES ('" + exmnum_code.Replace("'", "''")
                                    + "','" + exmnum_group.Replace("'", "''")
                                    + "','" + perf_id + "')", "id", true);
                            }
                            else
                            {
                                run_id = dt_run.Rows[0][0].to_str();
                            }

                            // Delete-then-insert keeps exactly one run-exam row per run and
                            // person, so repeated distribution does not duplicate them.
                            int result = db.DoCommand("DELETE FROM tbl_run_perf_exam WHERE fld_run=" + run_id
                                + " AND fld_person=" + person_id
                                + ";INSERT INTO tbl_run_perf_exam (fld_run,fld_person) VALUES ('" + run_id
                                + "','" + person_id + "');", true);
                            changed = true;
                        }
                    }
                }

                // This pass treats str2 as a comma list of groups crossed with every exam code.
                // For str2 "4,,7" and codes "11,12" it yields (11,4), (11,7), (12,4) and (12,7). A
                // str2 of "1" also enters this pass, with group "1".
                if (arr_mdsc[0].str2 != "")
                {
                    string[] arr_group = arr_mdsc[0].str2.Split(new char[] { ',' });
                    string[] arr_exm = exm_ids.Split(new char[] { ',' });

                    for (int j = 0; j < arr_exm.Length; j++)
                    {
                        for (int k = 0; k < arr_group.Length; k++)
                        {
                            // Empty entries, "-1" and "0" are not treated as groups.
                            if (arr_group[k] != "" && arr_group[k] != "-1" && arr_group[k] != "0")
                            {
                                string run_id = "0";
                                DataTable dt_run = db.Select("SELECT * FROM tbl_run_perf_course WHERE fld_exm_num='" + arr_exm[j].Replace("'", "''")
                                    + "' AND fld_group='" + arr_group[k].Replace("'", "''")
                                    + "' AND fld_perf=" + perf_id);
                                if (dt_run.Rows.Count == 0)
                                {
                                    // Rows from this pass are marked fld_is_group=1, unlike those
                                    // from the exam-group pass.
                                    run_id = db.ExecuteScalar("INSERT INTO tbl_run_perf_course (fld_is_group,fld_exm_num,fld_group,fld_perf) VALUES (1,'" + arr_exm[j].Replace("'", "''")
                                        + "','" + arr_group[k].Replace("'", "''")
                                        + "','" + perf_id + "')", "id", true);
                                }
                                else
                                {
                                    run_id = dt_run.Rows[0][0].to_str();
                                }

                                int result = db.DoCommand("DELETE FROM tbl_run_perf_exam WHERE fld_run=" + run_id
                                    + " AND fld_person=" + person_id
                                    + ";INSERT INTO tbl_run_perf_exam (fld_run,fld_person) VALUES ('" + run_id
                                    + "','" + person_id + "');", true);
                                changed = true;
                            }
                        }
                    }
                }

                // The schedule counts as changed if any person received at least one run-exam row.
                isChanges |= changed;
            }

            if (isChanges)
            {
                return "offline";
            }
            // This message is returned even though the deletions above have already run.
            return "دوره " + perf_name + " : تغییراتی ایجاد نشد";
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string start(int course_id)
        {
            string cond;
            // Uses the same tree permission check as prepare.
            if (!page_tree.allow_update("tbl_perf_tree", course_id.ToString(), out cond, "id"))
                return cond;

            MSSQL db = new MSSQL();
            // Only sets the started flag; no run data is touched.
            int result = db.DoCommand("UPDATE tbl_perf_course SET fld_started=1 WHERE id=" + course_id.ToString(), true);

            return "offline";
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string stop(int course_id)
        {
            string cond;
            if (!page_tree.allow_update("tbl_perf_tree", course_id.ToString(), out cond, "id"))
                return cond;

            MSSQL db = new MSSQL();
            // Sets fld_stoped; load_performance reads the resulting status from the view.
            int result = db.DoCommand("UPDATE tbl_perf_course SET fld_stoped=1 WHERE id=" + course_id.ToString(), true);

            return "offline";
        }

        /// <summary>
        /// حذف کردن برابر موضوعی دوره 
        /// </summary>
        /// <param name="code">شماره دوره</param>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string delete_course(int code)
        {
            string cond;
            if (!page_tree.allow_update("tbl_perf_tree", code.ToString(), out cond, "id"))
                return cond;

            MSSQL db = new MSSQL();
            // The ids of the course's schedule rows are parsed with int.Parse and passed to
            // delete_dir_with_file; a non-numeric id throws partway through the loop.
            DataTable dt = db.Select("SELECT * FROM tbl_conf_cal_sch WHERE fld_perf_course=" + code.ToString());

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string decs = wfnc.delete_dir_with_file(int.Parse(dt.Rows[i]["id"].to_str()));
            }

            // Only the course row with this id is deleted here; the schedule rows themselves are
            // not.
            int result = db.DoCommand("DELETE FROM tbl_perf_course WHERE id=" + code.ToString(), true);

            return "offline";
        }

        /// <summary>
        /// حذف کردن ساعت بطور کامل
        /// </summary>
        /// <param name="code">شماره ساعت</param>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string delete(int code)
        {
            string cond;
            // Permission is checked against the schedule table rather than the tree.
            if (!page_tree.allow_update("tbl_conf_cal_sch", code.ToString(), out cond, "id"))
                return cond;

            MSSQL db = new MSSQL();
            // Rows that depend on the schedule are deleted first, including courses bound through
            // fld_conf_sch, and the schedule row itself last.
            int result1 = db.DoCommand("DELETE FROM tbl_conf_cal_wth_sch WHERE fld_schtbl IN (" + code.ToString() + ");", true);
            int result2 = db.DoCommand("DELETE FROM tbl_conf_cal_hol_sch WHERE fld_schtbl=" + code.ToString(), true);
            int result3 = db.DoCommand("DELETE FROM tbl_perf_course WHERE fld_conf_sch=" + code.ToString(), true);
            int result4 = db.DoCommand("DELETE FROM tbl_conf_cal_sch WHERE id=" + code.ToString(), true);
            return "offline";
        }

        /// <summary>
        /// کپی برابر موضوعی ساعت 
        /// </summary>
        /// <param name="code">شماره دوره</param>
        /// <param name="name">نام دوره</param>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string copy(int code, string name)
        {
            MSSQL db = new MSSQL();
            string new_id;
            // On failure new_id holds the error text, which is returned after the prefix.
            if (!db.copy_row("tbl_conf_cal_sch", "id", "fld_name", name, code.ToString(), out new_id))
            {
                return "خطا : " + new_id;
            }

            Dictionary<string, string> dc;
            // Courses bound to the old schedule are duplicated under the new schedule id; the
            // returned map is not used.
            db.copy_row_sub("tbl_perf_course", "id", "fld_conf_sch", code.ToString(), new_id, out dc);
            return "offline";
        }

        /// <summary>
        /// کپی برابر موضوعی ساعت 
        /// </summary>
        /// <param name="code">شماره دوره</param>
        /// <param name="name">نام دوره</param>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string copy_course(int code, string name)
        {
            MSSQL db = new MSSQL();
            string new_id;
            // Copies the tree row under the new name; as in copy, a failure returns the text left
            // in new_id.
            if (!db.copy_row("tbl_perf_tree", "id", "fld_name", name, code.ToString(), out new_id))
            {
                return "خطا : " + new_id;
            }

            string new_code = new_id;

            // Clears any prof rows already keyed by the new id.
            int result = db.DoCommand("DELETE FROM tbl_run_perf_prof WHERE fld_perf=" + new_code, true);

            Dictionary<string, string> dc_sch;
            // Copies the schedule rows to the new course; dc_sch maps each old schedule id to its
            // copy's id.
            db.copy_row_sub("tbl_conf_cal_sch", "id", "fld_perf_course", code.ToString(), new_code, out dc_sch);

            // Re-reads the old schedules so their courses can be copied to the matching new
            // schedule.
            DataTable dt_eitem = db.Select("SELECT * FROM tbl_conf_cal_sch WHERE fld_perf_course=" + code.ToString());
            for (int i = 0; i < dt_eitem.Rows.Count; i++)
            {
                string temp = dt_eitem.Rows[i]["id"].to_str();
                Dictionary<string, string> dc;
                // dc_sch[temp] throws KeyNotFoundException if a schedule was not part of the
                // earlier copy.
                db.copy_row_sub("tbl_perf_course", "id", "fld_conf_sch", temp, dc_sch[temp], out dc);
            }

            return "offline";
        }
    }
}
