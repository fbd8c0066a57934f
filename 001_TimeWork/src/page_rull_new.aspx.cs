/*
 * Serves a rule-editing page through static page methods. One method loads a stored rule and turns
 * its marker-delimited formula into an HTML list of linked names. Another returns flags for a step
 * code. A third converts submitted formula markup into the marker format, validates it and inserts
 * or updates the rule row. Validation parses the formula with the recursive check_if into
 * DataTable rows, where nested pieces refer to child rows as {n}, and joins those rows into the
 * text stored beside the formula. The markers that save writes are the ones that load reads back.
 */
using Kavenegar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Management;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;


namespace TimeWork
{
    public partial class page_rull_new : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        #region اطلاعات قانون

        /// <summary>
        /// Returns a five-slot array. Slot 4 always gets fnc.FTime(). For a nonzero code, slot 0
        /// gets the rule row as JSON with its formula column replaced by display HTML. The other
        /// slots stay null, and code 0 runs no query.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string[] load(int code)
        {
            string[] result = new string[5];
            result[4] = fnc.FTime();
            if (code != 0)
            {
                MSSQL my_db = new MSSQL();
                DataTable dtGrade = my_db.Select("Select ID,name from T41642_GradeProc");
                DataTable dtRull_Type = my_db.Select("Select ID,Name from TStep_");
                // Rows[0] below assumes that a rule with this id exists.
                DataTable dtRI = my_db.Select("Select id,name,rull_step_no,MethodDescription,formula,smarty_formula,flag_active from T64530_Proced where id=" + code);
                string str = dtRI.Rows[0]["formula"].ToString();
                string data = "", lview = "";
                // Walks the formula one character at a time, copying plain text into lview and
                // replacing each delimited ID with an li anchor. For example, a«12«b becomes a,
                // then the anchor holding grade 12's name, then b. If grade 12 is not found, the
                // ID text is dropped.
                for (int i = 0; i < str.Length; i++)
                {
                    if (str[i] == '«')
                    {
                        i++;
                        while (str[i] != '«')
                        {
                            data += str[i].ToString();
                            i++;
                        }
                        if (data != "")
                        {
                            // Both « pairs and ° pairs are looked up in the grade table, and an
                            // empty pair emits nothing.
                            DataRow[] dr = dtGrade.Select("ID=" + data);
                            if (dr.Length != 0)
                            {
                                lview = lview + "<li><a id='li_rull_view_" + HttpUtility.HtmlEncode(data) + "' title=''>" +
                                    HttpUtility.HtmlEncode(dr[0]["name"].ToString()) + "</a></li>";
                            }
                            data = "";
                        }
                    }
                    else if (str[i] == '°')
                    {
                        i++;
                        while (str[i] != '°')
                        {
                            data += str[i].ToString();
                            i++;
                        }
                        if (data != "")
                        {
                            DataRow[] dr = dtGrade.Select("ID=" + data);
                            if (dr.Length != 0)
                            {
                                lview = lview + "<li><a id='li_rull_view_" + HttpUtility.HtmlEncode(data) + "' title=''>" +
                                    HttpUtility.HtmlEncode(dr[0]["name"].ToString()) + "</a></li>";
                            }
                            data = "";
                        }
                    }
                    else if (str[i] == '‌')
                    {
                        // The zero-width non-joiner marker is looked up in the step-type table,
                        // but only when a closing marker exists and the content is numeric.
                        // Otherwise the marker itself is emitted and i is reset to start, so the
                        // loop copies the following characters as plain text.
                        int start = i;
                        i++;
                        while (i < str.Length && str[i] != '‌')
                        {
                            data += str[i].ToString();
                            i++;
                        }
                        long id;
                        if (i >= str.Length || (data != "" && !long.TryParse(data, out id)))
                        {
                            lview += str[start].ToString();
                            i = start;
                            data = "";
                        }
                        else if (data != "")
                        {
                            DataRow[] dr = dtRull_Type.Select("ID=" + data);
                            if (dr.Length != 0)
                            {
                                lview = lview + "<li><a id='li_rull_view_" + HttpUtility.HtmlEncode(data) + "' title=''>" +
                                    HttpUtility.HtmlEncode(dr[0]["Name"].ToString()) + "</a></li>";
                            }
                            data = "";
                        }
                    }
                    else
                    {
                        lview += str[i].ToString();
                    }
                }
                // Overwriting the formula cell means the JSON carries display HTML, not the stored
                // marker text.
                dtRI.Rows[0]["formula"] = lview;
                result[0] = fnc.JsonTable(dtRI, "rull");
            }
            return result;
        }

        /// <summary>
        /// Looks only at the decimal text of code. When that text has two characters and the second
        /// is 1, 2, 3 or 7, slot 0 becomes 100; otherwise it stays empty. Slot 1 stays empty and
        /// slot 2 is always 1. So 13 gives 100, 15 gives empty, and -3 also gives 100.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string[] rull_step_change(int code)
        {
            string[] result = new string[3];
            result[0] = "";
            result[1] = "";
            result[2] = "";
            string focus = code.ToString();
            if (focus != null)
            {
                if (focus.Length == 2)
                {
                    char _c = focus[1];
                    switch (_c)
                    {
                        case '1':
                        case '2':
                        case '3':
                        case '7':
                            result[0] = "100";
                            break;
                    }
                }
            }
            result[2] = "1";
            return result;
        }

