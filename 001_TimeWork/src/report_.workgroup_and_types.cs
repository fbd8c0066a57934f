using System;
using System.Collections.Generic;
using System.Data;

namespace TimeWork
{
    public partial class report_
    {
        /// <summary>
        /// A null or "-1" id installs a fixed no-group workgroup; any other id is reloaded only
        /// when it differs from last_wid.
        /// </summary>
        public void get_whorkgroup(string wid)
        {
            if ((wid == "-1") || (wid == null))
            {
                this.workgroup_ = new workgroup();
                this.workgroup_.code = "-1";
                this.workgroup_.name = "بدون گروه کاری";
                this.workgroup_.presence_all = "";
                this.workgroup_.presence_in_shift = "";
                // Resetting last_wid to "0" forces the next real id to reload; e.g. calls with
                // "5", then "-1", then "5" again reload on the third call, because "0" differs
                // from "5".
                this.last_wid = "0";
            }
            else if (this.last_wid != wid)
            {
                // The filter is built by concatenation, so wid must be text the expression parser
                // reads as an id value; only the first matching row is used, and an id with no row
                // makes rowArray[0] throw IndexOutOfRangeException, which is not caught here.
                DataRow[] rowArray = this.dt_all_workgroup.Select("id=" + wid);
                // Values are written into the current workgroup_, which after a "-1" call is the
                // instance created in that branch.
                this.workgroup_.code = rowArray[0]["code"].ToString();
                this.workgroup_.name = rowArray[0]["name"].ToString();
                this.workgroup_.max_overtime_day = Convert.ToInt32(rowArray[0]["max_overtime_day"].ToString());
                this.workgroup_.min_overtime_day = Convert.ToInt32(rowArray[0]["min_overtime_day"].ToString());
                this.workgroup_.presence_all = rowArray[0]["presence_all"].ToString();
                this.workgroup_.presence_in_shift = rowArray[0]["presence_in_shift"].ToString();
                // Convert.ToBoolean on a string accepts only "True" or "False" text (case and
                // surrounding spaces ignored); any other text, such as "1", throws
                // FormatException.
                this.workgroup_.kasr_auto = Convert.ToBoolean(rowArray[0]["kasr_auto"].ToString());
                this.workgroup_.kasr_moazaf2leave = Convert.ToBoolean(rowArray[0]["kasr_moazaf2leave"].ToString());
                this.workgroup_.kasr2leave = Convert.ToInt32(rowArray[0]["kasr2leave"].ToString());
                this.workgroup_.kasr2overtime = Convert.ToInt32(rowArray[0]["kasr2overtime"].ToString());
                this.workgroup_.inc_leave = Convert.ToInt32(rowArray[0]["inc_leave"].ToString());
                this.workgroup_.dec_leave = Convert.ToInt32(rowArray[0]["dec_leave"].ToString());
                this.workgroup_.shabkari_start = Convert.ToInt32(rowArray[0]["shabkari_start"].ToString());
                this.workgroup_.shabkari_end = Convert.ToInt32(rowArray[0]["shabkari_end"].ToString());
                this.workgroup_.tatilkari_start = Convert.ToInt32(rowArray[0]["tatilkari_start"].ToString());
                this.workgroup_.tatilkari_end = Convert.ToInt32(rowArray[0]["tatilkari_end"].ToString());
                this.workgroup_.freeday_rest_start = Convert.ToInt32(rowArray[0]["freeday_rest_start"].ToString());
                this.workgroup_.freeday_rest_end = Convert.ToInt32(rowArray[0]["freeday_rest_end"].ToString());
                this.workgroup_.freeday_rest_lenght = Convert.ToInt32(rowArray[0]["freeday_rest_lenght"].ToString());
                this.workgroup_.shift_shab_ot = Convert.ToBoolean(rowArray[0]["shift_shab_ot"].ToString());
                this.workgroup_.tatilkari_rasmi_to_ezafekari = Convert.ToBoolean(rowArray[0]["tatilkari_rasmi_to_ezafekari"].ToString());
                this.workgroup_.tatilkari_jome_to_ezafekari = Convert.ToBoolean(rowArray[0]["tatilkari_jome_to_ezafekari"].ToString());
                this.workgroup_.shift_to_tatilkari = Convert.ToBoolean(rowArray[0]["shift_to_tatilkari"].ToString());
                this.workgroup_.shift_to_jomekari = Convert.ToBoolean(rowArray[0]["shift_to_jomekari"].ToString());
                this.workgroup_.ot_rest_add_ot = Convert.ToBoolean(rowArray[0]["ot_rest_add_ot"].ToString());
                this.workgroup_.shabkari_in_ot = Convert.ToBoolean(rowArray[0]["shabkari_in_ot"].ToString());
                // This column is read as an integer and any non-zero value becomes true, so unlike
                // its neighbours it must hold numeric text.
                this.workgroup_.shabkari_in_mid = Convert.ToInt32(rowArray[0]["shabkari_in_mid"].ToString()) != 0;
                this.workgroup_.jomekar_add_tatilkar = Convert.ToBoolean(rowArray[0]["jomekar_add_tatilkar"].ToString());
                this.workgroup_.tatilkar_sub_otd = Convert.ToBoolean(rowArray[0]["tatilkar_sub_otd"].ToString());
                this.workgroup_.auto_otd = Convert.ToBoolean(rowArray[0]["auto_otd"].ToString());
                this.workgroup_.mission_sub_dinner = Convert.ToBoolean(rowArray[0]["mission_sub_dinner"].ToString());
                this.workgroup_.leave_sub_dinner = Convert.ToBoolean(rowArray[0]["leave_sub_dinner"].ToString());
                this.workgroup_.lid_sub_moazaf = Convert.ToBoolean(rowArray[0]["lid_sub_moazaf"].ToString());
                this.workgroup_.mid_out_shift_add_ot = Convert.ToBoolean(rowArray[0]["mid_out_shift_add_ot"].ToString());
                this.workgroup_.gheybat_add_kasrall = Convert.ToBoolean(rowArray[0]["gheybat_add_kasrall"].ToString());
                this.workgroup_.taradod_naghes_add_kasrall = Convert.ToBoolean(rowArray[0]["taradod_naghes_add_kasrall"].ToString());
                this.workgroup_.double_night = Convert.ToBoolean(rowArray[0]["double_night"].ToString());
                this.workgroup_.se_from_exit = Convert.ToBoolean(rowArray[0]["se_from_exit"].ToString());
                this.workgroup_.da_from_arrival = Convert.ToBoolean(rowArray[0]["da_from_arrival"].ToString());
                this.workgroup_.max_da_se_sub_leave = Convert.ToBoolean(rowArray[0]["max_da_se_sub_leave"].ToString());
                this.workgroup_.max_da_se_add_karkerd = Convert.ToBoolean(rowArray[0]["max_da_se_add_karkerd"].ToString());
                this.workgroup_.rem_permit_arrival_add_ot = Convert.ToBoolean(rowArray[0]["rem_permit_arrival_add_ot"].ToString());
                this.workgroup_.rem_permit_exit_add_ot = Convert.ToBoolean(rowArray[0]["rem_permit_exit_add_ot"].ToString());
                this.workgroup_.karkerd_up_round = Convert.ToBoolean(rowArray[0]["karkerd_up_round"].ToString());
                this.workgroup_.free_day_no_kasr = Convert.ToBoolean(rowArray[0]["free_day_no_kasr"].ToString());
                this.workgroup_.ot_back_from_min = Convert.ToBoolean(rowArray[0]["ot_back_from_min"].ToString());
                this.workgroup_.ot_next_from_min = Convert.ToBoolean(rowArray[0]["ot_next_from_min"].ToString());
                // last_wid is updated only after every column converts, so a conversion failure
                // leaves the old id cached.
                this.last_wid = wid;
            }
        }

