/*
 * These web methods read and write a project's teacher assignments for the page's client script.
 * load returns a 19-slot array filled from the first joined mrz_assign row. load_column builds
 * grid rows whose teacher names are resolved from each row's permission. save stores the
 * permission and column layout. active links each assignment to child project rows. Every static
 * method checks user.signed_in first, and SQL text is assembled with the private helpers sql_text,
 * is_sql_int and sql_int_list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

namespace TimeWork
{
    public class page_performance_new : System.Web.UI.Page
    {
        /// <summary>
        /// Control instance for the page markup; none of the static methods below use it, and
        /// load_list calls the type's static method instead.
        /// </summary>
        protected wuc_assign_unassign_select wuc_assign_unassign_select;

        // the picker's list, which the browser asks of the page that hosts it
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string load_list(string data)
        {
            if (!user.signed_in) return "";
            // The namespace prefix names the control's type, because the field of the same name is
            // also in scope here.
            return TimeWork.wuc_assign_unassign_select.load_list(data);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on every request, passing text of the form check_access(<this page's
            // app-relative path>) to wfnc.check_access.
            wfnc.check_access(@"check_access(" + AppRelativeVirtualPath + @")");
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load(int code)
        {
            // Returns 19 null slots, the same length as the signed-in result, so the client's slot
            // indexes stay valid.
            if (!user.signed_in) return new string[19];
            string[] result = new string[19];

            // Slots 3 and 4 are filled for every code. For load(-1) they are the only ones set:
            // slot 3 is "-1", slot 4 is "1", and the rest stay null.
            result[3] = code.ToString();
            result[4] = @"1";

            if (code != -1)
            {
                // The left outer join keeps assignment rows that have no matching teacher.tcode;
                // for those rows teacher comes back null.
                DataTable dt = new MSSQL().Select(@"select code_teacher , teacher , ta , permission , last_update , state_code from mrz_assign left outer join teacher on teacher.tcode = code_teacher where code_project =" + code.ToString());
                // Slot 5 is set before the empty-table check, so a project with no assignment rows
                // still returns slots 3, 4 and 5.
                result[5] = SEPAS.to_json(dt, @"code_teacher");
                if (dt.Rows.Count == 0)
                    return result;

                // Only the first row feeds slots 16, 17, 18 and 6; isright is true just when its
                // code_teacher is the literal "all".
                bool isright = dt.Rows[0]["code_teacher"].ToString() == @"all";
                result[16] = isright ? "1" : "0";
                result[17] = SEPAS.getf(dt.Rows[0]["code_teacher"].ToString());
                result[18] = SEPAS.getf(dt.Rows[0]["teacher"].ToString());
                result[6] = dt.Rows[0]["state_code"].ToString();

                // Only state codes 01, 03 and 04 get a label in slot 0; any other code, such as
                // 02, leaves slot 0 null.
                switch (result[6])
                {
                    case "01":
                        result[0] = "درخواست";
                        break;
                    case "03":
                        result[0] = "اجرا";
                        break;
                    case "04":
                        result[0] = "ارزیابی";
                        break;
                }
            }

            return result;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string load_column(int code)
        {
            if (!user.signed_in) return "";
            // Each row gives a name, a caption and two numeric strings. The first three rows carry
            // "0" in both; the last four add "checkbox", and view also adds "group".
            DataTable dtColumnList = SEPAS.ColumnList;
            dtColumnList.Rows.Add(new object[] { @"project_code", @"project_code", @"0", @"0" });
            dtColumnList.Rows.Add(new object[] { @"mrz_course_code", @"mrz_course_code", @"0", @"0" });
            dtColumnList.Rows.Add(new object[] { @"mrz_teacher_c", @"mrz_teacher_c", @"0", @"0" });
            dtColumnList.Rows.Add(new object[] { @"mrz_ostad_name", @"استاد", @"150", @"1" });
            dtColumnList.Rows.Add(new object[] { @"name", @"مدرسین", @"100", @"1" });
            dtColumnList.Rows.Add(new object[] { @"view", @"مشاهده", @"60", @"1", @"checkbox", @"group" });
            dtColumnList.Rows.Add(new object[] { @"edit", @"ویرایش", @"60", @"1", @"checkbox" });
            dtColumnList.Rows.Add(new object[] { @"delete", @"حذف", @"60", @"1", @"checkbox" });
            dtColumnList.Rows.Add(new object[] { @"print", @"چاپ", @"60", @"1", @"checkbox" });

            MSSQL cnn = new MSSQL();

            // The loop below assigns mrz_course_code, mrz_teacher_c and name on these rows, so the
            // query result must contain those columns or DataRow indexing throws.
            DataTable dt = cnn.Select(@"select * from mrz_assign where code_project=" + code.ToString() + @" order by code");

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string myValueString = "";
                // Entries 0 and 1 are indexed without a length check, so every permission must
                // parse to at least two entries.
                wfnc.array_struct[] Idata = wfnc.get_array(dt.Rows[i]["permission"].ToString());

                // A first-entry value of "1" seeds the name text with "0", so any teacher names
                // are appended after it.
                if (Idata[0].str2 == "1")
                {
                    dt.Rows[i]["mrz_course_code"] = "1";
                    myValueString = "0";
                }

                if (Idata[1].str2 != "")
                {
                    // Non-integer parts are dropped: "12, x,7" becomes "12,7". If nothing
                    // survives, no query runs and an empty table is used.
                    string teacher_list = sql_int_list(Idata[1].str2);
                    DataTable dt_item = teacher_list == "" ? new DataTable() : cnn.Select(@"select name , family from teacher where mrz_teacher_c in (" + teacher_list + @")");
                    for (int ii = 0; ii < dt_item.Rows.Count; ii++)
                    {
                        // The separator is the Persian comma. With the flag set and two teachers
                        // the text becomes "0، A B، C D".
                        if (myValueString != "")
                            myValueString += "، ";

                        myValueString += dt_item.Rows[ii]["name"].ToString() + " " + dt_item.Rows[ii]["family"].ToString();
                    }
                    // The raw second-entry string is stored here, not the filtered list used in
                    // the query.
                    dt.Rows[i]["mrz_teacher_c"] = Idata[1].str2;
                }

                // Set on every row; it stays empty when neither entry contributes anything.
                dt.Rows[i]["name"] = myValueString;
            }

            return SEPAS.to_json(dt, dtColumnList);
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] performance_step_change(int code)
        {
            if (!user.signed_in) return new string[21];
            string[] result = new string[21];

            // Codes 0, 1, 2 and 6 map to 02, and codes 3, 4 and 5 map to 04. Every other code
            // keeps 03, so 7 or -1 give 03.
            string state_code = @"03";
            switch (code.ToString())
            {
                case "0":
                case "1":
                case "2":
                case "6":
                    state_code = @"02";
                    break;
                case "3":
                case "4":
                case "5":
                    state_code = @"04";
                    break;
            }
            // Only slots 17 and 18 are filled; the other 19 of the 21 slots stay null.
            result[17] = SEPAS.setf(@" setp_state '" + state_code + @"'");
            result[18] = SEPAS.setf(@" setp_all ");
            return result;
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] save(int code , int course_id , string data , string column , string assign , string unassign)
        {
            if (!user.signed_in) return new string[2] { "", "" };
            string teacher_c = @"";
            List<wfnc.array_struct> permission = new List<wfnc.array_struct>();
            // Keys are lowercased before comparison. If teacher_c appears twice, the later value
            // wins.
            wfnc.array_struct[] pairs = wfnc.get_array(data);
            for (int i = 0; i < pairs.Length; i++)
            {
                string key = pairs[i].str1.ToLower();
                string val = pairs[i].str2;
                if (key == "teacher_c")
                    teacher_c = val;

                permission.Add(new wfnc.array_struct { str1 = key, str2 = val });
            }

            // assign and unassign are appended after all data pairs, so entries 0 and 1 (read by
            // position elsewhere) come from the order of data.
            permission.Add(new wfnc.array_struct { str1 = "assign", str2 = assign });
            permission.Add(new wfnc.array_struct { str1 = "unassign", str2 = unassign });
            // The permission is kept as the rows {str1: name, str2: value} that load_column and active read back
            // with wfnc.get_array (the program's choice of one format for its writer and readers).
            string permission_str = Newtonsoft.Json.JsonConvert.SerializeObject(permission).Replace("'", "''");

            // This check runs after the permission is built and returns a three-slot array holding
            // the message.
            if (teacher_c.Trim() == "")
                return new string[3] { @"مدرس فاقد کد است.", "", "" };

            MSSQL cnn = new MSSQL();

            // Rejects a teacher already used for this course in another project, before anything
            // is written. For code -1, any existing project counts as another project.
            if (cnn.Select(@"select code from mrz_assign where code_teacher='" + sql_text(teacher_c.Trim()) + @"' and course_id=" + course_id.ToString() + @" and code_project<>" + code.ToString()).Rows.Count > 0)
                return new string[2] { @"این مدرس قبلا برای این دوره انتخاب شده است.", "" };

            // A new record gets its code from the insert's output clause; int.Parse throws if the
            // scalar is not numeric.
            if (code == -1)
                code = int.Parse(cnn.ExecuteScalar(@"insert into project (course_id , code_teacher) output inserted.code values (" + course_id.ToString() + @",'" + sql_text(teacher_c) + @"')", "code", true));

            // The permission is written first; then every project_item row is deleted and rebuilt,
            // so the column layout is replaced as a whole.
            cnn.DoCommand(@"update project set permission='" + permission_str + @"' where code=" + code.ToString(), true);
            cnn.DoCommand(@"delete from project_item where project_code=" + code.ToString(), true);

            // Records are separated by '|' and fields by ','. Each record needs at least five
            // fields (name, caption, width, visible, type) or n[4] throws. Empty records are
            // skipped but still advance m: "a,A,60,1,text||b,B,0,0,h" inserts n=0 and n=2, the
            // first with value "width=60&visible=1".
            string[] columns = column.Split(new char[] { '|' });
            for (int m = 0; m < columns.Length; m++)
            {
                if (columns[m] != "")
                {
                    string[] n = columns[m].Split(new char[] { ',' });
                    string value = @"width=" + n[2] + @"&visible=" + n[3];
                    cnn.DoCommand(@"insert into project_item (name , project_code , caption , n , width , visible , type , value) values ('" + sql_text(n[0]) + @"'," + code.ToString() + @",'" + sql_text(n[1]) + @"'," + m.ToString() + @",'" + sql_text(n[2]) + @"','" + sql_text(n[3]) + @"','" + sql_text(n[4]) + @"','" + sql_text(value) + @"')", true);
                }
            }

            // Slot 1 returns the code, which is the newly inserted one when save started with -1.
            return new string[2] { @"ذخیره سازی اطلاعات با موفقیت انجام گردید.", code.ToString() };
        }

        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] active(int code)
        {
            if (!user.signed_in) return new string[10];
            string[] result = new string[10];
            result[4] = "";

            // A code of -1 returns only the message in slot 8, without touching the database.
            if (code == -1)
            {
                result[8] = @"پیدا نشد کد کلاس" ;
                return result;
            }

            MSSQL cnn = new MSSQL();
            // Row 0 of dt_pj is read without a check, so a code with no project row throws.
            DataTable dt_pj = cnn.Select(@"select code_teacher , teacher , family , name , tel , mrz_ostad_name from project where code=" + code.ToString());
            DataTable dt_ttt = cnn.Select(@"select code , permission from mrz_assign where code_project=" + code.ToString());

            // پیدا کردن کد مدرس
            string course_id_c = dt_pj.Rows[0]["code_teacher"].ToString();
            string session_m = dt_pj.Rows[0]["teacher"].ToString();

            if (course_id_c == "")
            {
                result[8] = @"کد مدرس پیدا نشد";
                return result;
            }

            string course_id_f, ns;
            // The converted value is filtered to integers; ns is not used afterwards.
            course_id_f = sql_int_list(SEPAS.convert_date_int2full(course_id_c, session_m, out ns));

            if (course_id_f == "")
            {
                result[8] = @"کد مدرس پیدا نشد";
                return result;
            }

            DataTable dt_m = cnn.Select(@"select mrz_teacher_c , name , tel , ref_code from teacher where mrz_teacher_c in (" + course_id_f + @")");
            // Old links are deleted and the project is marked active before the loop reinserts
            // links, so a rerun rebuilds project_item_user rather than adding duplicates.
            cnn.DoCommand(@"delete from project_item_user where _ref in (select code from mrz_assign where code_project=" + code.ToString() + @")", true);
            cnn.DoCommand(@"update project set active=1 where code=" + code.ToString(), true);

            bool allow_change_project_code = false;

            DataTable dtColumnList = SEPAS.ColumnList;
            dtColumnList.Rows.Add(new object[] { @"family", @"نام خانوادگی", @"120", @"1" });
            dtColumnList.Rows.Add(new object[] { @"name", @"نام", @"100", @"1" });
            dtColumnList.Rows.Add(new object[] { @"tel", @"تلفن", @"100", @"1" });
            dtColumnList.Rows.Add(new object[] { @"mrz_ostad_name", @"استاد", @"150", @"1" });

            for (int i = 0; i < dt_ttt.Rows.Count; i++)
            {
                string project_code = dt_ttt.Rows[i]["code"].ToString();
                string permission = dt_ttt.Rows[i]["permission"].ToString();
                wfnc.array_struct[] pairs = wfnc.get_array(permission);

                bool omit_project_code = false;
                for (int ii = 0; ii < dt_m.Rows.Count; ii++)
                {
                    string mcode = dt_m.Rows[ii]["mrz_teacher_c"].ToString();

                    // This flag depends only on the assignment row, yet it is tested once per
                    // teacher. Each teacher with a ref_code updates mrz_assign.project_code, so
                    // the row ends pointing at the last such teacher's child project.
                    if (pairs[0].str2 == "1")
                    {
                        string ref_code = dt_m.Rows[ii]["ref_code"].ToString();
                        if (ref_code != "")
                        {
                            string wd_project_new = "0";

                            // An existing child with the same teacher, ref_code and parent is
                            // reused, so repeated runs do not insert duplicates.
                            DataTable dt_projectold = cnn.Select(@"select code from project where code_teacher=" + mcode + @" and ref_code=" + ref_code + @" and parent_code=" + code.ToString());
                            if (dt_projectold.Rows.Count == 0)
                            {
                                wd_project_new = cnn.ExecuteScalar(@"insert into project (code_teacher , ref_code , parent_code) output inserted.code values (" + mcode + @"," + ref_code + @"," + code.ToString() + @")", "code", true);
                            }
                            else
                            {
                                wd_project_new = dt_projectold.Rows[0][0].ToString();
                            }

                            cnn.DoCommand(@"update mrz_assign set project_code=" + wd_project_new + @" where code=" + project_code + @"; insert into project_item_user (project_code , _ref) values (" + wd_project_new + @"," + project_code + @")", true);

                            omit_project_code = true;
                        }
                    }
                }

                if (pairs[1].str2 != "")
                {
                    // Every id is paired with every teacher code, skipping empty ids, -1, 0 and
                    // non-integers. For ids "5,-1,0,8" and course_id_f "12,7" this gives (12,5),
                    // (12,8), (7,5) and (7,8).
                    string[] ids = pairs[1].str2.Split(',');

                    string[] ctcs = course_id_f.Split(',');
                    for (int ictc = 0; ictc < ctcs.Length; ictc++)
                    {
                        for (int iid = 0; iid < ids.Length; iid++)
                        {
                            if (ids[iid] != "")
                            {
                                if (ids[iid] != "-1")
                                {
                                    if (ids[iid] != "0" && is_sql_int(ids[iid]) && is_sql_int(ctcs[ictc]))
                                    {
                                        string connot_update_newproject = "0";

                                        DataTable dt_projectold = cnn.Select(@"select code from project where code_teacher=" + ctcs[ictc] + @" and ref_code=" + ids[iid] + @" and parent_code=" + code.ToString());
                                        if (dt_projectold.Rows.Count == 0)
                                        {
                                            connot_update_newproject = cnn.ExecuteScalar(@"insert into project (code_teacher , assign_code , parent_code) output inserted.code values (" + ctcs[ictc] + @"," + ids[iid] + @"," + code.ToString() + @")", "code", true);
                                        }
                                        else
                                        {
                                            connot_update_newproject = dt_projectold.Rows[0][0].ToString();
                                        }

                                        cnn.DoCommand(@"update mrz_assign set project_code=" + connot_update_newproject + @" where code=" + project_code + @"; insert into project_item_user (project_code , _ref) values (" + connot_update_newproject + @"," + project_code + @")", true);

                                        omit_project_code = true;
                                    }
                                }
                            }
                        }
                    }
                }

                // A single linked row anywhere is enough to take the teachers_changed branch
                // below.
                allow_change_project_code |= omit_project_code;
            }

            // When any link was made, the method returns only the success message and leaves slot
            // 9 empty. Otherwise slot 8 holds a different message and slot 9 the project row.
            if (allow_change_project_code)
            {
                cnn.DoCommand(@"update project set teachers_changed=1 where code=" + code.ToString(), true);
                result[8] = @"ذخیره سازی اطلاعات با موفقیت انجام گردید.";
                return result;
            }

            result[8] = @"تغییر تعداد مدرسین موفقیت آمیز دارید" ;
            result[9] = SEPAS.to_json(dt_pj, dtColumnList);
            return result;
        }

        private static string sql_text(string value)
        {
            // A null value becomes an empty string, and each single quote is doubled, so O'Neil
            // becomes O''Neil inside a quoted literal.
            return value == null ? "" : value.Replace("'", "''");
        }

        private static bool is_sql_int(string value)
        {
            long n;
            // Only a leading sign is allowed under the invariant culture. "-3" passes, while " 3",
            // "3.0", "1,000" and values beyond the long range fail.
            return value != null && long.TryParse(value, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out n);
        }

        private static string sql_int_list(string value)
        {
            List<string> items = new List<string>();
            if (value != null)
            {
                // Each part is trimmed before testing: " 4, a ,-2" gives "4,-2". A null value, or
                // one where nothing passes, gives "".
                foreach (string part in value.Split(new char[] { ',' }))
                {
                    if (is_sql_int(part.Trim()))
                        items.Add(part.Trim());
                }
            }
            return string.Join(",", items);
        }
    }
}