        /// <summary>
        /// Converts editor markup into the stored formula and validates it with test_formul. Only
        /// if that passes does it insert a new rule (code 0) or update the rule with that id.
        /// Either way the return value is a user-facing message. Active is stored as 1 only for the
        /// exact string true.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string save(int code, int rull_step_id, string name, string detail, string formul_xml, string active)
        {
            string formul = "";
            string formul_base_messge = "";
            // These replacements run before the split so that the inserted « starts new segments;
            // the split then removes that «.
            formul_xml = formul_xml.Replace("number=×0&number&/", "«&/");
            formul_xml = formul_xml.Replace("rull_id=×0&rull_id&/", "«__");
            string[] formul_xml_seprate = formul_xml.Split(new char[] { '«' });
            for (int i = 0; i < formul_xml_seprate.Length; i++)
            {
                // A segment with this prefix is an &-separated token whose fourth field chooses
                // the marker, matching how load resolves it: CF wraps the text in «, CC in °,
                // anything else in the zero-width non-joiner. The wrapped text is cut from the
                // whole formul_xml and passed through functions.clean_html.
                if (formul_xml_seprate[i].StartsWith("×0&&"))
                {
                    string[] k = formul_xml_seprate[i].Split(new char[] { '&' });
                    int no1 = Convert.ToInt32(k[1].Substring(7, k[1].Length - 7));
                    int no2 = Convert.ToInt32(k[2].Substring(5, k[2].Length - 5));
                    if (k[3] == "CF")
                        formul += "«" + functions.clean_html(formul_xml.Substring(no1, no2 - no1)) + "«";
                    else if (k[3] == "CC")
                        formul += "°" + functions.clean_html(formul_xml.Substring(no1, no2 - no1)) + "°";
                    else
                        formul += "‌" + functions.clean_html(formul_xml.Substring(no1, no2 - no1)) + "‌";
                }
                else
                    formul += formul_xml_seprate[i];
            }
            formul = formul.Replace("voucher_code=×0&voucher_code&/", "&00&0/");
            formul = formul.Replace("unique=×0&unique&/", "&997200/");
            // When the check fails, nothing is written. formul_base_messge receives the joined row
            // text that is saved as smarty_formula.
            if (!test_formul(formul, out formul_base_messge))
                return "فرمول معتبر نیست";
            MSSQL my_db = new MSSQL();
            // Text values pass through sql_text into N'...' literals. code and rull_step_id are
            // ints and are concatenated directly.
            if (code == 0)
                my_db.DoCommand("insert T64530_Proced (name,rull_step_no,MethodDescription,formula,smarty_formula,flag_active) " +
                    "values(N'" + sql_text(name) + "'," + rull_step_id + ",N'" + sql_text(detail) + "',N'" + sql_text(formul) + "',N'" + sql_text(formul_base_messge) + "'," + ((active == "true") ? 1 : 0) + ")");
            else
                my_db.DoCommand("update T64530_Proced set name=N'" + sql_text(name) + "',rull_step_no=" + rull_step_id + "" +
                    ",MethodDescription=N'" + sql_text(detail) + "',formula=N'" + sql_text(formul) + "',smarty_formula=N'" + sql_text(formul_base_messge) + "',flag_active=" + ((active == "true") ? 1 : 0) + " where id=" + code + "");
            return "با موفقیت ذخیره شد";
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL string literal; null
        /// becomes an empty string.
        /// </summary>
        private static string sql_text(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns false with empty output for null or empty input. Otherwise it removes helper
        /// tokens, &amp;, / and x0, then parses the rest with check_if into a three-column table.
        /// Each row is joined as #|second|third, with rows separated by the zero-width non-joiner.
        /// An exception or a false Classes.test result sets the output to Error and returns false.
        /// </summary>
        public static bool test_formul(string formul, out string formul_base)
        {
            if (formul == "" || formul == null)
            {
                formul = "";
                formul_base = "";
                return false;
            }
            else
            {
                DataTable dt2 = new DataTable();
                DataColumn ID_LoanOwners = dt2.Columns.Add("#", typeof(string));
                DataColumn debtor_number = dt2.Columns.Add("نام", typeof(string));
                DataColumn li_LoanOwners = dt2.Columns.Add("مقدار", typeof(string));
                formul_base = formul;
                try
                {
                    int ind = 0;
                    formul_base = formul_base.Replace("voucher_code=×0&voucher_code&/", "számérték:");
                    formul_base = formul_base.Replace("unique=×0&unique&/", "number:");
                    formul_base = formul_base.Replace("id%", "");
                    formul_base = formul_base.Replace("&", "");
                    formul_base = formul_base.Replace("/", "");
                    formul_base = formul_base.Replace("x0", "");
                    // In the prefix, 1 is neither $ nor 0, so the root row's # section closes at
                    // once. The two-character skip that follows then lands on the first character
                    // of the formula.
                    check_if("számérték:rull_id=$1|" + formul_base + "‌", ref dt2, ref ind);
                    formul_base = "";
                    for (int m = 0; m < dt2.Rows.Count; m++)
                    {
                        formul_base += dt2.Rows[m]["#"].ToString() + "|";
                        formul_base += dt2.Rows[m]["نام"].ToString() + "|";
                        formul_base += dt2.Rows[m]["مقدار"].ToString() + "‌";
                    }
                    // Each row adds at least two | and one separator, so this always strips the
                    // final separator.
                    if (formul_base.Length > 1)
                        formul_base = formul_base.Remove(formul_base.Length - 1, 1);

                }
                catch (Exception)
                {
                    formul_base = "Error";
                    return false;
                }
                // Reached only when parsing succeeded; the joined text must also pass
                // Classes.test.
                if (new Classes().test(formul_base) == false)
                {
                    formul_base = "Error";
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// Adds one row, then scans from ind for a $ and reads up to three sections into the #
        /// column, the third column and the second column. The counter una rises on each $ and
        /// falls on each 0, and a section closes when una is zero after a character. A $ inside the
        /// later sections starts a nested call, whose row index is written into the text as {n}.
        /// Because ind is shared by reference, the caller resumes where the nested call stopped.
        /// </summary>
        public static int check_if(string formul_, ref DataTable dt2, ref int ind)
        {
            int una = 0;
            // The row is added before scanning, so it exists even when no $ follows, and nested
            // calls get higher indexes than their parent.
            DataRow dr = dt2.Rows.Add();
            int index = dt2.Rows.Count - 1;
            for (; ind < formul_.Length; )
            {
                string st = "";
                if (formul_[ind] == '$')
                {
                    ind = ind + 1;
                    st = "";
                    // Trace for $$ab0 from the first $: the second $ raises una to 1, a and b are
                    // kept, and the 0 brings una back to zero. So # receives $ab, which includes
                    // the inner $ but not the closing 0.
                    for (; ind < formul_.Length; ind++)
                    {
                        if (formul_[ind] == '$')
                            una++;
                        else if (formul_[ind] == '0')
                            una--;
                        if (una == 0)
                        {
                            // Zero-width non-joiners and | are removed so that the stored piece
                            // cannot collide with the separators test_formul uses when joining
                            // rows.
                            dt2.Rows[index]["#"] = (st.Replace("‌", "").Replace("|", "").Replace("Ù€0Ù€", "")).Length > 0
                                ? (st.Replace("‌", "").Replace("|", "").Replace("Ù€0Ù€", "")) : "";
                            break;
                        }
                        st = st + formul_[ind].ToString();
                    }
                    st = "";
                    // Skips the closing character and the one after it before the value section
                    // starts.
                    ind = ind + 2;
                    for (; ind < formul_.Length; ind++)
                    {
                        if (formul_[ind] == '$')
                            una++;
                        else if (formul_[ind] == '0')
                            una--;
                        if (una == 0)
                        {
                            dt2.Rows[index]["مقدار"] = st.Replace("‌", "").Replace("|", "").Replace("Ù€0Ù€", "");
                            break;
                        }
                        if (formul_[ind] == '$')
                        {
                            // The nested call parses from this $ with its own counter. Afterwards,
                            // the loop's ind++ moves past where it stopped, while this call's
                            // counter keeps the increment from this $.
                            int rull_id = check_if(formul_, ref dt2, ref ind);
                            st = st + "{" + rull_id.ToString() + "}";
                        }
                        else
                            st = st + formul_[ind].ToString();
                    }
                    st = "";
                    ind = ind + 2;
                    // Reaching exactly the end returns early. A $ here opens the name section; any
                    // other character steps ind back one, so the caller's scan resumes on it.
                    if (ind == formul_.Length)
                    {
                        return index;
                    }
                    else if (formul_[ind] == '$')
                    {
                        ind = ind + 1;
                        for (; ind < formul_.Length; ind++)
                        {
                            if (formul_[ind] == '$')
                                una++;
                            else if (formul_[ind] == '0')
                                una--;
                            if (una == 0)
                            {
                                dt2.Rows[index]["نام"] = st.Replace("‌", "").Replace("|", "").Replace("Ù€0Ù€", "");
                                break;
                            }
                            if (formul_[ind] == '$')
                            {
                                int rull_id = check_if(formul_, ref dt2, ref ind);
                                st = st + "{" + rull_id.ToString() + "}";
                            }
                            else
                                st = st + formul_[ind].ToString();
                        }
                    }
                    else
                        ind = ind - 1;
                    return index;
                }
                else
                    ind++;
            }
            // Reached when no $ is found from ind onward; the added row stays empty.
            return index;
        }
    }
}