        /// <summary>
        /// Plain record with public fields and no behaviour; fields stay null or zero until a
        /// caller sets them.
        /// </summary>
        private class sub_report_item
        {
            public string ni;
            public string prow;
            public int shift_id;
            public string pid;
            public string name;
            public string date;
            public int timevalue1;
            public int timevalue2;
            public int lenghtvalue;
            public string detail;
            public string kind;
            public string data;
        }

        public class test_
        {
            /// <summary>
            /// Lines of the formula being checked; calc_ indexes into it when it follows a call
            /// item.
            /// </summary>
            private string[] lines;
            /// <summary>
            /// Line numbers currently being evaluated, used to refuse calls that would loop back
            /// into one of them.
            /// </summary>
            private HashSet<int> calling = new HashSet<int>();

            /// <summary>
            /// Any exception thrown anywhere in the check, such as a line with fewer than three '#'
            /// parts, turns into a false result here.
            /// </summary>
            public bool calc_formul(string str)
            {
                try
                {
                    this.lines = str.Split(new char[] { '\n' });
                    this.calling.Clear();
                    this.calling.Add(0);
                    return this.calc_line(this.lines[0]);
                }
                catch
                {
                    return false;
                }
            }

            /// <summary>
            /// A line must split into at least three '#' parts; a missing part throws, and the
            /// caller turns that into false.
            /// </summary>
            public bool calc_line(string l)
            {
                string[] strArray = l.Split(new char[] { '#' });
                string l_if = strArray[0];
                string l_condition = strArray[1];
                string l_then = strArray[2];
                // With an empty if part only the condition list is checked and the then part is
                // not looked at.
                if (l_if == "")
                {
                    return this.calc_(l_condition);
                }
                bool R;
                // All three parts must pass; the && order means a failing if part skips the
                // condition and then lists, and a failing condition skips the then list.
                if (this.calc_if(l_if, out R) && (this.calc_(l_condition) && this.calc_(l_then)))
                {
                    return true;
                }
                return false;
            }

