/*
 * Backs a page for defining extra fields on a table chosen by field_table_id, through static page
 * methods that list existing fields and save a new or edited one. load reads the table's base
 * name, adds "_" plus table_sub_id for table 3, and returns the rows as markup, skipping a fixed
 * set of names for each table id. save validates and normalizes its inputs and rejects a name or
 * title already used for the same table and sub id. When code is 0 it inserts a definition row,
 * whose returned id becomes code, and runs statements on the table named by table_id. It ends by
 * writing every setting into the definition row identified by code, with all SQL and markup pieces
 * taken from DT.DevMsg and run through one MSSQL instance per call.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace TimeWork
{
    /// <summary>
    /// Page class whose instance only handles Page_Load; the static methods get all their data from
    /// client calls and share no state between calls.
    /// </summary>
    public class page_field_new : System.Web.UI.Page
    {

        /// <summary>
        /// Passes It.page_load the page's app-relative path between two DT.DevMsg pieces, on every
        /// request, since postbacks are not checked.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            It.page_load(DT.DevMsg(1138303) + AppRelativeVirtualPath + DT.DevMsg(18619));
        }
        //_04_96/5009/32/new_field.aspx/load_item_group
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string load_item_group()
        {

            // The fixed argument "-1" is passed unchanged, and DT.item_group_select's result goes
            // straight back to the caller.
            return DT.item_group_select("-1");

        }
        //_04_96/5009/32/new_field.aspx/load
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load(int code, int field_table_id, int table_sub_id)
        {
            // Returns four strings: slots 0 and 2 are fixed, slot 3 carries code, and slot 1 is
            // always replaced by the built rows before returning, even by an empty string when no
            // row is kept.
            string[] re = new string[4];
            re[0] = DT.DevMsg(1600346);
            re[1] = DT.DevMsg(1600522);
            re[2] = DT.DevMsg(1600724);
            re[3] = DT.DevMsg(1600777) + code;
            MSSQL F = new MSSQL();
            // Uses the first row of the lookup for field_table_id; if that lookup returns no rows,
            // Rows[0] throws, so the id must exist there.
            string where = DT.ReadField(F.Select(DT.DevMsg(1600840) + field_table_id).Rows[0][DT.DevMsg(1600915)]);
            // Table 2 gets a different prefix for slot 3; table 3 is split per sub id, e.g. base
            // name T with table_sub_id 7 becomes T_7.
            if (field_table_id == 2)
            {
                re[3] = DT.DevMsg(1600936) + code;

            }
            else if (field_table_id == 3)
            {
                where += "_" + table_sub_id;
            }
            System.Data.DataTable dt = F.Select(DT.DevMsg(1601027) + where + DT.DevMsg(3937));
            String tab1 = "";
            // Each name is lowercased before the hidden check, so a DevMsg name can only match if
            // it is lowercase too.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string name = DT.ReadField(dt.Rows[i]["name"]).ToLower();
                // Each known table id hides its own set of names; any field_table_id outside 0 to
                // 3 reaches default and skips every row, leaving slot 1 empty.
                switch (field_table_id)
                {
                    case 0:
                        if (is_hidden(name,
                            8721, 8728, 13181, 13199, 57822, 13272, 1509952, 19175,
                            1601291, 57672, 1533865, 1502348, 1502384, 19162, 14697,
                            1601306, 1028443, 1028103, 1601329, 1345876, 1533741,
                            1335765, 1357197, 57877, 35718, 1601356, 57373, 57604, 1028180))
                            continue;
                        break;
                    case 1:
                        if (is_hidden(name,
                            8610, 23162, 9097, 3713, 2092, 3724, 2103, 19704, 1601365,
                            19729, 1178487, 1533294, 14721, 1601390, 8880, 19754, 8778,
                            21285, 1039644, 8721, 19775, 30503, 32702, 1043197, 8638))
                            continue;
                        break;
                    case 2:
                        if (is_hidden(name, 3007, 8610, 359983, 360098, 9097, 23162))
                            continue;
                        break;
                    case 3:
                        if (is_hidden(name, 8721, 8610, 1601413, 1601424, 1601441))
                            continue;
                        break;
                    default:
                        continue;
                        

                }
                
                 // Appends one fragment per kept row: name appears twice and min once, inserted as
                 // read, while the column read through DevMsg(48762) is HTML-encoded.
                 tab1 += DT.DevMsg(1310262) + name +
                         DT.DevMsg(1310339) + name +
                         DT.DevMsg(1310354) + HttpUtility.HtmlEncode(DT.ReadField(dt.Rows[i][DT.DevMsg(48762)])) +
                         DT.DevMsg(25652) + DT.ReadField(dt.Rows[i]["min"]) +
                         DT.DevMsg(1310369);
                   
             }

            re[1] = tab1;
            return re;
        }

        /// <summary>
        /// Stops at the first id whose DevMsg text equals name exactly (ordinal, case-sensitive);
        /// an empty id list returns false.
        /// </summary>
        private static bool is_hidden(string name, params int[] msg_ids)
        {
            foreach (int msg_id in msg_ids)
            {
                if (name == DT.DevMsg(msg_id))
                    return true;
            }
            return false;
        }

        private static string sql_text(string value)
        {
            // Doubles every single quote, e.g. O'Hara becomes O''Hara, so the quote does not end a
            // quoted SQL literal; null stays null.
            return value == null ? null : value.Replace("'", "''");
        }

        //_04_96/5009/32/new_field.aspx/save
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save(int code, int field_table_id, string table_sub_id, string name, string title, int field_type_id
            , string field_view_id, int item_group_id, string lenght, string default_, string min, string max
            , string color, string bg_color, string force, string duplicate, string calcute, string report, string group, string complement
            )
        {
            int le = 0;
            // Normalizes first, so every later check and statement uses the lowercase name with
            // each DevMsg(683) piece removed.
            name = DT.CohtrolTxt(name).ToLower();
            name = name.Replace(DT.DevMsg(683), "");

            // Underscores are stripped only for this pattern test; the stored name keeps them.
            if (!Regex.IsMatch(DT.CohtrolTxt(name).Replace("_", ""), DT.DevMsg(60725)))
            {
                return DT.DevMsg(1310421);//حرف اول نام فیلد باید حداقل یک حرف انگلیسی باشد
            }
            if (name.Length < 2)
            {
                return DT.DevMsg(1310506);//طول نام فیلد حداقل باید 2 کارکتر باشد
            }
            if (title.Length < 2)
            {
                return DT.DevMsg(1310577);//طول عنوان فیلد حداقل باید 2 کارکتر باشد
            }
            // The length must be non-empty and parse as an int, e.g. "20" passes and "20a" returns
            // this error; the raw lenght string, not le, is what gets written later.
            if (DT.StrEmpty(lenght) || !int.TryParse(lenght, out le))
            {
                return DT.DevMsg(1310656);//طول فیلد به درستی مشخص نشده
            }
            // prm is the size text for types 2 to 4; it starts as the length, but an item-group
            // field of type 5 replaces it.
            string prm=lenght;
            
            // The literal "undefined" from the client becomes manual input; without an item group
            // it is set to the same value again below.
            if (field_view_id == "undefined") { field_view_id = DT.DevMsg(1792);//ورودی دستی
            }
      
            MSSQL F = new MSSQL();
            //کنترل گروه اقلام
            if (item_group_id != 0)
            {
                // Only these two view ids give type 5; any other view with an item group,
                // including the manual default, gives type 4.
                if (field_view_id==DT.DevMsg(22652) || field_view_id == DT.DevMsg(18558))
                {
                    field_type_id = 5;//شیوه ورودی گروه
                    prm = DT.DevMsg(1570229);
                }
                else
                {
                    field_type_id = 4;//لیستی
                }
                // Item-group fields drop min and max and force duplicate to DevMsg(1103479), which
                // the final string.Compare turns into 0.
                min = "";
                max = "";
                duplicate = DT.DevMsg(1103479);
            }
            else
            {
                field_view_id =DT.DevMsg(1792);//ورودی دستی
            }
            // Quotes are doubled after validation, so the length checks above counted the
            // characters before escaping.
            name = sql_text(name);
            title = sql_text(title);
            field_view_id = sql_text(field_view_id);
            default_ = sql_text(default_);
            min = sql_text(min);
            max = sql_text(max);
            color = sql_text(color);
            bg_color = sql_text(bg_color);
            int sub_id;
            // A non-numeric sub id becomes an empty string, e.g. "07" becomes "7" and "x" becomes
            // "".
            table_sub_id = int.TryParse(table_sub_id, out sub_id) ? sub_id.ToString() : "";
            // Reads the target table name from the first cell of the lookup for field_table_id;
            // table 3 gets the same suffix as in load.
            string table_id = DT.ReadField(F.Select(DT.DevMsg(1601456) + field_table_id).Rows[0][0]);
            if (field_table_id == 3)
            {
                table_id = table_id + "_" + table_sub_id;
            }
            //کینترل وجود نام در مجموعه این باید نام فیلد منحصر باشد
            System.Data.DataTable tableName = F.Select(DT.DevMsg(1601549) + table_sub_id + DT.DevMsg(1601636) + field_table_id + DT.DevMsg(1268609) + name + DT.DevMsg(1324045) + code);
            // Any row found for this sub id and table id, in a query that also ends with code,
            // rejects the save before anything is written.
            if (tableName.Rows.Count > 0)
            {
                return DT.DevMsg(1601677);//نام فیلد تکراری در این مجموعه وجود دارد
            }
            //کینترل وجود عنوان درمجموعه این باید عنوان فیلد منحصر باشد
            tableName = F.Select(DT.DevMsg(1601728) + table_sub_id + DT.DevMsg(1601636) + field_table_id + DT.DevMsg(1601817) + title + DT.DevMsg(1324045) + code);
            if (tableName.Rows.Count > 0)
            {
                return DT.DevMsg(1601844);//عنوان فیلد تکراری در این مجموعه وجود دارد
            }
            // code 0 means a new field: a definition row is inserted and the target table is
            // changed; a nonzero code only edits an existing definition.
            if (code == 0)
            {
                // row keeps its DevMsg default unless the first cell of the sub id and table query
                // is non-empty text.
                string row = DT.DevMsg(3185);
                System.Data.DataTable row_table = F.Select(DT.DevMsg(1601891) + table_sub_id + DT.DevMsg(1601996) + field_table_id);
                if (row_table.Rows.Count > 0)
                {
                    if (DT.ReadField(row_table.Rows[0][0]) != "") row = DT.ReadField(row_table.Rows[0][0]);
                }
                //اضافه کردن فیلد به جدول اصلی
                code = DT.ReadInt(F.Save(DT.DevMsg(1602041) + field_table_id +
                                DT.DevMsg(1416) + table_sub_id +
                                DT.DevMsg(1402) + name +
                                DT.DevMsg(1411) + field_type_id +
                                DT.DevMsg(18244) + row +
                                DT.DevMsg(18619), DT.DevMsg(3007)));
                // code now holds the id returned by the insert, so the closing update targets the
                // new row rather than 0.
                string group_id_txt="";
                // The table statements run only when the lookup on table_id and name finds no row;
                // otherwise the new definition row is kept and only its settings are updated.
                System.Data.DataTable column_table = F.Select(DT.DevMsg(1602215) + table_id + DT.DevMsg(1602363) + name + DT.DevMsg(3937));
                if (column_table.Rows.Count == 0)
                {
                    // Types 2 to 4 embed prm as a size, and 1, 10, 11, 12, 13 and 20 use fixed
                    // text; any other type, including 5, leaves group_id_txt empty.
                    switch (field_type_id)
                    {
                        case 1://عدد
                            group_id_txt = DT.DevMsg(1311231);
                            break;
                        case 2:
                        case 3:
                        case 4://عدد لیستی ، متن لیستی
                            group_id_txt = DT.DevMsg(1311242) + prm + DT.DevMsg(18619);
                            break;
                        case 10:
                            group_id_txt = DT.DevMsg(1311265);
                            break;
                        case 11:
                            group_id_txt = DT.DevMsg(1311276);
                            break;
                        case 12:
                            group_id_txt = DT.DevMsg(1311295);
                            break;
                        case 13:
                            group_id_txt = DT.DevMsg(1311312);
                            break;
                        case 20:
                            group_id_txt = DT.DevMsg(1311327);
                            break;
                    }
                    string def = "";
                    decimal num_default;
                    // Parsed with invariant culture and float style, so "1.5" and "1e3" parse
                    // while "1,5" does not; the value serves both default statements.
                    bool is_num_default = decimal.TryParse(default_, NumberStyles.Float, CultureInfo.InvariantCulture, out num_default);
                    if (!DT.StrEmpty(default_))
                    {
                        // Types 2 to 12 take the default as quoted text; 13 to 16 take it only
                        // when it parses, e.g. type 14 with "abc" gets no default clause.
                        if (field_type_id>=2 && field_type_id<13)
                        {
                            def = DT.DevMsg(1602404) + default_ + DT.DevMsg(6344);
                        }
                        else if (field_type_id>=13 && field_type_id<17 && is_num_default)
                        {
                            def = DT.DevMsg(1602425) + num_default.ToString(CultureInfo.InvariantCulture) + DT.DevMsg(683); 
                        }
                    }
                   F.Save(DT.DevMsg(18025) + table_id + DT.DevMsg(18064) + name +
                             DT.DevMsg(18079) + group_id_txt
                             + DT.DevMsg(683) + def + DT.DevMsg(1311429));
                    //اضافه کجردن ستون مناسب به جدول
                   
                    if (!DT.StrEmpty(default_))
                    {
                        // The same type ranges decide a second statement that writes the default
                        // separately, quoted text or the invariant number.
                        if (field_type_id >= 2 && field_type_id < 13)
                        {
                              F.Save(DT.DevMsg(1266927)+
                                  table_id + DT.DevMsg(1602446) + name +
                                  DT.DevMsg(1602461) + default_ + DT.DevMsg(3937));
                        }
                        else if (field_type_id >= 13 && field_type_id < 17 && is_num_default)
                        {
                            F.Save(DT.DevMsg(1266927)+
                                table_id + DT.DevMsg(1602446) + name +
                                 DT.DevMsg(1602472) + num_default.ToString(CultureInfo.InvariantCulture)); 
                        }
                    }
                    // Item-group fields then get two It.t_fild_IU calls, the first naming the
                    // target table and field, the second using fixed values only.
                    if (item_group_id != 0)
                    {
                        It.t_fild_IU(DT.DevMsg(444359)
                       , DT.DevMsg(3007)
                        , table_id
                        , name
                        , ""
                        , ""
                        , DT.DevMsg(18244));
                      


                       It.t_fild_IU(DT.DevMsg(444338)
                       , DT.DevMsg(3007)
                        , DT.DevMsg(360035)
                        , DT.DevMsg(444370)
                        , ""
                        , ""
                         , DT.DevMsg(18244));
                    
                    }
                }
            }
            else
            {
                // Editing changes only list types 2 to 4, whose stored size comes from the min
                // column of a lookup on table_id and name.
                switch (field_type_id)
                {
                    case 2://عدد لیستی
                    case 3:
                    case 4://متن لیستی
                        System.Data.DataTable tab = F.Select(DT.DevMsg(1602479) + table_id + DT.DevMsg(1602763) + name + DT.DevMsg(1423));
                        if (tab.Rows.Count > 0)
                        {
                            // The size statement runs only when the new length is larger, e.g.
                            // stored 50 and new 80 runs it while new 30 keeps 50; lenght is used
                            // here, not prm.
                            if (DT.ReadInt(DT.ReadField(tab.Rows[0]["min"])) < DT.ReadInt(lenght))
                            {
                                F.Save(DT.DevMsg(18025) + table_id + DT.DevMsg(1602812) + name + DT.DevMsg(1312159) + lenght + DT.DevMsg(18619));
                            }
                        }
                        else
                        {
                            // With no matching column this error returns before the settings
                            // update, so nothing is written.
                            return "خطا در متغیر طول اقلام";
                        }
                        break;
                }
            }
            // Each flag is string.Compare against DevMsg(1103479), giving 0 when equal and nonzero
            // otherwise; min and max are empty here for item-group fields.
            F.Save(DT.DevMsg(1602845) + item_group_id +
            DT.DevMsg(1602916) + field_type_id +
            DT.DevMsg(1602957) + field_view_id +
            DT.DevMsg(1602998) + title +
            DT.DevMsg(1603023) + lenght +
            DT.DevMsg(1603050) + default_ +
            DT.DevMsg(1603083) + min +
            DT.DevMsg(1603108) + max +
            DT.DevMsg(1603133) + color +
            DT.DevMsg(1603162) + bg_color +
            DT.DevMsg(1603197) + string.Compare(force, DT.DevMsg(1103479)) +
            DT.DevMsg(1603248) + string.Compare(duplicate, DT.DevMsg(1103479)) +
            DT.DevMsg(1603279) + string.Compare(calcute, DT.DevMsg(1103479)) +
            DT.DevMsg(1603306) + string.Compare(report, DT.DevMsg(1103479)) +
            DT.DevMsg(1603331) + string.Compare(group, DT.DevMsg(1103479)) +
            DT.DevMsg(1603354) + string.Compare(complement, DT.DevMsg(1103479)) +
            DT.DevMsg(623252) + code);
            return DT.DevMsg(49174);//عملیات با موفقیت ذخیره شد
        }
    }
}
