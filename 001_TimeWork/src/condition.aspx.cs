/*
 * Backs a condition-editing page through three static page methods that client script calls, each
 * returning script or messages as strings. load reads one tb_exp_condition row and returns jQuery
 * that refills the form. kind_change returns jQuery that shows the panels for one condition type.
 * save parses the form's "key-value|key-value" string, validates it by type, rejects a duplicate
 * of an existing row, and then inserts or updates. Values enter SQL only through sql_str or as
 * numbers, and enter generated script through js_str. The methods share no fields, and each opens
 * its own MSSQL instance.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Web.Services;

namespace TimeWork
{
    public partial class page_exp_condition : System.Web.UI.Page
    {
        protected TimeWork.user_control.wuc_personnel_select wuc_personnel_select;

        /// <summary>
        /// Runs on every request to the page, postbacks included, and writes one entry through
        /// log.free.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            log.free("کنترل");
        }
        #region امکانات صفحه

        #region بارکردن اطلاعات
        /// <summary>
        /// بارکردن اطلاعات
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string[] load(string row)
        {
            // list[0] starts as "1", so an empty row string or a row of zero or less returns ["1",
            // null] with no query run.
            string[] list = new string[2];
            MSSQL d = new MSSQL();
            list[0] = "1";
            if (row != "")
            {
                // int.Parse throws on text that is not a whole number, so "abc" fails here rather
                // than returning "1".
                if (int.Parse(row) > 0)
                {
                    // The row is parsed again as an int, so only a number is placed into the SQL
                    // text.
                    DataTable tbl = d.Select("select * from tb_exp_condition where row=" + int.Parse(row));

                    // list[1] carries the stored personnel value back to the caller alongside the
                    // script in list[0].
                    list[1] = objfunc.FieldStr(tbl, "personnel");

                    string last_fld_par = objfunc.FieldStr(tbl, "last_fld_par");
                    string last_fld_form = objfunc.FieldStr(tbl, "last_fld_form");
                    string last_fld_digit = objfunc.FieldStr(tbl, "last_fld_digit");
                    string last_fld_chk = objfunc.FieldStr(tbl, "last_fld_chk");
                    string or1 = objfunc.FieldStr(tbl, "or1");
                    string last_par = objfunc.FieldStr(tbl, "last_par");
                    string last_form = objfunc.FieldStr(tbl, "last_form");
                    string last_digit = objfunc.FieldStr(tbl, "last_digit");
                    string last_chk = objfunc.FieldStr(tbl, "last_chk");
                    string or2 = objfunc.FieldStr(tbl, "or2");
                    string last_and = objfunc.FieldStr(tbl, "last_and");
                    string st = objfunc.FieldStr(tbl, "type");

                    // The stored type goes first as a call to a client-side kind_change, and the
                    // saved field values follow. Each value passes through js_str because it sits
                    // inside a single-quoted JavaScript literal.
                    string[] t = new string[]{
                    "kind_change(" + objfunc.ToNum(st) + ");",
                    "CmbSetValue('0,cmb_valid_0','" + js_str(last_fld_par) + "');", 
                    "CmbSetValue('0,cmb_form_0','" + js_str(last_fld_form) + "');",
                    "txtSetValue('0,txt_digit_0','" + js_str(last_fld_digit) + "');",
                    "txtSetValue('0,txt_chk_0','" + js_str(last_fld_chk) + "');",
                    "txtSetValue('0,txt_or1','" + js_str(or1) + "');",

                    "CmbSetValue('0,cmb_last_valid','" + js_str(last_par) + "');", 
                    "CmbSetValue('0,cmb_last_form','" + js_str(last_form) + "');", 
                    "txtSetValue('0,txt_last_digit','" + js_str(last_digit) + "');", 
                    "txtSetValue('0,txt_last_chk','" + js_str(last_chk) + "');", 
                    "txtSetValue('0,txt_or2','" + js_str(or2) + "');", 
                    "CmbSetValue('0,cmbLastAnd','" + js_str(last_and) + "');"
                    };

                    string fnc = String.Join("\n", t) + "\n";
                    string rassign = objfunc.FieldStr(tbl, "rassign");
                    // rassign holds the pairs that save collected under its default case, stored
                    // as "key-value|key-value" without a leading '|'.
                    if (rassign != "")
                    {
                        string[] ass = rassign.Split('|');
                        for (int i = 0; i < ass.Length; i++)
                        {
                            // Each pair fills both a checkbox and a text box named from its key.
                            // For example, "7-1|9-0" checks chk_a_7 and sets txt_a_7 to '1', then
                            // unchecks chk_a_9 and sets txt_a_9 to '0'. A pair with no '-' makes
                            // sub_ass[1] throw.
                            string[] sub_ass = ass[i].Split('-');
                            bool chk = sub_ass[1] == "1";
                            fnc += "$('#chk_a_" + js_str(sub_ass[0]) + "').prop('checked'," + chk.ToString().ToLower() + ");txtSetValue('0,txt_a_" + js_str(sub_ass[0]) + "','" + js_str(sub_ass[1]) + "');";
                        }
                    }
                    // The script replaces the initial "1", so a found row returns the script as
                    // list[0].
                    list[0] = fnc;
                }

            }
            return list;
        }
        #endregion

        #region حالت تغییریافته

        /// <summary>
        /// حالت تغییریافته
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string kind_change(int code)
        {
            string str = "";
            MSSQL d = new MSSQL();

            // Each case appends show() calls for the panel ids of that type. Types that share a
            // case, such as 1, 2, 3, 4, 15, 21, 23, 24 and 31, reveal the same panel. Nothing is
            // hidden here, so only the show() calls come from this method.
            switch (code)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                case 15:
                case 21:
                case 23:
                case 24:
                case 31:
                    str += "$('#pnl_line_0').show();";
                    break;
                case 19:
                    str += "$('#pnl_bc_0').show();";
                    break;

                case 22:
                    str += "$('#pnl_line_0').show();";
                    str += "$('#pnl_line_1').show();";
                    str += "$('#pnl_line_2').show();";
                    str += "$('#pnl_line_3').show();";
                    break;

                case 14:
                    str += "$('#pnl_line_4').show();";
                    str += "$('#pnl_line_9').show();";
                    break;

                case 25:
                    str += "$('#pnl_line_14').show();";
                    str += "$('#pnl_line_15').show();";
                    str += "$('#pnl_line_16').show();";
                    str += "$('#pnl_line_17').show();";
                    str += "$('#pnl_line_18').show();";
                    str += "$('#pnl_line_19').show();";
                    str += "$('#pnl_line_20').show();";
                    break;
                case 9:
                    str += "$('#pnl_line_21').show();";
                    str += "$('#pnl_line_22').show();";
                    str += "$('#pnl_line_23').show();";
                    str += "$('#pnl_line_24').show();";
                    str += "$('#pnl_line_25').show();";
                    str += "$('#pnl_line_19').show();";
                    str += "$('#pnl_line_26').show();";
                    str += "$('#pnl_line_27').show();";
                    str += "$('#pnl_line_28').show();";
                    str += "$('#pnl_line_29').show();";
                    str += "$('#pnl_line_30').show();";
                    break;

                case 10:
                    str += "$('#pnl_line_21').show();";
                    str += "$('#pnl_line_31').show();";
                    str += "$('#pnl_line_23').show();";
                    str += "$('#pnl_line_24').show();";
                    str += "$('#pnl_line_25').show();";
                    str += "$('#pnl_line_19').show();";
                    break;

                case 11:
                    str += "$('#pnl_line_21').show();";
                    str += "$('#pnl_line_32').show();";
                    str += "$('#pnl_line_23').show();";
                    str += "$('#pnl_line_24').show();";
                    str += "$('#pnl_line_25').show();";
                    str += "$('#pnl_line_19').show();";
                    str += "$('#pnl_line_64').show();";
                    str += "$('#pnl_line_25').show();";
                    break;

                case 12:
                    str += "$('#pnl_line_33').show();";
                    str += "$('#pnl_line_34').show();";
                    str += "$('#pnl_line_25').show();";
                    break;

                case 17:
                    str += "$('#pnl_line_35').show();";
                    str += "$('#pnl_line_36').show();";
                    str += "$('#pnl_line_37').show();";
                    str += "$('#pnl_line_38').show();";
                    str += "$('#pnl_line_39').show();";
                    str += "$('#pnl_line_40').show();";
                    str += "$('#pnl_line_41').show();";
                    str += "$('#pnl_line_42').show();";
                    str += "$('#pnl_line_43').show();";
                    str += "$('#pnl_line_44').show();";
                    str += "$('#pnl_line_45').show();";
                    str += "$('#pnl_line_46').show();";
                    str += "$('#pnl_line_47').show();";
                    str += "$('#pnl_line_48').show();";
                    str += "$('#pnl_line_25').show();";
                    str += "$('#pnl_line_49').show();";
                    str += "$('#pnl_line_50').show();";
                    str += "$('#pnl_line_51').show();";
                    str += "$('#pnl_line_52').show();";
                    str += "$('#pnl_line_53').show();";
                    str += "$('#pnl_line_54').show();";
                    str += "$('#pnl_line_55').show();";
                    str += "$('#pnl_line_56').show();";
                    str += "$('#pnl_line_57').show();";
                    str += "$('#pnl_line_49').show();";
                    str += "$('#pnl_line_59').show();";
                    str += "$('#pnl_line_60').show();";
                    str += "$('#pnl_line_61').show();";
                    break;
                case 18:
                    str += "$('#pnl_line_53').show();";
                    str += "$('#pnl_line_54').show();";
                    str += "$('#pnl_line_55').show();";
                    break;

                // These four types return an empty script at once, which also skips the
                // pnl_line_last_and panel added at the end.
                case 16:
                case 26:
                case 27:
                case 29:
                    return "";
                case 32:
                    str += "$('#pnl_line_62').show();";
                    str += "$('#pnl_line_63').show();";
                    break;

            }
            // Every code that reaches this line gets the last_and panel. An unlisted code such as
            // 5 yields only this one call.
            str += "$('#pnl_line_last_and').show();";
            return str;
        }
        #endregion

        #region ثبت ظرفیت
        /// <summary>
        /// ثبت ظرفیت
        /// </summary>
        [WebMethod(EnableSession = true)]
        public static string[] save(int row, string prow, string data)
        {
            // no1 and no2 only receive int.TryParse output during validation and are not read
            // afterward.
            int no1 = 0, no2 = 0;
            string fld_par = "",
                fld_form = "",
                fld_digit = "",
                fld_chk = "",
                orr1 = "",
                last_par = "",
                last_form = "",
                last_digit = "",
                last_chk = "",
                orr2 = "",
                last_and = "",
                last_op = "",
                ass = "";

            // data is a '|'-separated list of "control-value" pairs. For example,
            // "cmb_valid_0-4|txt_chk_0-1|cmbKind-22" sets fld_par to "4", fld_chk to "1" and
            // last_op to "22".
            string[] t = data.Split('|');
            for (int i = 0; i < t.Length; i++)
            {
                // A pair with no '-' makes s[1] throw before the try block, so save fails rather
                // than returning z. Only the text up to a second '-' is kept, so "txt_or1-a-b"
                // stores "a".
                string[] s = t[i].Split('-');
                // The outer switch groups keys by what objfunc.GetWord returns. Where two controls
                // share a group, the inner switch on the full key picks which variable receives
                // the value.
                string name = objfunc.GetWord(s[0], '_', "");
                string val = s[1];
                switch (name)
                {
                    case "cmb_valid":
                        switch (s[0])
                        {
                            case "cmb_valid_0":
                                fld_par = val;
                                break;
                            case "cmb_last_valid":
                                last_par = val;
                                break;
                        }
                        break;


                    case "cmb_form":
                        switch (s[0])
                        {
                            case "cmb_form_0":
                                fld_form = val;
                                break;
                            case "cmb_last_form":
                                last_form = val;
                                break;

                        }
                        break;

                    case "txt_digit":
                        switch (s[0])
                        {
                            case "txt_digit_0":
                                fld_digit = val;
                                break;
                            case "txt_last_digit":
                                last_digit = val;
                                break;

                        }
                        break;

                    case "txt_chk":
                        switch (s[0])
                        {
                            case "txt_chk_0":
                                fld_chk = val;
                                break;
                            case "txt_last_chk":
                                last_chk = val;
                                break;
                        }

                        break;

                    case "txt_or1":
                        orr1 = val;
                        break;

                    case "txt_or2":
                        orr2 = val;
                        break;

                    case "cmbLastAnd":
                        last_and = val;
                        break;

                    case "cmbKind":
                        last_op = val;
                        break;

                    // Any key not matched above is appended as "|name-value" using the GetWord
                    // result rather than the full key. Two unmatched pairs "x-1" and "y-0" build
                    // "|x-1|y-0", which is later trimmed to "x-1|y-0".
                    default:
                        ass += "|" + name + "-" + val;
                        break;

                }
            }

            string[] z = new string[2];



            // orr1 is cut to its first 255 characters before or_to_db and before it is written to
            // or_txt1, cond and or1. Count() here counts characters through LINQ.
            if (orr1.Count() > 255)
                orr1 = orr1.Substring(0, 255);

            // If or_to_db returns false, z comes back as ["err", its message]. If it returns true,
            // z[1] holds "" until it is overwritten later.
            if (!or_to_db(fld_par, fld_chk, out z[1]))
            {
                z[0] = "err";
                return z;
            }

            MSSQL d = new MSSQL();
            // When editing (row of zero or more), the client's prow is discarded and replaced by
            // the edited row's stored prow. A row that does not exist returns an error.
            if (row >= 0)
            {
                prow = objfunc.FieldStr(d.Select("select prow from tb_exp_condition where row=" + row + ""), 0);
                if (prow == "")
                {
                    z[0] = "err";
                    z[1] = "" + "ظرفیت اشتباه";
                    return z;
                }
            }

            // The checks depend on the operation type in last_op. Listed types require some field
            // values, and any other type blanks the field columns in the default case.
            switch (objfunc.ToNum(last_op))
            {
                case (int)log.action_type.find:

                case (int)log.action_type.active:
                case (int)log.action_type.deactive:

                case (int)log.action_type.kasr_working_info:
                case (int)log.action_type.kasr_register_required_element:
                case (int)log.action_type.kasr_register_event:
                case (int)log.action_type.kasr_register_event_del:
                case (int)log.action_type.kasr_register_check:

                case (int)log.action_type.add_set_local:
                case (int)log.action_type.move_to_other_work_place:
                case (int)log.action_type.change_personID:

                case (int)log.action_type.delete_correct_employe_info:

                case (int)log.action_type.change_mission_shift:
                    // These types only require a value in last_chk. An empty value returns the
                    // badordata message.
                    if (last_chk == "")
                    {
                        z[0] = "err";
                        z[1] = msglog.badordata;
                        return z;
                    }
                    break;

                case (int)log.action_type.select:

                    if (last_chk == "")
                    {
                        z[0] = "err";
                        z[1] = msglog.badordata;
                        return z;
                    }
                    break;

                // This type needs both fld_chk and last_chk, and last_chk must also pass
                // objfunc.ToBol.
                case (int)log.action_type.replcae:

                    if (fld_chk == "" || last_chk == "")
                    {
                        z[0] = "err";
                        z[1] = msglog.badordata;
                        return z;
                    }
                    if (!objfunc.ToBol(last_chk))
                    {
                        z[0] = "err";
                        z[1] = msglog.badordata;
                        return z;
                    }

                    break;
                case (int)log.action_type.fix_condition_personnel:
                case (int)log.action_type.add_condition_personnel:
                case (int)log.action_type.del_condition_personnel:

                    // fld_chk must parse as an integer from 1 to 2, and last_chk as an integer
                    // from 1 to 3. For example, fld_chk "3" or last_chk "x" is rejected with
                    // badordata.
                    if (!int.TryParse(fld_chk, out no1))
                    {
                        z[0] = "err";
                        z[1] = msglog.badordata;
                        return z;
                    }
                    var nn = objfunc.ToNum(fld_chk);
                    if (nn < 1 || nn > 2)
                    {
                        z[0] = "err";
                        z[1] = msglog.badordata;
                        return z;
                    }

                    if (!int.TryParse(last_chk, out no2))
                    {
                        z[0] = "err";
                        z[1] = msglog.badordata;
                        return z;
                    }
                    var jj = objfunc.ToNum(last_chk);
                    if (jj < 1 || jj > 3)
                    {
                        z[0] = "err";
                        z[1] = msglog.badordata;
                        return z;
                    }

                    break;
                // Types not listed above store the literal "_NULL" in the eight field columns. The
                // duplicate check below therefore compares these rows by "_NULL", or1, or2 and
                // type.
                default:
                    fld_par = "_NULL";
                    fld_form = "_NULL";
                    fld_digit = "_NULL";
                    fld_chk = "_NULL";
                    last_par = "_NULL";
                    last_form = "_NULL";
                    last_digit = "_NULL";
                    last_chk = "_NULL";
                    break;

            }

            // band collects the text passed to MsgBox at the end. A success line is appended with
            // += for each prow, while a duplicate replaces band with =.
            string txt_error = "", band = "";
            try
            {


                // prow is a comma-separated list when adding, and each entry is checked and
                // written on its own. For example, "3,8" can insert under 3 and report a duplicate
                // under 8.
                string[] t_prow = prow.Split(',');
                for (int i = 0; i < t_prow.Length; i++)
                {
                    bool quit = false;
                    DataTable tbl;
                    // Adding compares against every row with this prow and type, while editing
                    // leaves out the row being edited so it does not match itself.
                    if (row < 0)
                        tbl = d.Select("select *  from tb_exp_condition where prow='" + sql_str(t_prow[i]) + "' and type=" + objfunc.ToNum(last_op));
                    else
                        tbl = d.Select("select *  from tb_exp_condition where prow='" + sql_str(t_prow[i]) + "' and type=" + objfunc.ToNum(last_op) + " and row<>" + row);
                    for (int j = 0; j < tbl.Rows.Count; j++)
                    {
                        // A row counts as a duplicate when all eleven compared columns equal the
                        // new values. last_and and rassign are not part of this match.
                        if (objfunc.ToNum(objfunc.FieldStr(tbl.Rows[j], "type")) == objfunc.ToNum(last_op)
                            && objfunc.FieldStr(tbl.Rows[j], "last_fld_par") == fld_par
                            && objfunc.FieldStr(tbl.Rows[j], "last_fld_form") == fld_form
                            && objfunc.FieldStr(tbl.Rows[j], "last_fld_digit") == fld_digit
                            && objfunc.FieldStr(tbl.Rows[j], "last_fld_chk") == fld_chk
                            && objfunc.FieldStr(tbl.Rows[j], "or1") == orr1
                            && objfunc.FieldStr(tbl.Rows[j], "last_par") == last_par
                            && objfunc.FieldStr(tbl.Rows[j], "last_form") == last_form
                            && objfunc.FieldStr(tbl.Rows[j], "last_digit") == last_digit
                            && objfunc.FieldStr(tbl.Rows[j], "last_chk") == last_chk
                            && objfunc.FieldStr(tbl.Rows[j], "or2") == orr2
                            )
                        {

                            // For this type, a match whose last_and differs gets one of two
                            // specific messages, depending on whether both last_and values are
                            // non-empty. When last_and also matches, the lines below build band
                            // from whatever txt_error holds at that point.
                            if (objfunc.ToNum(last_op) == (int)log.action_type.updat_amar)
                            {
                                if (objfunc.FieldStr(tbl.Rows[j], "last_and") != last_and)
                                {
                                    if (objfunc.FieldStr(tbl.Rows[j], "last_and") != "" && last_and != "")
                                        txt_error = "امکان ایجاد شروط پشت سر هم به این شکل وجود ندارد، نحوه ثبت شروط باید به صورت جمعی یا ضربدای باشد";
                                    else
                                        txt_error = "امکان ایجاد شروط پشت سر هم با ترکیب این نوع عملیات وجود ندارد";
                                    band = "<||type:0||title:خطای منطقی||msg:" + txt_error + "<>";
                                    // continue keeps scanning the remaining rows, and quit then
                                    // skips the write for this prow only.
                                    quit = true;
                                    continue;
                                }
                            }
                            else
                            {
                                txt_error = "عملیات مورد نظر قبلا در همین پایگاه و واحد تعریف شده است";
                            }
                            band = "<||type:0||title:خطای منطقی||msg:" + txt_error + "<>";
                            quit = true;
                            continue;
                        }
                    }

                    if (quit)
                    {
                        continue;
                    }

                    // A new row stores orr1 in three columns: its display form in or_txt1 and the
                    // raw text in cond and or1. rassign is stored without the leading '|', and its
                    // apostrophes are removed rather than doubled.
                    if (row < 0) //ثبت جدید
                    {
                        d.Select(string.Join(" ", new object[] {
                        "insert into tb_exp_condition(or_txt1,cond,type,last_fld_par,last_fld_form,last_fld_digit,last_fld_chk,or1,last_par,last_form,last_digit,last_chk,or2,last_and,rassign,prow)",
                        "values" + "('" + sql_str(dis_cond(orr1)) + "','" + sql_str(orr1) + "'," + objfunc.ToNum(last_op) + ",'" + sql_str(fld_par) + "','" + sql_str(fld_form) + "','" + sql_str(fld_digit) + "','" + sql_str(fld_chk) + "','" + sql_str(orr1) + "','" + sql_str(last_par) + "','" + sql_str(last_form) + "','" + sql_str(last_digit) + "','" + sql_str(last_chk) + "','" + sql_str(orr2) + "','" + sql_str(last_and) + "','" + ass.TrimStart('|').Replace("'", "") + "','" + sql_str(t_prow[i]) + "')"
                        }));
                        // One success line is added per prow written, so adding under "3,8" with
                        // no duplicates lists two lines in the message.
                        band += order_historyfunc.language("انجام مراحل", "<font color=\"#009933\">اضافه کردن رکورد با m</font>", t_prow[i]);
                    }
                    else //ویرایش
                    {
                        // An edit overwrites every field by row number, including type, so a
                        // record can change its operation type. rassign is written as an N''
                        // literal.
                        d.Select(string.Join(" ", new object[] {
                        "update tb_exp_condition set or_txt1='" + sql_str(dis_cond(orr1)) + "',cond='" + sql_str(orr1) + "',last_fld_par='" + sql_str(fld_par) + "',last_fld_form='" + sql_str(fld_form) + "',last_fld_digit='" + sql_str(fld_digit) + "',last_fld_chk='" + sql_str(fld_chk) + "',or1='" + sql_str(orr1) + "',last_par='" + sql_str(last_par) + "',last_form='" + sql_str(last_form) + "',last_digit='" + sql_str(last_digit) + "',last_chk='" + sql_str(last_chk) + "',or2='" + sql_str(orr2) + "',last_and='" + sql_str(last_and) + "',type=" + objfunc.ToNum(last_op) + "," + string.Format("rassign=N'{0}'", ass.TrimStart('|').Replace("'", "")) + "",
                        "where row=" + row
                        }));
                        band += order_historyfunc.language("انجام مراحل", "<font color=\"#009933\">ویرایش رکورد با m</font>", t_prow[i]);

                    }
                }

                // Both branches return the same result: "yes" with the MsgBox text, whether one
                // prow or several were processed.
                if (t_prow.Count() == 1)
                {
                    z[0] = "yes";
                    z[1] = objfunc.MsgBox(msglog.save, band);
                    return z;
                }
                else
                {
                    z[0] = "yes";
                    z[1] = objfunc.MsgBox(msglog.save, band);
                    return z;
                }
            }
            catch (Exception err)
            {
                // On an exception the error is logged and z is returned with z[0] still null and
                // z[1] still "" from or_to_db. Rows already written for earlier prow entries stay
                // in place.
                log.save_log("err", "--save-- " + err.Message);
            }

            return z;
        }
        #endregion

        private static string sql_str(string s)
        {
            // Doubles single quotes so the text can sit inside a quoted SQL literal. For example,
            // "O'Hara" becomes "O''Hara", and null becomes "".
            return s == null ? "" : s.Replace("'", "''");
        }

        // true when the first line of the condition is whole: no field, or a field with the value it is checked against
        private static bool or_to_db(string fld_par, string fld_chk, out string message)
        {
            // For example, fld_par "4" with fld_chk "" fails. fld_par "" or "0" passes whatever
            // fld_chk holds.
            message = "";
            if (fld_par != "" && fld_par != "0" && fld_chk == "")
                message = msglog.badordata;
            return message == "";
        }

        // the condition as it is shown in lists (or_txt1): its '|' alternatives joined by "یا"
        private static string dis_cond(string cond)
        {
            // For example, "a|b" becomes "a یا b", and null becomes "".
            return (cond ?? "").Replace("|", " یا ");
        }

        private static string js_str(string s)
        {
            // HttpUtility.JavaScriptStringEncode escapes quotes, backslashes and control
            // characters but adds no surrounding quotes, which suits the single quotes written
            // around each value in load. Null is treated as "".
            return HttpUtility.JavaScriptStringEncode(s ?? "");
        }

        #endregion
    }
}