            public bool calc_if(string str, out bool r)
            {
                r = false;
                try
                {
                    DataTable dtb;
                    // Each Length(...) call is replaced by the literal 0; e.g. "Length(x)>3" has
                    // "Length" at 0 and ")" at offset 2 after it, so the kept tail starts at
                    // 0+2+7=9 and the text becomes "0>3".
                    while (str.IndexOf("Length") > -1)
                    {
                        int num2 = str.IndexOf("Length");
                        // If no ")" follows, num is -1 and only the word Length itself is
                        // replaced, so the loop still ends.
                        int num = str.Substring(num2 + 6).IndexOf(")");
                        str = str.Substring(0, num2) + "0" + str.Substring((num2 + num) + 7);
                    }
                    dtb = new DataTable();
                    // DataTable expressions use '=' for equality, so a doubled "==" is reduced
                    // to a single '=' that the expression syntax can parse.
                    str = str.Replace("==", "=");
                    str = str.Replace("&", "");
                    str = str.Replace("|", "|");
                    str = str.Replace("'", "");
                    // Word names are swapped for identifiers a1 to a7 before computing.
                    str = str.Replace("One", "a1");
                    str = str.Replace("Two", "a2");
                    str = str.Replace("Tree", "a3");
                    str = str.Replace("Four", "a4");
                    str = str.Replace("Five", "a5");
                    str = str.Replace("Six", "a6");
                    str = str.Replace("Seven", "a7");
                    // Compute's result is compared by its string form, so only a boolean true
                    // gives r true; the method's own return value only reports whether computing
                    // succeeded.
                    r = dtb.Compute(str, "").ToString() == "True";
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }

            /// <summary>
            /// Returns true when every item computes without throwing; an empty list returns false.
            /// </summary>
            public bool calc_(string flist)
            {
                if (flist == "")
                {
                    return false;
                }
                try
                {
                    DataTable expression = new DataTable();
                    char[] separator = new char[] { '|' };
                    string[] strArray = flist.Split(separator);
                    // The bound stops before the last piece, so items are expected to end with '|'
                    // and text after the final '|' is ignored; e.g. "a,b,c,1+2|" checks one item,
                    // and a list with no '|' checks nothing and returns true.
                    for (int num = 0; num < (strArray.Length - 1); num++)
                    {
                        char[] chArray2 = new char[] { ',' };
                        string[] strArray2 = strArray[num].Split(chArray2);
                        string strArgName = strArray2[0];
                        if (strArgName == "call")
                        {
                            // "call,n" runs line n of the same formula; a line that calls itself,
                            // directly or through others, is not entered again and counts as failure.
                            int n = int.Parse(strArray2[1]);
                            if (!this.calling.Add(n))
                            {
                                return false;
                            }
                            bool ok;
                            try
                            {
                                ok = this.calc_line(this.lines[n]);
                            }
                            finally
                            {
                                // Removing n in finally lets the same line be called again later
                                // from a sibling item, while still blocking it during its own run.
                                this.calling.Remove(n);
                            }
                            if (!ok)
                            {
                                return false;
                            }
                        }
                        else if (strArgName != "for")
                        {
                            // Other items need at least four comma fields; the fourth is the
                            // expression, and placeholders in it are replaced with fixed numbers
                            // or t variables before computing.
                            string strValue = strArray2[3].Replace("Length(*)", "100").Replace("_length_", "Abs(t2-t1)").Replace("_length_0", "Abs(t2-t0)").Replace("_avail_", "Abs(t2-t1)").Replace("_avail_0", "Abs(t2-t0)").Replace("_t1_", "t1").Replace("_t2_", "t2").Replace("_t3_", "t3").Replace("_time_", "0").Replace("_tstart_", "0").Replace("_tend_", "100").Replace("_ktime_", "0").Replace("_minlength_", "0");
                            // The computed value is discarded; only whether Compute throws
                            // matters, and a throw makes the whole list false.
                            expression.Compute(strValue, "");
                        }
                    }
                    // When every item checks out the method returns true, so a valid condition or
                    // then list lets calc_line return true through this path.
                    return true;
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Value type, so assigning or passing it copies every field.
        /// </summary>
        public struct day_option
        {
            public int shift_start_tv;
            public int shift_end_tv;
            public int shift_start_int;
            public int shift_end_int;
            public int shift_lenght;
            public int free_Variable;
            public int nobat;
        }

        /// <summary>
        /// Copying this struct copies its numbers and strings, but the history DataTable is shared
        /// by reference between copies.
        /// </summary>
        public struct day_shift_
        {
            public int sh;
            public int sh_manual;
            public string wg;
            public string em;
            public string ro;
            public string po;
            public string se;
            public string po_name;
            public string se_name;
            public string se_parent_name;
            public string d_section_id;
            public string e_section_id;
            public string n_section_id;
            public string nobatkari;
            public int tst1;
            public int ten1;
            public int tst2;
            public int ten2;
            public int nobat;
            public int dow;
            public int ramezan_day;
            public int free_rasmi_day;
            public int jome_day;
            public shift shift_;
            public shift shift_2;
            public DataTable history;
        }

        public partial struct employment
        {
            public string code;
            public string name;
            public int taskwork;
            public int taskwork_;
            public int taskworkp;
            public int rtaskwork_;
            public int rtaskworkp;
            public int incdec_leave_on_month;
            public bool incdec_leave_curent_full;
            public bool incdec_leave_sub_day;
            public bool calc_by_presence_in_shift;
            public int save_leave_year;
            public int kind;
            public int karkerd_kind;
            public int day_time;
        }

        /// <summary>
        /// Holds a single pid field.
        /// </summary>
        public struct month_option
        {
            public string pid;
        }
    }
}
