/*
 * The page exposes two static page methods that script can call with session state enabled.
 * load_shift reads one shift record and returns its first four columns as text. save parses three
 * posted key/value lists with wfnc.get_array and checks their time-valued entries through
 * checkhour and wfnc.checkday. It appends each failing key, with "<br/>", to slot 1, 2 or 3 of its
 * result. Only if all three slots stay empty does it open the database, allocate a shift number
 * when code is -1, create a blank shift_data row if none exists, and write each list into it as
 * column/value pairs built by arr_str.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;

namespace TimeWork
{
    public partial class page_shift : System.Web.UI.Page
    {
        /// <summary>
        /// Empty on purpose: all of this page's server work runs in the static web methods below,
        /// so an ordinary page load has nothing to prepare.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns exactly four strings. They are the first four columns of the first row that
        /// ms.row_shift(code) returns, each converted with ToString, so a database null comes back
        /// as an empty string. When no row matches, all four stay empty. Rows after the first are
        /// ignored.
        /// </summary>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load_shift(int code)
        {
            // All four slots are prefilled with "" so the caller gets four non-null strings even
            // when the lookup finds nothing.
            string[] str = new string[4];
            str[0] = "";
            str[1] = "";
            str[2] = "";
            str[3] = "";

            MSSQL ms = new MSSQL();
            DataTable dt = ms.row_shift(code);
            // The count check guards the indexing below, since Rows[0] on an empty table would
            // throw instead of returning the empty defaults.
            if (dt.Rows.Count > 0)
            {
                str[0] = dt.Rows[0][0].ToString();
                str[1] = dt.Rows[0][1].ToString();
                str[2] = dt.Rows[0][2].ToString();
                str[3] = dt.Rows[0][3].ToString();
            }

            // Only the table is disposed here; the values were already copied out as strings, so
            // disposing it does not affect the returned array.
            dt.Dispose();
            return str;
        }

        /// <summary>
        /// code is the shift number, or -1 to allocate one from the work group's shift_code row.
        /// wgid is the work group, used in the shcode prefix. data, data1 and data2 are the three
        /// posted lists. On return, str[0] is "success" or "hour". str[1], str[2] and str[3] hold
        /// the keys that failed in data, data1 and data2 respectively, each followed by
        /// "&lt;br/&gt;".
        /// </summary>
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] save(int code, int wgid, string data, string data1, string data2)
        {
            // Slot 0 starts as "success" and is changed only at the validation gate further down,
            // where any collected error turns it into "hour".
            string[] str = new string[4];
            str[0] = "success";
            str[1] = "";
            str[2] = "";
            str[3] = "";

            // Each posted string becomes an array of {str1: key, str2: value} rows. data is parsed
            // again by arr_str when it is written, so both uses depend on the same wfnc.get_array
            // format.
            wfnc.array_struct[] main = wfnc.get_array(data);
            wfnc.array_struct[] input_array = wfnc.get_array(data1);
            wfnc.array_struct[] output_array = wfnc.get_array(data2);

            // One piece per key matched in the first loop; a key that never appears leaves its
            // piece as "", which shortens the concatenated name1 below.
            string name1_1 = "";
            string name1_2 = "";
            string name1_3 = "";
            // First pass over data: only the three keys in this switch are read, matched after
            // ToLower. Each value goes through Convert.ToInt32, so a non-numeric value throws
            // FormatException and aborts the whole save. A null value converts to 0. The integer
            // is then turned into text by wfnc.timetohi.
            for (int i = 0; i < main.Length; i++)
            {
                string key = main[i].str1;
                string val = main[i].str2;

                switch (key.ToLower())
                {
                    case "յին 1":
                        // If the same key appears more than once in data, the last occurrence
                        // wins, because each match overwrites its piece.
                        int m_min_1 = Convert.ToInt32(val);
                        name1_1 = wfnc.timetohi(m_min_1);
                        break;
                    case "յին 2":
                        int m_min_2 = Convert.ToInt32(val);
                        name1_2 = wfnc.timetohi(m_min_2);
                        break;
                    case "յին 3":
                        int m_min_3 = Convert.ToInt32(val);
                        name1_3 = wfnc.timetohi(m_min_3);
                        break;
                }
            }
            // Order matters: pieces are joined 1, 2, 3. For example, three pieces of "00:00:00"
            // concatenate to exactly "00:00:0000:00:0000:00:00", the string tested on the next
            // lines.
            string name1 = name1_1 + name1_2 + name1_3;
            // Keeps the text before any replacement, because name1 itself may be overwritten with
            // the marker below. This copy is what goes into the name1 column of a newly created
            // shift_data row.
            string name1_old = name1;
            // When all three pieces are zero, name1 is replaced by the "99:99:9999:99:9999:99:99"
            // marker. From then on, every b-suffixed key in data1 and data2 is reported whatever
            // its value. The database writes guarded by the marker test further down are also
            // skipped.
            if (name1 == "00:00:0000:00:0000:00:00")
                name1 = "99:99:9999:99:9999:99:99";

            // Compared after ToLower against "in1b,in2b,in3b" in the b-suffixed cases of the next
            // loop. When it differs, those keys are put into str[1] without their value being
            // looked at.
            string name1_var = "";

            str[1] = "";
            str[2] = "";
            // Second pass over data. For the a-suffixed keys, the values normal, empty and no_in
            // (on in keys) or no_out (on out keys) are accepted as they are. Any other value must
            // pass checkhour or the key is appended to str[1]. Keys outside the switch are not
            // value-checked, but every entry still reaches wfnc.checkday after the switch.
            for (int i = 0; i < main.Length; i++)
            {
                string key = main[i].str1;
                string val = main[i].str2;
                // A null key skips the switch entirely but still falls through to the checkday
                // test at the end of the loop body.
                if (key != null)
                {
                    switch (key.ToLower())
                    {
                        /*normal 1*/
                        case "in1a":
                            // The value is lowercased for the comparison, so "Normal" and "NORMAL"
                            // are accepted too. A null value on a matched key makes ToLower throw
                            // a NullReferenceException.
                            switch (val.ToLower())
                            {
                                case "normal":
                                case "empty":
                                case "no_in":
                                    break;
                                default:
                                    if (!checkhour(val))
                                    {
                                        // The appended text uses the key in its posted casing,
                                        // since only the comparisons lowercase it. That text is
                                        // what the caller shows back as an error line.
                                        str[1] = wfnc.push(str[1], key + "<br/>");
                                    }
                                    break;
                            }
                            break;
                        case "in2a":
                            switch (val.ToLower())
                            {
                                case "normal":
                                case "empty":
                                case "no_in":
                                    break;
                                default:
                                    if (!checkhour(val))
                                    {
                                        str[1] = wfnc.push(str[1], key + "<br/>");
                                    }
                                    break;
                            }
                            break;
                        case "in3a":
                            switch (val.ToLower())
                            {
                                case "normal":
                                case "empty":
                                case "no_in":
                                    break;
                                default:
                                    if (!checkhour(val))
                                    {
                                        str[1] = wfnc.push(str[1], key + "<br/>");
                                    }
                                    break;
                            }
                            break;
                        /*normal 1*/
                        case "out1a":
                            // Out keys accept no_out where in keys accept no_in; a value of no_in
                            // on an out key is therefore sent to checkhour like any other time.
                            switch (val.ToLower())
                            {
                                case "normal":
                                case "empty":
                                case "no_out":
                                    break;
                                default:
                                    if (!checkhour(val))
                                    {
                                        str[1] = wfnc.push(str[1], key + "<br/>");
                                    }
                                    break;
                            }
                            break;
                        case "out2a":
                            switch (val.ToLower())
                            {
                                case "normal":
                                case "empty":
                                case "no_out":
                                    break;
                                default:
                                    if (!checkhour(val))
                                    {
                                        str[1] = wfnc.push(str[1], key + "<br/>");
                                    }
                                    break;
                            }
                            break;
                        // The out keys handled are 1, 2 and 4; an out3a key has no case here, so
                        // its value is checked only by wfnc.checkday.
                        case "out4a":
                            switch (val.ToLower())
                            {
                                case "normal":
                                case "empty":
                                case "no_out":
                                    break;
                                default:
                                    if (!checkhour(val))
                                    {
                                        str[1] = wfnc.push(str[1], key + "<br/>");
                                    }
                                    break;
                            }
                            break;
                        /*normal 2*/
                        case "in1b":
                            // The b-suffixed keys depend on name1_var rather than on the value.
                            // When the test fails, the key is reported in str[1] no matter what
                            // value it carries.
                            if (name1_var.ToLower()=="in1b,in2b,in3b")
                            {
                                switch (val.ToLower())
                                {
                                    case "normal":
                                    case "empty":
                                    case "no_in":
                                        break;
                                    default:
                                        if (!checkhour(val))
                                        {
                                            str[2] = wfnc.push(str[2], key + "<br/>");
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                str[1] = wfnc.push(str[1], key + "<br/>");
                            }
                            break;
                        case "in2b":
                            if (name1_var.ToLower() == "in1b,in2b,in3b")
                            {
                                switch (val.ToLower())
                                {
                                    case "normal":
                                    case "empty":
                                    case "no_in":
                                        break;
                                    default:
                                        if (!checkhour(val))
                                        {
                                            str[2] = wfnc.push(str[2], key + "<br/>");
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                str[1] = wfnc.push(str[1], key + "<br/>");
                            }
                            break;
                        case "in3b":
                            if (name1_var.ToLower() == "in1b,in2b,in3b")
                            {
                                switch (val.ToLower())
                                {
                                    case "normal":
                                    case "empty":
                                    case "no_in":
                                        break;
                                    default:
                                        if (!checkhour(val))
                                        {
                                            str[2] = wfnc.push(str[2], key + "<br/>");
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                str[1] = wfnc.push(str[1], key + "<br/>");
                            }
                            break;
                        /*normal 2*/
                        case "out1b":
                            if (name1_var.ToLower() == "in1b,in2b,in3b")
                            {
                                switch (val.ToLower())
                                {
                                    case "normal":
                                    case "empty":
                                    case "no_out":
                                        break;
                                    default:
                                        if (!checkhour(val))
                                        {
                                            str[2] = wfnc.push(str[2], key + "<br/>");
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                str[1] = wfnc.push(str[1], key + "<br/>");
                            }
                            break;
                        case "out2b":
                            if (name1_var.ToLower() == "in1b,in2b,in3b")
                            {
                                switch (val.ToLower())
                                {
                                    case "normal":
                                    case "empty":
                                    case "no_out":
                                        break;
                                    default:
                                        if (!checkhour(val))
                                        {
                                            str[2] = wfnc.push(str[2], key + "<br/>");
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                str[1] = wfnc.push(str[1], key + "<br/>");
                            }
                            break;
                        case "out4b":
                            if (name1_var.ToLower() == "in1b,in2b,in3b")
                            {
                                switch (val.ToLower())
                                {
                                    case "normal":
                                    case "empty":
                                    case "no_out":
                                        break;
                                    default:
                                        if (!checkhour(val))
                                        {
                                            str[2] = wfnc.push(str[2], key + "<br/>");
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                str[1] = wfnc.push(str[1], key + "<br/>");
                            }
                            break;
                    }
                }
                // Runs for every entry after its key-specific check. A key that fails both
                // checkhour and wfnc.checkday is therefore appended twice.
                if (!wfnc.checkday(val))
                {
                    str[1] = wfnc.push(str[1], key + "<br/>");
                }
            }

            // Cleared before data1 is checked, so on return str[2] holds only keys from data1 and
            // nothing left over from the pass above.
            str[2] = "";
            // Third pass, over data1, with the same a-key rules but errors going to str[2]. The
            // b-suffixed keys now depend on name1. When name1 is the marker they are reported
            // regardless of value; otherwise they are validated like the a-keys.
            for (int i = 0; i < input_array.Length; i++)
            {
                string key = input_array[i].str1;
                string val = input_array[i].str2;
                // As in the pass over data, a null key skips the switch but its value still goes
                // through wfnc.checkday below.
                if (key != null)
                {
                    switch (key.ToLower())
                    {
                        /*normal 1*/
                        case "in1a":
                            switch (val.ToLower())
                            {
                                case "normal":
                                case "empty":
                                case "no_in":
                                    break;
                                default:
                                    if (!checkhour(val))
                                    {
                                        str[2] = wfnc.push(str[2], key + "<br/>");
                                    }
                                    break;
                            }
                            break;
                        case "in2a":
                            switch (val.ToLower())
                            {
                                case "normal":
                                case "empty":
                                case "no_in":
                                    break;
                                default:
                                    if (!checkhour(val))
                                    {
                                        str[2] = wfnc.push(str[2], key + "<br/>");
                                    }
                                    break;
                            }
                            break;
                        case "in3a":
                            switch (val.ToLower())
                            {
                                case "normal":
                                case "empty":
                                case "no_in":
                                    break;
                                default:
                                    if (!checkhour(val))
                                    {
                                        str[2] = wfnc.push(str[2], key + "<br/>");
                                    }
                                    break;
                            }
                            break;
                        /*normal 1*/
                        case "out1a":
                            switch (val.ToLower())
                            {
                                case "normal":
                                case "empty":
                                case "no_out":
                                    break;
                                default:
                                    if (!checkhour(val))
                                    {
                                        str[2] = wfnc.push(str[2], key + "<br/>");
                                    }
                                    break;
                            }
                            break;
                        case "out2a":
                            switch (val.ToLower())
                            {
                                case "normal":
                                case "empty":
                                case "no_out":
                                    break;
                                default:
                                    if (!checkhour(val))
                                    {
                                        str[2] = wfnc.push(str[2], key + "<br/>");
                                    }
                                    break;
                            }
                            break;
                        case "out4a":
                            switch (val.ToLower())
                            {
                                case "normal":
                                case "empty":
                                case "no_out":
                                    break;
                                default:
                                    if (!checkhour(val))
                                    {
                                        str[2] = wfnc.push(str[2], key + "<br/>");
                                    }
                                    break;
                            }
                            break;
                        /*normal 2*/
                        case "in1b":
                            // Worked case: if the three first-pass values each gave "00:00:00",
                            // name1 is the marker, so an in1b entry here is reported even when its
                            // value is "normal".
                            if (name1 != "99:99:9999:99:9999:99:99")
                            {
                                switch (val.ToLower())
                                {
                                    case "normal":
                                    case "empty":
                                    case "no_in":
                                        break;
                                    default:
                                        if (!checkhour(val))
                                        {
                                            str[2] = wfnc.push(str[2], key + "<br/>");
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                // Reaching this branch means name1 is the marker, so the key is
                                // flagged without checkhour being called on its value.
                                str[2] = wfnc.push(str[2], key + "<br/>");
                            }
                            break;
                        case "in2b":
                            if (name1 != "99:99:9999:99:9999:99:99")
                            {
                                switch (val.ToLower())
                                {
                                    case "normal":
                                    case "empty":
                                    case "no_in":
                                        break;
                                    default:
                                        if (!checkhour(val))
                                        {
                                            str[2] = wfnc.push(str[2], key + "<br/>");
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                str[2] = wfnc.push(str[2], key + "<br/>");
                            }
                            break;
                        case "in3b":
                            if (name1 != "99:99:9999:99:9999:99:99")
                            {
                                switch (val.ToLower())
                                {
                                    case "normal":
                                    case "empty":
                                    case "no_in":
                                        break;
                                    default:
                                        if (!checkhour(val))
                                        {
                                            str[2] = wfnc.push(str[2], key + "<br/>");
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                str[2] = wfnc.push(str[2], key + "<br/>");
                            }
                            break;
                        /*normal 2*/
                        case "out1b":
                            if (name1 != "99:99:9999:99:9999:99:99")
                            {
                                switch (val.ToLower())
                                {
                                    case "normal":
                                    case "empty":
                                    case "no_out":
                                        break;
                                    default:
                                        if (!checkhour(val))
                                        {
                                            str[2] = wfnc.push(str[2], key + "<br/>");
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                str[2] = wfnc.push(str[2], key + "<br/>");
                            }
                            break;
                        case "out2b":
                            if (name1 != "99:99:9999:99:9999:99:99")
                            {
                                switch (val.ToLower())
                                {
                                    case "normal":
                                    case "empty":
                                    case "no_out":
                                        break;
                                    default:
                                        if (!checkhour(val))
                                        {
                                            str[2] = wfnc.push(str[2], key + "<br/>");
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                str[2] = wfnc.push(str[2], key + "<br/>");
                            }
                            break;
                        case "out4b":
                            if (name1 != "99:99:9999:99:9999:99:99")
                            {
                                switch (val.ToLower())
                                {
                                    case "normal":
                                    case "empty":
                                    case "no_out":
                                        break;
                                    default:
                                        if (!checkhour(val))
                                        {
                                            str[2] = wfnc.push(str[2], key + "<br/>");
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                str[2] = wfnc.push(str[2], key + "<br/>");
                            }
                            break;
                    }
                }
                // The day check covers every data1 entry, including b-keys already reported above,
                // so the same key can appear twice in str[2].
                if (!wfnc.checkday(val))
                {
                    str[2] = wfnc.push(str[2], key + "<br/>");
                }
            }

            // Cleared before the output list is checked, so str[3] holds only keys from data2.
            str[3] = "";
            // Fourth pass, over data2. It uses exactly the rules of the data1 pass, including the
            // marker test on name1 for b-suffixed keys, but collects its failures in str[3].
            for (int i = 0; i < output_array.Length; i++)
            {
                string key = output_array[i].str1;
                string val = output_array[i].str2;
                if (key != null)
                {
                    switch (key.ToLower())
                    {
                        /*normal 1*/
                        case "in1a":
                            switch (val.ToLower())
                            {
                                case "normal":
                                case "empty":
                                case "no_in":
                                    break;
                                default:
                                    if (!checkhour(val))
                                    {
                                        str[3] = wfnc.push(str[3], key + "<br/>");
                                    }
                                    break;
                            }
                            break;
                        case "in2a":
                            switch (val.ToLower())
                            {
                                case "normal":
                                case "empty":
                                case "no_in":
                                    break;
                                default:
                                    if (!checkhour(val))
                                    {
                                        str[3] = wfnc.push(str[3], key + "<br/>");
                                    }
                                    break;
                            }
                            break;
                        case "in3a":
                            switch (val.ToLower())
                            {
                                case "normal":
                                case "empty":
                                case "no_in":
                                    break;
                                default:
                                    if (!checkhour(val))
                                    {
                                        str[3] = wfnc.push(str[3], key + "<br/>");
                                    }
                                    break;
                            }
                            break;
                        /*normal 1*/
                        case "out1a":
                            switch (val.ToLower())
                            {
                                case "normal":
                                case "empty":
                                case "no_out":
                                    break;
                                default:
                                    if (!checkhour(val))
                                    {
                                        str[3] = wfnc.push(str[3], key + "<br/>");
                                    }
                                    break;
                            }
                            break;
                        case "out2a":
                            switch (val.ToLower())
                            {
                                case "normal":
                                case "empty":
                                case "no_out":
                                    break;
                                default:
                                    if (!checkhour(val))
                                    {
                                        str[3] = wfnc.push(str[3], key + "<br/>");
                                    }
                                    break;
                            }
                            break;
                        case "out4a":
                            switch (val.ToLower())
                            {
                                case "normal":
                                case "empty":
                                case "no_out":
                                    break;
                                default:
                                    if (!checkhour(val))
                                    {
                                        str[3] = wfnc.push(str[3], key + "<br/>");
                                    }
                                    break;
                            }
                            break;
                        /*normal 2*/
                        case "in1b":
                            // As with data1, a marker name1 turns every b-suffixed key in data2
                            // into an error, which also blocks the whole save through the gate
                            // below.
                            if (name1 != "99:99:9999:99:9999:99:99")
                            {
                                switch (val.ToLower())
                                {
                                    case "normal":
                                    case "empty":
                                    case "no_in":
                                        break;
                                    default:
                                        if (!checkhour(val))
                                        {
                                            str[3] = wfnc.push(str[3], key + "<br/>");
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                str[3] = wfnc.push(str[3], key + "<br/>");
                            }
                            break;
                        case "in2b":
                            if (name1 != "99:99:9999:99:9999:99:99")
                            {
                                switch (val.ToLower())
                                {
                                    case "normal":
                                    case "empty":
                                    case "no_in":
                                        break;
                                    default:
                                        if (!checkhour(val))
                                        {
                                            str[3] = wfnc.push(str[3], key + "<br/>");
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                str[3] = wfnc.push(str[3], key + "<br/>");
                            }
                            break;
                        case "in3b":
                            if (name1 != "99:99:9999:99:9999:99:99")
                            {
                                switch (val.ToLower())
                                {
                                    case "normal":
                                    case "empty":
                                    case "no_in":
                                        break;
                                    default:
                                        if (!checkhour(val))
                                        {
                                            str[3] = wfnc.push(str[3], key + "<br/>");
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                str[3] = wfnc.push(str[3], key + "<br/>");
                            }
                            break;
                        /*normal 2*/
                        case "out1b":
                            if (name1 != "99:99:9999:99:9999:99:99")
                            {
                                switch (val.ToLower())
                                {
                                    case "normal":
                                    case "empty":
                                    case "no_out":
                                        break;
                                    default:
                                        if (!checkhour(val))
                                        {
                                            str[3] = wfnc.push(str[3], key + "<br/>");
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                str[3] = wfnc.push(str[3], key + "<br/>");
                            }
                            break;
                        case "out2b":
                            if (name1 != "99:99:9999:99:9999:99:99")
                            {
                                switch (val.ToLower())
                                {
                                    case "normal":
                                    case "empty":
                                    case "no_out":
                                        break;
                                    default:
                                        if (!checkhour(val))
                                        {
                                            str[3] = wfnc.push(str[3], key + "<br/>");
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                str[3] = wfnc.push(str[3], key + "<br/>");
                            }
                            break;
                        case "out4b":
                            if (name1 != "99:99:9999:99:9999:99:99")
                            {
                                switch (val.ToLower())
                                {
                                    case "normal":
                                    case "empty":
                                    case "no_out":
                                        break;
                                    default:
                                        if (!checkhour(val))
                                        {
                                            str[3] = wfnc.push(str[3], key + "<br/>");
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                str[3] = wfnc.push(str[3], key + "<br/>");
                            }
                            break;
                    }
                }
                // Same per-entry day check as the other passes, collecting into str[3]; a null key
                // is appended here as just "<br/>".
                if (!wfnc.checkday(val))
                {
                    str[3] = wfnc.push(str[3], key + "<br/>");
                }
            }

            // The validation gate: any collected error returns "hour" before the database is
            // touched, so a rejected save writes nothing. The three error lists come back
            // together, letting the caller show every failing key at once.
            if (str[1] != "" || str[2] != "" || str[3] != "")
            {
                str[0] = "hour";
                return str;
            }
            // The connection is created only after validation succeeds and is closed by the
            // Disconnect call at the end. The early return above therefore never leaves it open.
            MSSQL ms = new MSSQL();
            // With code -1, the shift number comes from the first column of the first shift_code
            // row for this work group. code itself is not changed by the update or insert that
            // follow, so the shift written below uses the number read here.
            if (code == -1)
            {
                // a work group that has no number yet gets 0 (its shift_code row is added below)
                DataTable dt_number = ms.select_where("shift_code", "worktype = " + wgid);
                code = dt_number.Rows.Count > 0 ? fnc.cint(dt_number.Rows[0][0]) : 0;

                // Looks for any shift_data row whose shcode starts with the work group and a dash,
                // e.g. wgid 7 gives the pattern '7-%'. That is the shcode format built further
                // down.
                DataTable dt_code = ms.select_where("shift_data", "shcode like '" + wgid + "-%'");
                // If the group already has shifts, its shift_code row gets numbers set to code.
                // Otherwise a new shift_code row is inserted.
                if (dt_code.Rows.Count > 0)
                    ms.updateField("shift_code", "numbers = " + code, "worktype = " + wgid);
                else
                {
                    // Laid out as alternating column name and value, with the company taken from
                    // the current session. It records the group with the number read above.
                    string[] arrupdate = { "worktype", wgid + "", "numbers", code + "", "company_code", MySession.company_code + "" };
                    ms.row_add("shift_code", arrupdate);
                }
            }

            // Writes happen only when name1 is not the marker. The marker case can reach here only
            // if data1 and data2 had no b-suffixed keys, since those would have failed validation;
            // str[0] is then still "success" although nothing is stored.
            if (name1 != "99:99:9999:99:9999:99:99")
            {
                // The existence check matches on the shift number alone; the updates below
                // additionally filter on the session's company.
                if (ms.select_where("shift_data", "shift = " + code).Rows.Count == 0)
                {
                    // Seed row as column, value pairs. shcode is wgid-code, e.g. wgid 7 and code 3
                    // give "7-3", which the LIKE test above finds on a later save. name1 takes the
                    // unreplaced text, and the time-like columns start as zero strings.
                    string[] shupdate = { "shift", code + "", "shcode", wgid + "-" + code + "", "name1", name1_old,
                        "work_hour", "00:00:0000:00:0000:00:00", "tard_kaka", "00:00:0000:00:0000:00:00", "absent", "00:00:0000:00:0000:00:00" ,
                        "max_hour", "00:00:0000:00:0000:00:00", "plus_shift", "0",
                        "rep1", "99", "from1", "00:00:00", "to1", "00:00:00", "rep1", "99", "p_on", "0", "p_out", "0", "p_back", "0",
                        "rep2", "99", "from2", "00:00:00", "to2", "00:00:00", "rep2", "99", "p_on1", "0", "p_back_out", "0", "p_back1", "0",
                        "company_code", MySession.company_code + "" };
                    ms.row_add("shift_data", shupdate);
                }

                // Each posted list is applied as column = value pairs from arr_str, so every
                // non-empty key must be a column name of shift_data. Lists run in the order data,
                // data1, data2, so a column present in more than one list ends with data2's value
                // over data1's over data's.
                ms.query_update("shift_data", arr_str(data), "shift = " + code + " AND company_code = " + MySession.company_code);
                ms.query_update("shift_data", arr_str(data1), "shift = " + code + " AND company_code = " + MySession.company_code);
                ms.query_update("shift_data", arr_str(data2), "shift = " + code + " AND company_code = " + MySession.company_code);
            }

            // Reached both when the writes were skipped and when they ran, so the connection
            // opened above is always closed before returning.
            ms.Disconnect();
            return str;
        }

        /// <summary>
        /// Returns false in only two cases. The first is a value that create_partition splits into
        /// exactly two parts, where the first part does not start with "-". The second is a value
        /// whose sum with "-05" converts to fewer than zero minutes while its sum with "-050" does
        /// not convert to more than zero. Every other value passes.
        /// </summary>
        static bool checkhour(string val)
        {
            // The value is split on wfnc.char38; any count other than two parts skips the sign
            // test and goes straight to the time arithmetic.
            string[] val2 = wfnc.create_partition(val, wfnc.char38);
            if (val2.Length == 2)
            {
                // A two-part value is accepted here only when its first part begins with "-". Even
                // then it still falls through to the sum_time checks on the whole value.
                if (!val2[0].StartsWith("-"))
                    return false;
            }

            // maxlate is text, so "-" + maxlate yields "-05" as the second argument to
            // fnc.sum_time.
            string showtime = fnc.sum_time(val, "-" + maxlate);
            // A non-negative result returns true at the end; only a negative one gets the second
            // try below.
            if (fnc.time_to_minute(showtime) < 0)
            {
                // Appending "0" gives the wider offset "-050". The value passes if that sum is
                // above zero minutes; exactly zero or below fails.
                if (fnc.time_to_minute(fnc.sum_time(val, "-" + maxlate + "0")) > 0)
                    return true;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Used only as text: checkhour builds both offset strings from it by concatenation, so
        /// changing it changes both.
        /// </summary>
        const string maxlate = "05";

        // the posted rows {str1: column, str2: value} as column, value pairs (rows without a column are left out)
        static string[] arr_str(string data)
        {
            // Filled two entries at a time, so the result has even length with column names at
            // even indexes and values at the following odd ones, the layout ms.query_update
            // receives.
            System.Collections.Generic.List<string> pairs = new System.Collections.Generic.List<string>();
            // Parses the posted string again rather than reusing save's arrays. Rows keep their
            // posted order, and a repeated column is kept twice.
            foreach (wfnc.array_struct r in wfnc.get_array(data))
                if (!string.IsNullOrEmpty(r.str1))
                {
                    pairs.Add(r.str1);
                    pairs.Add(r.str2);
                }
            return pairs.ToArray();
        }
    }
}
