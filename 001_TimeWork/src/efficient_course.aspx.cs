/*
 * Runs a page that builds up a course record in stages, and every web method first returns an
 * error value or an empty result when user.signed_in is false. load fills the form with ten months
 * starting from the current one, the fields of pattern 1 and, for an existing course, its row and
 * the other courses of the same month. save_course creates or updates the course row.
 * create_cource then fills course_member from the people of the selected sections, and calc_box
 * reads those members to build manager chains in course_member_5_teach. save_box accepts that step
 * only once such rows exist. The steps share nothing in memory; each reads what earlier steps
 * wrote to the database.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Web.Services;
using System.Web.Script.Serialization;
using System.Collections.Generic;

namespace TimeWork
{
    public partial class page_efficient_course : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Only the access check runs on page load, labelled with a fixed prefix plus the page
            // name; all data reaches the page later through the web methods.
            My.check_access("efficient_course(" + My.page_name(this) + ")");
        }

        /// <summary>
        /// Returns a ten-slot array in which only slots 0, 1, 2, 4, 5 and 7 are ever set; a
        /// signed-out caller gets ten nulls.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string[] load(int code)
        {
            if (!user.signed_in) return new string[10];
            string[] arrReturn = new string[10];
            DataTable dt = new DataTable();
            DataColumn column;
            DataRow row;
            string val = "";

            column = dt.Columns.Add("course_name");
            column = dt.Columns.Add("course_code");

            // val holds a date string whose first four characters are the year, as the
            // Substring(0, 4) below relies on; each loop pass adds one month row and then moves
            // val forward a month.
            val = fnc.date_shamsi();

            int i = 0;
            while (i < 10)
            {
                object[] values = new object[2];
                // course_code drops the slashes and keeps year and month, e.g. "1402/05/10"
                // becomes "14020510" and then "140205"; create_cource later reads this yyyyMM form
                // back.
                values[0] = val.Replace("/", "").Substring(0, 6);
                values[1] = wfnc.month_name(val) + " " + val.Substring(0, 4);
                row = dt.Rows.Add(values);

                // The next month is derived using the current month's day count, so months of
                // different lengths step correctly.
                val = wfnc.next_month(val, fnc.get_days_of_month(val));
                i += 1;
            }

            arrReturn[0] = wfnc.dtToJSON(dt, "rows");
            // Slot 1 always lists the fields of pattern 1, whatever pattern the course uses.
            arrReturn[1] = MSSQL.fn_convert_datatableToJson(new MSSQL().Select("select pattern_field_code from pattern_fields where pattern_id = 1"));
            arrReturn[2] = fnc.cstr(code);

            string course_p1 = "";
            // Only an existing course id fills slots 4 and 5; Rows[0] below requires that a course
            // row with this id exists, otherwise it throws.
            if (code > 0)
            {
                dt = new MSSQL().Select("select * from course where course_id = " + code.ToString());
                wfnc.dtToJSON(ref arrReturn[4], dt, "rows");

                course_p1 = dt.Rows[0]["calc_att"].ToString();

                // Slot 5 lists the other courses of the same year-month, excluding this one,
                // ordered by id.
                arrReturn[5] = MSSQL.fn_convert_datatableToJson(new MSSQL().Select("select course_id, course_name from course where course_year_month = '"
                    + dt.Rows[0]["course_year_month"].ToString() + "' and course_id <> " + code.ToString() + " order by course_id"));
            }

            // Slot 7 is built from the course's calc_att value, or from an empty string for a new
            // course.
            arrReturn[7] = wfnc.convert_dt_to_js(1, course_p1, "");

            return arrReturn;
        }

        /// <summary>
        /// Returns the fields of one pattern in order_no order as JSON, or an empty string when
        /// signed out.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string load_pattern(int pattern_id)
        {
            if (!user.signed_in) return "";
            return MSSQL.fn_convert_datatableToJson(new MSSQL().Select("select pattern_field_id, pattern_id, pattern_field_code, is_breaking " +
                    "from pattern_fields where pattern_id = " + pattern_id.ToString() +
                    " order by order_no"));
        }

        /// <summary>
        /// Returns two tables in one JSON string: the course's properties, each described as "name:
        /// value", and three fixed label rows whose value and document columns hold My.str_under
        /// and whose attach_count is "0".
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string load_property(int course_id)
        {
            if (!user.signed_in) return "";
            DataTable dtProperty = new MSSQL().Select("select property_id, name + ': ' + value as description " +
                        "from course_property where course_id = " + course_id.ToString());

            DataTable dtReturn = new DataTable("p");
            dtReturn.Columns.Add("field", System.Type.GetType("System.String"));
            dtReturn.Columns.Add("val", System.Type.GetType("System.String"));
            dtReturn.Columns.Add("document", System.Type.GetType("System.String"));
            dtReturn.Columns.Add("attach_count", System.Type.GetType("System.String"));
            dtReturn.Columns.Add("descr", System.Type.GetType("System.String"));

            DataRow dr;

            // The first and third rows pass only four values, so their descr column stays null;
            // the second row fills all five columns.
            dr = dtReturn.Rows.Add("پایان نامه", My.str_under, My.str_under, "0");
            dr = dtReturn.Rows.Add("پايگاه علمي پاسخگو", My.str_under, My.str_under, "0", My.str_under);
            dr = dtReturn.Rows.Add("وضعيت عضويت در هيات علمي", My.str_under, My.str_under, "0");

            return wfnc.tables_to_json(dtProperty, dtReturn);
        }

        /// <summary>
        /// code carries a name and a description joined by an underscore; a code without an
        /// underscore makes arCode[1] throw, and ajax_ok is returned however many rows were
        /// deleted.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string delete_property(string code, int course_id)
        {
            if (!user.signed_in) return My.ajax_error;
            MSSQL rfs = new MSSQL();

            string[] arCode = code.Split(new char[] { '_' });

            int i = rfs.DoCommand("delete from course_property where course_id = " + course_id.ToString()
                    + " and name = '" + sql_str(arCode[0]) + "' and description = '" + sql_str(arCode[1]) + "'", true);

            return My.ajax_ok;
        }

        /// <summary>
        /// data is parsed into pairs whose str1 names a course column and whose str2 is its value;
        /// the course id is returned so a new course can be addressed in later calls.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string[] save_course(int code, string data)
        {
            if (!user.signed_in) return new string[] { My.ajax_error, "" };
            string describe1 = "", describe2 = "";
            wfnc.array_struct[] arOBJ = wfnc.get_array(data);

            string describe = "";

            MSSQL rfs = new MSSQL();

            for (int i = 0; i < arOBJ.Length; i++)
            {
                string control = arOBJ[i].str1;
                string val = arOBJ[i].str2;

                // The course_level value packs two numbers, e.g. "0507": "05" goes to course_level
                // and the next two characters, parsed as 7, go to course_kind.
                if (control == "course_level")
                {
                    describe1 = val.Substring(0, 2);
                    int ss = fnc.cint(val.Substring(2, 2));
                    describe2 = ss.ToString();
                }
                else
                {
                    // Every other pair becomes a SET clause, with the column name reduced by
                    // sql_name and the value quoted by sql_str.
                    describe = describe + "," + sql_name(control) + " = '" + sql_str(val) + "'";
                }
            }

            // Drops the leading comma; data must contain at least one pair other than
            // course_level, or describe is empty and Remove throws.
            describe = describe.Remove(0, 1);

            // A code below 1 means a new course: a row is inserted with only level and kind, which
            // requires data to carry course_level, and the new identity becomes code.
            if (code < 1)
            {
                code = fnc.cint(rfs.ExecuteScalar("INSERT INTO course(\n" +
                      "            course_level, course_kind\n" +
                      "            ) VALUES (\n" +
                      "            " + describe1 + ", " + describe2 + "\n" +
                      "            ) SELECT SCOPE_IDENTITY();"
                    , "code", true));
            }

            // The same UPDATE then writes the remaining fields to both new and existing courses.
            int a = rfs.DoCommand("UPDATE course SET " + describe + " WHERE course_id = " + code.ToString(), true);

            return new string[] { My.ajax_ok, code.ToString() };
        }

        /// <summary>
        /// An assign of "0" or "" deletes the course_export_field rows whose course_id equals
        /// pattern_field_id; any other value stores assign and unassign on that pattern field.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string save_assign(int code, int pattern_field_id, string assign, string unassign)
        {
            if (!user.signed_in) return My.ajax_error;
            MSSQL rfs = new MSSQL();
            if (assign == "0" || assign == "")
            {
                int r = rfs.DoCommand("delete from course_export_field where course_id = " + pattern_field_id.ToString(), true);
            }
            else
            {
                string qry = "UPDATE pattern_fields SET assign = '" + sql_str(assign) + "', unassign = '" + sql_str(unassign)
                    + "' WHERE pattern_field_id = " + pattern_field_id.ToString();

                int i = rfs.DoCommand(qry, true);
            }

            return My.ajax_ok;
        }

        /// <summary>
        /// Links the course to a pattern by setting its pattern_id.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string save_pattern(int code, int pattern_id, string data)
        {
            if (!user.signed_in) return My.ajax_error;
            int i = new MSSQL().DoCommand("UPDATE course SET pattern_id = " + pattern_id.ToString() + " WHERE course_id = " + code.ToString(), true);
            return My.ajax_ok;
        }

        /// <summary>
        /// Refuses to mark the attendance step saved while the course's file_adr is empty; calc_box
        /// applies the same check.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string save_att(int code)
        {
            if (!user.signed_in) return My.ajax_error;

            MSSQL rfs = new MSSQL();

            if (rfs.Select("select * from course where course_id = " + code.ToString()).Rows[0]["file_adr"].ToString() == "")
                return My.ajax_error_blank_is_empty;


            int i = rfs.DoCommand("UPDATE course SET att_saved = 1 WHERE course_id = " + code.ToString(), true);

            return My.ajax_ok;
        }
        /// <summary>
        /// Sets property_saved without checking any property rows.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string save_property(int code)
        {
            if (!user.signed_in) return My.ajax_error;
            int a = new MSSQL().DoCommand("UPDATE course SET property_saved = 1 WHERE course_id = " + code.ToString(), true);
            return My.ajax_ok;
        }

        /// <summary>
        /// Rebuilds the course's members for the month given by year_month (yyyyMM) from the people
        /// of the chosen sections. It returns slot 0 as the status, slot 5 as a date and user stamp
        /// and slot 6 as the other courses of the same pattern.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string[] create_cource(int code, int pattern_id, string year_month, string sections, int calc_att)
        {
            if (!user.signed_in) return new string[] { My.ajax_error, "" };
            string[] arReturn = new string[10];

            MSSQL rfs = new MSSQL();

            DataTable dt_c = rfs.Select("select * from course where course_id = " + code.ToString());

            // The assigned column is compared as text, so only a value that prints as "True"
            // blocks the rebuild.
            if (dt_c.Rows[0]["assigned"].ToString() == "True")
            {
                arReturn[0] = My.ajax_error + My.str_blank;
                return arReturn;
            }

            if (sections == "")
            {
                arReturn[0] = My.ajax_error_sections_no_selected1;
                return arReturn;
            }

            // e.g. "140205" gives year "1402" and ms 5; the month is padded back to "05", so the
            // first day "1402/05/01" is used to derive the month's start date, end date and day
            // count.
            string year = year_month.Substring(0, 4);
            string start_date, end_date;
            int day_count;
            string people;
            int ms = fnc.cint(year_month.Substring(4, 2));
            string month = ms.ToString();
            fnc.extract_date_part(year.ToString() + "/" + month.ToString().PadLeft(2, '0') + "/01", out start_date, out end_date, out day_count);
            // sections is reduced to a list of numeric ids; the resulting people string is later
            // placed inside an in(...) list.
            people = My.people_list(start_date, end_date, sql_id_list(sections), user.access_kind.all);
            // An empty people list is reported with the same error as an empty section choice.
            if (people == "")
            {
                arReturn[0] = My.ajax_error_sections_no_selected1;
                return arReturn;
            }

            // Export field mappings are looked up with the pattern id in the course_id column;
            // each row maps a report_column to a pattern_field_code.
            DataTable dtp = rfs.Select("select * from course_export_field where course_id = " + pattern_id.ToString());

            string qry = "UPDATE course SET sections = '" + sql_str(sections) + "', create_date = '" + fnc.date_shamsi()
                + "', user_name = '" + sql_str(My.user_name) + "' WHERE course_id = " + code.ToString();

            int i = rfs.DoCommand(qry, true);
            // Existing members are deleted so a repeated run rebuilds them rather than adding
            // duplicates.
            i = rfs.DoCommand("delete from course_member where course_id = " + code.ToString(), true);

            // With calc_att 1, members come from the month's report rows and the report table is
            // stored as bytes in file_data; otherwise they come straight from the people table.
            if (calc_att == 1)
            {

                report_ rp = new report_();
                rp.init();
                rp.run(people, start_date, end_date, null, false, false, false);

                byte[] fsb = wfnc.dt_to_bytes(rp.dt_mah);

                string file_adr = "UPDATE course SET file_data = @file_data WHERE course_id = @course_id";
                rfs.DoCommand(file_adr, "@file_data", fsb, "@course_id", code);

                i = rfs.DoCommand("delete from course_member where course_id = " + code.ToString(), true);

                for (int j = 0; j < rp.dt_mah.Rows.Count; j++)
                {
                    string people_id = rp.dt_mah.Rows[j]["people_id"].ToString();
                    string section_id = rp.dt_mah.Rows[j]["section_id"].ToString();
                    string personnel_code = rp.dt_mah.Rows[j]["personnel_code"].ToString();

                    qry = "insert into course_member(people_id, course_id, section_id, personnel_code) values(" + people_id + "," + code.ToString()
                        + ",'" + sql_str(section_id) + "','" + sql_str(personnel_code) + "') SELECT SCOPE_IDENTITY();";
                    string course_member_id = rfs.ExecuteScalar(qry, "id", true);

                    if (dtp.Rows.Count > 0)
                    {
                        string describe = "";
                        for (int z = 0; z < dtp.Rows.Count; z++)
                        {
                            string pattern_field_code = dtp.Rows[z]["pattern_field_code"].ToString();
                            string report_column = dtp.Rows[z]["report_column"].ToString();

                            // For each mapping, the value in the report row's report_column is
                            // written to the course_member column named by pattern_field_code; a
                            // report_column missing from dt_mah throws.
                            describe = describe + "," + sql_name(pattern_field_code) + " = '" + sql_str(rp.dt_mah.Rows[j][report_column].ToString()) + "'";
                        }
                        // After the leading comma is removed, all mapped fields of the new member
                        // row are set in one UPDATE.
                        if (describe != "")
                            i = rfs.DoCommand("UPDATE course_member SET " + describe.Remove(0, 1)
                                + " WHERE course_member_id = " + course_member_id, true);
                    }
                }
            }
            else
            {
                // Keeps only listed people hired on or before the month's start who had not left
                // before it, i.e. whose leave_date is null or not earlier.
                DataTable dt_people = rfs.Select("select people_id, section_id, personnel_code from people where people_id in(" + people
                    + ") and hire_date <= '" + start_date + "' and (leave_date is null or leave_date >= '" + start_date + "')");

                for (int j = 0; j < dt_people.Rows.Count; j++)
                {
                    string people_id = dt_people.Rows[j]["people_id"].ToString();
                    string section_id = dt_people.Rows[j]["section_id"].ToString();
                    string personnel_code = dt_people.Rows[j]["personnel_code"].ToString();

                    qry = "insert into course_member(people_id, course_id, section_id, personnel_code) values(" + people_id + "," + code.ToString()
                        + ",'" + sql_str(section_id) + "','" + sql_str(personnel_code) + "') SELECT SCOPE_IDENTITY();";
                    string course_member_id = rfs.ExecuteScalar(qry, "id", true);
                }
            }

            arReturn[0] = My.ajax_ok;
            arReturn[5] = fnc.date_shamsi() + " " + My.user_name;
            // Slot 6 lists the other courses that use the same pattern, ordered by id.
            arReturn[6] = MSSQL.fn_convert_datatableToJson(new MSSQL().Select("select course_id, course_name from course where pattern_id = " + pattern_id.ToString()
                + " and course_id <> " + code.ToString() + " order by course_id"));
            return arReturn;
        }

        /// <summary>
        /// Checks in order that the course is not assigned, has a file_adr and has sections chosen.
        /// It then clears and rebuilds course_member_out and course_member_5_teach from the active
        /// sections and the members created by create_cource.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string[] calc_box(int code, string distribute, string admin_in_list, string sections)
        {
            if (!user.signed_in) return new string[] { My.ajax_error, "" };
            MSSQL rfs = new MSSQL();

            DataTable dt_c = rfs.Select("select * from course where course_id = " + code.ToString());

            if (dt_c.Rows[0]["assigned"].ToString() == "True")
                return new string[] { My.ajax_error + My.str_blank, "" };

            if (dt_c.Rows[0]["file_adr"].ToString() == "")
                return new string[] { My.ajax_error_blank_is_empty, "" };

            if (sections == "")
                return new string[] { My.ajax_error_sections_no_selected1, "" };

            int i = rfs.DoCommand("delete from course_member_5_teach where course_id = " + code.ToString(), true);
            int k = rfs.DoCommand("delete from course_member_out where course_id = " + code.ToString(), true);

            string s_sec = "";
            // A sections value of "0" means every active section; anything else is reduced to
            // numeric ids.
            if (sections != "0")
            {
                s_sec = " and section_id in(" + sql_id_list(sections) + ")";
            }
            DataTable dt_section = rfs.Select("select * from section where is_active = 1" + s_sec);

            for (i = 0; i < dt_section.Rows.Count; i++)
            {
                string people_id = dt_section.Rows[i]["people_id"].ToString();
                string section_id = dt_section.Rows[i]["section_id"].ToString();
                string section_parent = dt_section.Rows[i]["section_parent"].ToString();
                string sub_sections;

                // With distribute "1", a section covers its descendants as gathered by find_child;
                // otherwise it covers only itself.
                if (distribute == "1")
                {
                    sub_sections = find_child(section_id, ref dt_section);
                }
                else
                {
                    sub_sections = section_id;
                }

                // One course_member_out row is written per section, with any empty entries in the
                // sub_sections list collapsed.
                int r = rfs.DoCommand("insert into course_member_out(course_id, people_id, section_id, section_parent, sub_sections) values("
                    + code.ToString() + ", " + people_id + "," + section_id + "," + section_parent
                    + ",'" + sub_sections.Replace(",,", ",") + "')", true);
            }

            // If create_cource has not filled course_member, no chain rows are written here and
            // save_box will refuse the course.
            DataTable dt_teach_list = rfs.Select("select * from course_member where course_id = " + code.ToString());

            for (int o = 0; o < dt_teach_list.Rows.Count; o++)
            {
                string course_member_id = dt_teach_list.Rows[o]["id"].ToString();
                string member_section_id = dt_teach_list.Rows[o]["section_id"].ToString();
                string member_people_id = dt_teach_list.Rows[o]["people_id"].ToString();

                // Members whose section is not among the loaded sections get no manager rows.
                DataRow[] drE = dt_section.Select("section_id = " + member_section_id);

                if (drE.Length != 0)
                {
                    string level = "0";
                    string manager_id = drE[0]["people_id"].ToString();

                    // The section manager is added as the first approver unless admin_in_list is
                    // "1" and the manager is the member; level becomes "1" once such a row exists.
                    if (admin_in_list != "1" || manager_id != member_people_id)
                    {
                        if (manager_id != "")
                        {
                            level = "1";
                            int r1 = rfs.DoCommand("insert into course_member_5_teach(course_member_id, course_id, people_id) values("
                                + course_member_id + "," + code.ToString() + ", " + manager_id + ")", true);
                        }
                    }

                    // section_parents is walked from its last entry to its first, e.g. "3,7"
                    // visits 7 then 3. Parents outside the loaded sections or without a manager
                    // are skipped. The first row written gets is_next equal to level, so it is 0
                    // only when the direct manager row was skipped, and every later row gets 1.
                    string[] ar_parents = drE[0]["section_parents"].ToString().Split(new char[] { ',' });
                    for (int j = ar_parents.Length - 1; j >= 0; j--)
                    {
                        if (ar_parents[j] != "")
                        {
                            DataRow[] dr1 = dt_section.Select("section_id = " + ar_parents[j]);

                            if (dr1.Length != 0)
                            {
                                manager_id = dr1[0]["people_id"].ToString();
                                if (manager_id != "")
                                {
                                    int r2 = rfs.DoCommand("insert into course_member_5_teach(course_member_id, course_id, people_id, is_next) values("
                                        + course_member_id + "," + code.ToString() + ", " + manager_id + ", " + level + ")", true);

                                    level = "1";
                                }
                            }
                        }
                    }
                }
            }

            // The distribute choice is stored so the course records how its sections were grouped.
            i = rfs.DoCommand("UPDATE course SET distribute = '" + sql_str(distribute) + "' WHERE course_id = " + code.ToString(), true);


            return new string[] { My.ajax_ok, "" };
        }

        /// <summary>
        /// The box step counts as saved only if calc_box produced at least one
        /// course_member_5_teach row; otherwise the second slot carries My.ajax_error_310.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string[] save_box(int code)
        {
            if (!user.signed_in) return new string[] { My.ajax_error, "" };
            MSSQL rfs = new MSSQL();
            if (rfs.Select("select * from course_member_5_teach where course_id = " + code.ToString()).Rows.Count == 0)
            {
                return new string[] { My.ajax_error, My.ajax_error_310 };
            }

            int i = rfs.DoCommand("UPDATE course SET box_saved = 1 WHERE course_id = " + code.ToString(), true);

            return new string[] { My.ajax_ok, "" };
        }

        /// <summary>
        /// Marks the course finished without checking that the earlier flags are set.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string[] finish(int code)
        {
            if (!user.signed_in) return new string[] { My.ajax_error, "" };
            int i = new MSSQL().DoCommand("UPDATE course SET finished = 1 WHERE course_id = " + code.ToString(), true);

            return new string[] { My.ajax_ok, "" };
        }

        /// <summary>
        /// Replaces all of this course's properties with copies of the old course's rows, keeping
        /// their property_id, name, order_no and value; slot 1 of the result stays null.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string[] copy_course_property(int code, int course_id_old)
        {
            if (!user.signed_in) return new string[] { My.ajax_error, "" };
            string[] arReturn = new string[3];

            MSSQL rfs = new MSSQL();

            DataTable dt = rfs.Select("select * from course_property where course_id = " + course_id_old.ToString());

            int i = rfs.DoCommand("delete from course_property where course_id = " + code.ToString(), true);
            for (int j = 0; j < dt.Rows.Count; j++)
            {
                i = rfs.DoCommand("insert into course_property(course_id, property_id, name, order_no, value) values(" +
                            code.ToString() + "," + dt.Rows[j]["property_id"].ToString() +
                            ",'" + sql_str(dt.Rows[j]["name"].ToString()) + "'," + dt.Rows[j]["order_no"].ToString() +
                            ",'" + sql_str(dt.Rows[j]["value"].ToString()) + "')", true);
            }

            arReturn[0] = My.ajax_ok;

            arReturn[2] = fnc.cstr(code);

            return arReturn;
        }

        /// <summary>
        /// Returns a comma list of descendant sections that count as qualified. A child with
        /// have_qualification empty or "0" is replaced by its own qualified descendants, and a
        /// qualified child is listed without being descended into. e.g. children 2 (0) and 3 (1) of
        /// section 1, where 2 has child 4 (1), give "4,3". Only rows in the given table are seen.
        /// </summary>
        public static string find_child(string code, ref DataTable dt_section)
        {
            string ss = "";
            DataRow[] dr = dt_section.Select("section_parent = " + code);
            for (int j = 0; j < dr.Length; j++)
            {
                if (dr[j]["have_qualification"].ToString() == ""
                    || dr[j]["have_qualification"].ToString() == "0")
                    ss = ss + "," + find_child(dr[j]["section_id"].ToString(), ref dt_section);
                else
                    ss = ss + "," + dr[j]["section_id"].ToString();
            }

            // A child that contributes nothing leaves doubled commas and a leading comma, which
            // are trimmed here and below.
            if (ss != "")
            {
                if (ss.IndexOf(',') == 0)
                    ss = ss.Remove(0, 1);
            }

            return ss.Replace(",,", ",");
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal; null stays null.
        /// </summary>
        private static string sql_str(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// e.g. " 3, ,12" becomes "3,12"; an entry that is not a whole number throws
        /// FormatException, and one beyond the long range throws OverflowException.
        /// </summary>
        private static string sql_id_list(string value)
        {
            return string.Join(",", value.Split(',')
                .Select(s => s.Trim())
                .Where(s => s != "")
                .Select(s => long.Parse(s).ToString()));
        }

        /// <summary>
        /// Keeps only letters, digits and underscores, e.g. "a-b c" becomes "abc"; null gives an
        /// empty string.
        /// </summary>
        private static string sql_name(string value)
        {
            if (value == null)
                return "";
            return new string(value.Where(ch => char.IsLetterOrDigit(ch) || ch == '_').ToArray());
        }

    }
}
