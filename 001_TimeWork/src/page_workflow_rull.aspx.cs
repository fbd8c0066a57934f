/*
 * Serves a workflow-rule page whose two web methods turn a rule formula from its stored text form
 * into an HTML form for editing, and back again. load turns each |code| segment into an i tag that
 * carries the code in def and the matching shortcode_fa label from sub.do_shortcode_name. It also
 * returns that table as JSON. check turns the i tags back into |code| or #code# and validates the
 * result through test_formul. test_formul numbers the pipe codes, strips entities and spaces, and
 * lets the recursive check_if parse ==(result)(type):=(data_type) clauses into table rows. It then
 * flattens those rows into a '>'-separated string for a final sub.global.ext.test.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.Services;

namespace TimeWork
{
    public class page_workflow_rull : System.Web.UI.Page
    {
        /// <summary>
        /// Only renders the page header, showing the session's name value in brackets after the
        /// full name.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            sub.print_head("تنظیمات گردش کار", sub.class_session.get_full_name() + "[" + sub.class_session.get_obj("name") + "]");
        }

        /// <summary>
        /// Slot 0 gets the shortcode table as JSON, slot 1 the HTML form of formul, and slot 2
        /// stays empty. Text between a pair of pipes is a code: it becomes a clickable i tag only
        /// when the table has a row with that shortcode, otherwise it is dropped. Every other
        /// character is HTML-encoded, and the pipes themselves are consumed.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string[] load(string formul)
        {
            string[] vout = new string[] { "", "", "" };

            DataTable dt = sub.do_shortcode_name();
            vout[0] = sub.tojson(dt);
            string r = "";
            string roman = "";

            for (int i = 0; i < formul.Length; i++)
            {
                if (formul[i].ToString() == "|")
                {
                    i++;
                    // Collects characters up to the closing pipe; the for loop's i++ then steps
                    // past that pipe.
                    while (formul[i].ToString() != "|") { r += formul[i]; i++; }
                    if (r != "")
                    {
                        // Single quotes are doubled so the code stays a valid string literal in
                        // the DataTable filter expression.
                        DataRow[] drr = dt.Select(" shortcode = '" + r.Replace("'", "''") + "' ");
                        if (drr.Length != 0)
                        {
                            // The def attribute and the rull_shortcode class are exactly what
                            // check reads to rebuild |code|.
                            roman += "<i def=\"" + HttpUtility.HtmlAttributeEncode(r) + "\" style=\"cursor: pointer;\" class=\"rull_shortcode\">" + HttpUtility.HtmlEncode(Convert.ToString(drr[0]["shortcode_fa"])) + "</i>";
                        }
                        // r is reset only in the non-empty branch; for "||" it is already empty.
                        r = "";
                    }
                }
                else
                {
                    roman += HttpUtility.HtmlEncode(formul[i].ToString());
                }
            }

            vout[1] = roman;
            return vout;
        }

        /// <summary>
        /// On success slot 1 becomes "1" and slot 2 the rebuilt formula; on failure slot 1 stays
        /// empty and slot 2 holds the error message. The parsed form written to rzString is not
        /// returned.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string[] check(string formul_xml)
        {
            string[] vout = new string[] { "", "", "" };
            string vreturn = "";

            formul_xml = sub.replaceStr(formul_xml, "&lt;", "<");
            formul_xml = sub.replaceStr(formul_xml, "&gt;", ">");

            {
                // Each piece after a '<' begins with a tag name, so a piece starting with "i " is
                // an opening i tag. Its def value is the text between 'def="' and the next quote.
                string[] vr = formul_xml.Split('<');
                for (int i = 0; i < vr.Length; i++)
                {

                    if (vr[i].StartsWith("i "))
                    {
                        string[] vr2 = vr[i].Split(new char[] { '>' }, 2);

                        int p1 = vr2[0].IndexOf("def=\"") + 5;
                        int p2 = vr2[0].IndexOf("\"", p1);

                        // A tag whose attribute text contains the rull_shortcode class is
                        // written back as |code|; any other i tag is written as #code#.
                        if (vr2[0].Contains("class=\"rull_shortcode\""))
                        {
                            vreturn += "|" + vr2[0].Substring(p1, p2 - p1) + "|";
                        }
                        else
                        {
                            vreturn += "#" + vr2[0].Substring(p1, p2 - p1) + "#";
                        }
                        // Everything after the first '>' is kept, so a closing tag such as
                        // "/i>" lands in its own piece and is copied as plain text by the else
                        // branch.
                        vreturn += vr2[1];
                    }
                    else
                    {
                        vreturn += vr[i];
                    }
                }
                // Entity text left over after the tags are rebuilt is handled here: &nbsp; becomes
                // a space and &raquo; is removed.
                vreturn = sub.replaceStr(vreturn, "&nbsp;", " ");
                vreturn = sub.replaceStr(vreturn, "&raquo;", "");
            }

            string rzString;
            if (!test_formul(vreturn, out rzString))
            {
                vout[2] = "فرمول نادرست است؛ لطفا فرمول را بررسی کنید.";
            }
            else
            {
                vout[1] = "1";
                vout[2] = vreturn;
            }
            return vout;
        }

        /// <summary>
        /// Returns true with an empty formul_base for an empty formula. Otherwise formul_base
        /// receives the flattened rows on success, or the error message when parsing throws or
        /// sub.global.ext.test rejects the result.
        /// </summary>
        public static bool test_formul(string formul, out string formul_base)
        {
            if (formul == "")
            {
                formul = "";
                formul_base = "";
                return true;
            }
            // Odd-indexed pieces lie between pipe pairs, so each |code| is replaced by its piece
            // index. For example, "a|x|b|y|" becomes "a1b3". Replace hits every occurrence, so a
            // repeated code takes the index of its first appearance.
            string[] f = formul.Split('|');
            for (int i = 1; i < f.Length; i += 2)
            {
                formul = formul.Replace("|" + f[i] + "|", i.ToString());
            }
            DataTable dt = new DataTable();
            DataColumn shortcode = dt.Columns.Add("result");
            DataColumn type = dt.Columns.Add("type");
            DataColumn data_type = dt.Columns.Add("data_type");
            formul_base = formul;
            try
            {
                int ind = 0;
                formul_base = formul_base.Replace("&lt;", "<");
                formul_base = formul_base.Replace("&gt;", ">");
                formul_base = formul_base.Replace("&amp;lt;", "");
                formul_base = formul_base.Replace("&raquo;", "");
                // With spaces removed, check_if can expect '(' right after "==" and ":=", and ")("
                // between the result and the type.
                formul_base = formul_base.Replace(" ", "");
                formul_base = formul_base.Replace("&nbsp;", "");
                formul_base = formul_base.Replace("&nbsp", "");
                // Parsing starts at position 0, and row 0 holds the top-level clause; nested
                // clauses add later rows.
                int j = check_if(formul_base, ref dt, ref ind);
                formul_base = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Rows (a,b,c) and (d,e,f) give "<a>b>c><d>e>f>", and the Substring below
                    // drops the leading '<'.
                    formul_base = formul_base + "<" + Convert.ToString(dt.Rows[i]["result"]) + ">" + Convert.ToString(dt.Rows[i]["type"]) + ">" + Convert.ToString(dt.Rows[i]["data_type"]) + ">";
                }
                if (formul_base.Length > 1)
                {
                    formul_base = formul_base.Substring(1, formul_base.Length - 1);
                }
            }

            catch (Exception)
            {
                formul_base = "خطا در تعریف؛ لطفا بررسی کنید.";
                return false;
            }

            // A formula that parses must still pass sub.global.ext.test on the flattened string.
            if (!sub.global.ext.test(formul_base))
            {
                formul_base = "خطا در تعریف؛ لطفا بررسی کنید.";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Adds a row and fills it from the first "==" clause found from ind, then returns that
        /// row's index. ind is left on the last character consumed, so callers continue after it.
        /// </summary>
        public static int check_if(string formul_, ref DataTable dt2, ref int ind)
        {
            int par = 0;
            DataRow dr = dt2.Rows.Add();
            int shortcode_vv = dt2.Rows.Count - 1;
            for (; ind < formul_.Length; ind++)
            {
                string r = "";
                if (formul_[ind] == '=')
                {
                    if (formul_[ind + 1] == '=')
                    {
                        //result
                        ind = ind + 2;
                        r = "";
                        while (ind < formul_.Length)
                        {
                            if (formul_[ind] == '(') par++;
                            else if (formul_[ind] == ')') par--;
                            // The first character read is the opening '(', so par is already 1.
                            // par falls back to 0 at the matching ')', which is never appended,
                            // and Remove drops the leading '('. For ==(a)(b) this stores "a" and
                            // leaves ind on that ')'.
                            if (par == 0)
                            {
                                dt2.Rows[shortcode_vv]["result"] = r.Remove(0, 1);
                                break;
                            }
                            r += formul_[ind];
                            ind++;
                        }

                        //type
                        r = "";
                        // Steps past the result's ')' to the '(' that opens the type.
                        ind++;
                        while (ind < formul_.Length)
                        {
                            if (formul_[ind] == '(') par++;
                            else if (formul_[ind] == ')') par--;
                            if (par == 0)
                            {
                                dt2.Rows[shortcode_vv]["type"] = r.Remove(0, 1);
                                break;
                            }
                            else if (formul_[ind] == '=')
                            {
                                if (formul_[ind + 1] == '=')
                                {
                                    // The nested call starts on this '=', adds its own row and
                                    // leaves ind on the last ')' it consumed, so ind++ moves past
                                    // it. For ==(a)(==(b)(c)), row 0 gets type "sc1;" and row 1
                                    // gets result b and type c.
                                    r += "sc" + check_if(formul_, ref dt2, ref ind) + ";";
                                    ind++;
                                    continue;
                                }
                            }
                            r += formul_[ind];
                            ind++;
                        }

                        r = "";
                        ind++;
                        if (ind == formul_.Length)
                        {
                            // Formula ends right after the type, so there is no data_type.
                            return shortcode_vv;
                        }
                        if (formul_[ind] == ':')
                        {
                            if (formul_[ind + 1] == '=')
                            {
                                ind = ind + 2;
                                while (ind < formul_.Length)
                                {
                                    if (formul_[ind] == '(') par++;
                                    else if (formul_[ind] == ')') par--;
                                    if (par == 0)
                                    {
                                        dt2.Rows[shortcode_vv]["data_type"] = r.Remove(0, 1);
                                        return shortcode_vv;
                                    }
                                    else if (formul_[ind] == '=')
                                    {
                                        if (formul_[ind + 1] == '=')
                                        {
                                            r += "sc" + check_if(formul_, ref dt2, ref ind) + ";";
                                            ind++;
                                            continue;
                                        }
                                    }
                                    r += formul_[ind];
                                    ind++;
                                }
                                return shortcode_vv;
                            }
                        }
                        // No ":=" follows, so ind steps back; a nested caller's ind++ then lands
                        // on this character instead of skipping it.
                        ind--;
                        return shortcode_vv;
                    }
                }
            }
            // Reached when no "==" is found from ind; the row added above keeps empty fields.
            return shortcode_vv;
        }
    }
}
