/*
 * Copies one month's totals from PsumMonth into the shared row dr_mah, and turns a DataTable into
 * the text of a multi-row SQL INSERT. copy_SUMmah_to_datatable needs PsumMonth to be filled and
 * dr_mah to belong to a table that already has every column it writes, including the dynamic ones
 * named by dt_all_request and dt_rull_field_dynamic. When only_mande is set, it skips the large
 * block of detailed totals and writes only the core balances, day counts, output times, comment
 * and alarm. save_sql takes any DataTable and builds bracketed column names and N-quoted values
 * from it, leaving out the id, row and idCode columns.
 */
using System;
using System.Data;
using System.Linq;
using System.Web.UI.WebControls;
using System.Web.UI;

namespace TimeWork
{
    public partial class report_
    {
        /// <summary>
        /// Fills dr_mah in place and returns nothing. Minute totals go through fnc.minute_to_time,
        /// while counts and the other numeric fields are stored as they are. Because DataRow's
        /// string indexer throws for an unknown column name, dr_mah's table must define every name
        /// written here, or the copy stops partway through.
        /// </summary>
        public void copy_SUMmah_to_datatable()
        {
            //  display all column اضافه کردن تمام فیلدها به
            if (!only_mande)
            {
                // Only runs when only_mande is false. Every field in this block is left untouched
                // on dr_mah otherwise, so it keeps whatever value it had before.
                dr_mah["timesheet"] = fnc.minute_to_time(PsumMonth.timesheet);                /// TimeSheet
                dr_mah["moazafi"] = fnc.minute_to_time(PsumMonth.moazafi);                   /// moazafi
                dr_mah["presence_all"] = fnc.minute_to_time(PsumMonth.presence_all);              /// Presence_all
                dr_mah["presence_in_shift"] = fnc.minute_to_time(PsumMonth.presence_in_shift);         /// Presence_in_shift
                dr_mah["presence"] = fnc.minute_to_time(PsumMonth.presence);                  /// Presence
                dr_mah["otb"] = fnc.minute_to_time(PsumMonth.otb);                       /// ot_in_b
                dr_mah["otn"] = fnc.minute_to_time(PsumMonth.otn);                       /// ot_in_n
                dr_mah["otd"] = fnc.minute_to_time(PsumMonth.otd);                       /// ot_in_d
                dr_mah["otm"] = fnc.minute_to_time(PsumMonth.otm);                       /// ot_in_m
                dr_mah["ot_tashvighi"] = fnc.minute_to_time(PsumMonth.ot_tashvighi);             /// ot_tashvighi
                dr_mah["otall"] = fnc.minute_to_time(PsumMonth.otall);                     /// otall
                dr_mah["otbg"] = fnc.minute_to_time(PsumMonth.otbg);                      /// otbg mojoz   
                dr_mah["otng"] = fnc.minute_to_time(PsumMonth.otng);                      /// otng mojoz
                dr_mah["otdg"] = fnc.minute_to_time(PsumMonth.otdg);                      /// otdg mojoz
                dr_mah["otallg"] = fnc.minute_to_time(PsumMonth.otallg);                       /// otallg mojoz
                dr_mah["kasr_gheybat"] = fnc.minute_to_time(PsumMonth.kasr_gheybat);
                dr_mah["kasr_taradod_naghes"] = fnc.minute_to_time(PsumMonth.kasr_taradod_naghes);
                dr_mah["kasr"] = fnc.minute_to_time(PsumMonth.kasr);                      /// kasr
                dr_mah["da"] = fnc.minute_to_time(PsumMonth.da);                        /// DA
                dr_mah["se"] = fnc.minute_to_time(PsumMonth.se);                       /// SE
                dr_mah["kasrall"] = fnc.minute_to_time(PsumMonth.kasrall);                     /// kasrall
                dr_mah["ms_time"] = fnc.minute_to_time(PsumMonth.ms_time);                  /// ms_time
                // ms_day is stored as its ToString text rather than formatted as a time, unlike
                // the minute fields around it.
                dr_mah["ms_day"] = PsumMonth.ms_day.ToString();                   /// ms_day
                dr_mah["mid"] = fnc.minute_to_time(PsumMonth.mid);                      /// مبلغ مرخصی
                dr_mah["shortage_allowed"] = fnc.minute_to_time(PsumMonth.shortage_allowed);         /// shortage_allowed
                dr_mah["shortage_allowed_re"] = fnc.minute_to_time(PsumMonth.shortage_allowed_re);      /// shortage_allowed_re
                dr_mah["rest_use"] = fnc.minute_to_time(PsumMonth.rest_use);                 /// rest_use
                dr_mah["rest_unuse"] = fnc.minute_to_time(PsumMonth.rest_unuse);               /// rest_unuse
                dr_mah["dec_mission"] = fnc.minute_to_time(PsumMonth.dec_mission);              /// دقایق کارهای انجام شده در مسئلویت
                dr_mah["kasr_esth"] = fnc.minute_to_time(PsumMonth.kasr_esth);                /// کسر به علت استحقاقی      
                dr_mah["kasr_other"] = fnc.minute_to_time(PsumMonth.kasr_other);               /// کسر دیگر
                dr_mah["kasr_estla"] = fnc.minute_to_time(PsumMonth.kasr_estla);               /// کسر استعلاحی
                dr_mah["shabkari"] = fnc.minute_to_time(PsumMonth.shabkari);                 /// شب کاری
                dr_mah["tatilkari"] = fnc.minute_to_time(PsumMonth.tatilkari);                /// تعطیل کاری
                dr_mah["tatilkari_tashvighi"] = fnc.minute_to_time(PsumMonth.tatilkari_tashvighi);      /// تعطیل کاری تشویقی
                dr_mah["tatilkari_rasmi"] = fnc.minute_to_time(PsumMonth.tatilkari_rasmi);          /// تعطیل کاری رسمی
                dr_mah["jomekari"] = fnc.minute_to_time(PsumMonth.jomekari);                 /// جمعه کاری
                // Counts such as these three are assigned raw, with no minute_to_time conversion.
                dr_mah["cnt_jomekari"] = PsumMonth.cnt_jomekari;             /// تعداد جمعه کاری
                dr_mah["cnt_tatilkari"] = PsumMonth.cnt_tatilkari;            /// تعداد تعطیل کاری
                dr_mah["cnt_shabkari"] = PsumMonth.cnt_shabkari;             /// تعداد شب کاری
                dr_mah["ot_sub_kasr"] = fnc.minute_to_time(PsumMonth.ot_sub_kasr);              /// اضافه زمان مازاد بر کسر
                dr_mah["karkerd_float"] = PsumMonth.karkerd_float;            /// کارکرد بر مبنای اعشار
                dr_mah["sum_time"] = fnc.minute_to_time(PsumMonth.sum_time);                 /// جمع کارکرد ساعت
                dr_mah["ot_m"] = fnc.minute_to_time(PsumMonth.ot_m);                     /// اضافه کار محاسباتی
                dr_mah["md"] = PsumMonth.md;                       /// md
                dr_mah["ldo"] = PsumMonth.ldo;                      /// ldo
                dr_mah["ldbi"] = PsumMonth.ldbi;                     /// ldbi
                dr_mah["ldbh"] = PsumMonth.ldbh;                     /// ldbh
                dr_mah["cnt_gheybat"] = PsumMonth.cnt_gheybat;
                dr_mah["cnt_taradod_naghes"] = PsumMonth.cnt_taradod_naghes;
                dr_mah["cnt_shift_hozor"] = PsumMonth.cnt_shift_hozor;            // تعداد شیفت حضوری
                dr_mah["cnt_shift"] = PsumMonth.cnt_shift;            // تعداد شیفت
                dr_mah["cnt_D"] = PsumMonth.cnt_D;                    /// cnt_D
                dr_mah["cnt_E"] = PsumMonth.cnt_E;                    /// cnt_E
                dr_mah["cnt_N"] = PsumMonth.cnt_N;                    /// cnt_N
                dr_mah["cnt_time"] = PsumMonth.cnt_time;
                dr_mah["cnt_D_hozor"] = PsumMonth.cnt_D_hozor;              /// تعداد شیفت اول حضوری
                dr_mah["cnt_E_hozor"] = PsumMonth.cnt_E_hozor;              /// تعداد شیفت دوم حضوری
                dr_mah["cnt_N_hozor"] = PsumMonth.cnt_N_hozor;              /// تعداد شیفت سوم حضوری
                dr_mah["cnt_D_gheybat"] = PsumMonth.cnt_D_gheybat;            /// تعداد شیفت اول غیبت
                dr_mah["cnt_E_gheybat"] = PsumMonth.cnt_E_gheybat;            /// تعداد شیفت دوم غیبت
                dr_mah["cnt_N_gheybat"] = PsumMonth.cnt_N_gheybat;            /// تعداد شیفت سوم غیبت
                dr_mah["cnt_taradod_in_free"] = PsumMonth.cnt_taradod_in_free;		// cnt_taradod_in_free
                dr_mah["cnt_shift_gheybat"] = PsumMonth.cnt_shift_gheybat;         // cnt_shift_gheybat
                dr_mah["cnt_mission_hagh_raft"] = PsumMonth.cnt_mission_hagh_raft;     // cnt_mission_hagh_raft
                dr_mah["cnt_mission_hagh_bargasht"] = PsumMonth.cnt_mission_hagh_bargasht; // cnt_mission_hagh_bargasht
                dr_mah["cnt_free_day"] = PsumMonth.cnt_free_day;
                dr_mah["cnt_free_rasmi"] = PsumMonth.cnt_free_rasmi;
                dr_mah["cnt_free_shift"] = PsumMonth.cnt_free_shift;
                dr_mah["cnt_free_jome"] = PsumMonth.cnt_free_jome;
                dr_mah["karkerd_mah"] = fnc.minute_to_time(PsumMonth.karkerd_mah);              /// کارکرد تمام ساعات روزهای ماه ( بدون در نظر گرفتن حضور و غیاب )
                dr_mah["karkerd_kole_hozor"] = fnc.minute_to_time(PsumMonth.karkerd_kole_hozor);      /// کارکرد تمام ساعت حضور در کل روزها
                dr_mah["cnt_month_freeday"] = PsumMonth.cnt_month_freeday;
                dr_mah["cnt_month_day_work"] = PsumMonth.cnt_month_day_work;
                dr_mah["cnt_row_day"] = PsumMonth.cnt_row_day;
                dr_mah["cnt_day_hozor"] = PsumMonth.cnt_day_hozor;
                dr_mah["cnt_day_ot"] = PsumMonth.cnt_day_ot;
                dr_mah["cnt_day_time"] = PsumMonth.cnt_day_time;
                dr_mah["cnt_day_taradod"] = PsumMonth.cnt_day_taradod;
                dr_mah["cnt_day"] = PsumMonth.cnt_day;                   // cnt_day
                dr_mah["cnt_stop_day"] = PsumMonth.cnt_stop_day;              // cnt_stop_day
                dr_mah["bakhshodegi"] = fnc.minute_to_time(PsumMonth.bakhshodegi);              /// بخشودگی
                dr_mah["jarime_karkerd"] = fnc.minute_to_time(PsumMonth.jarime_karkerd);           // جریمه کارکرد
                dr_mah["cnt_nobatkari_10"] = PsumMonth.cnt_nobatkari_10;			// cnt_nobatkari_10
                dr_mah["cnt_nobatkari_15"] = PsumMonth.cnt_nobatkari_15;			// cnt_nobatkari_15
                dr_mah["cnt_nobatkari_22"] = PsumMonth.cnt_nobatkari_22;			// cnt_nobatkari_22
                dr_mah["cnt_nobatkari_35"] = PsumMonth.cnt_nobatkari_35;			// cnt_nobatkari_35
            }
            // From here on, fields are written whether or not only_mande is set.
            dr_mah["cnt_month_day"] = PsumMonth.cnt_month_day;
            dr_mah["cnt_day_work"] = PsumMonth.cnt_day_work;
            dr_mah["karkerd"] = PsumMonth.karkerd;                      /// کارکرد
            dr_mah["ls_time"] = fnc.minute_to_time(PsumMonth.ls_time);                  /// مبلع هر ساعت حقوق
            // ls_day is stored as text through ToString, the same way ms_day is.
            dr_mah["ls_day"] = PsumMonth.ls_day.ToString();                   /// ls_day
            dr_mah["lid"] = fnc.minute_to_time(PsumMonth.lid);                      /// مبلغ روز
            dr_mah["ld"] = PsumMonth.ld;                       /// ld
            dr_mah["kasr_m"] = fnc.minute_to_time(PsumMonth.kasr_m);                   /// kasr_m
            dr_mah["kasr_2_lid_auto"] = fnc.minute_to_time(PsumMonth.kasr_2_lid_auto);          /// کسر کسور حقوق به دو ارقام بعد از ممیز
            // inc_karkerd_mah is a fractional value that is rounded and cast to int before
            // formatting. Math.Round's default rounding is to even, so 90.5 becomes 90 and 91.5
            // becomes 92.
            dr_mah["inc_karkerd_mah"] = fnc.minute_to_time((int)Math.Round(PsumMonth.inc_karkerd_mah));          /// افزایش و یا کاهش کارکرد ماه (از مدیریت - اصلاح گزارش حضور)
            // day_time is assigned as is, not passed through minute_to_time.
            dr_mah["day_time"] = PsumMonth.day_time;                  /// ساعت کار یک روز
            // Rounded and cast the same way as inc_karkerd_mah.
            dr_mah["incdec_mah"] = fnc.minute_to_time((int)Math.Round(PsumMonth.incdec_mah));
            dr_mah["inc_mah"] = fnc.minute_to_time(PsumMonth.inc_mah);
            dr_mah["dec_mah"] = fnc.minute_to_time(PsumMonth.dec_mah);
            dr_mah["dec_mah_fix"] = fnc.minute_to_time(PsumMonth.dec_mah_fix);
            dr_mah["mande_pre_year"] = fnc.minute_to_time(PsumMonth.mande_pre_year);
            dr_mah["month"] = PsumMonth.month;                     /// month
            dr_mah["year"] = PsumMonth.year;                      /// year
            dr_mah["mande_pre_month"] = fnc.minute_to_time(PsumMonth.mande_pre_month);
            dr_mah["mande_next_month"] = fnc.minute_to_time(PsumMonth.mande_next_month);

            dr_mah["output_time1"] = fnc.minute_to_time(PsumMonth.output_time1);
            dr_mah["output_time2"] = fnc.minute_to_time(PsumMonth.output_time2);
            dr_mah["output_time3"] = fnc.minute_to_time(PsumMonth.output_time3);
            dr_mah["output_time4"] = fnc.minute_to_time(PsumMonth.output_time4);
            dr_mah["output_time5"] = fnc.minute_to_time(PsumMonth.output_time5);

            dr_mah["comment"] = PsumMonth.comment;                  /// comment
            dr_mah["alarm"] = PsumMonth.alarm;                    /// alarm
            dr_mah["bahrevari"] = fnc.minute_to_time(PsumMonth.bahrevari);        /// بهره وری

            /// تعیین مقدار options های ثبت زمان گزارش حضور و غیاب، و اضافه کردن به جدول
            for (int i = 0; i < dt_all_request.Rows.Count; i += 1)
            {
                // Each request row's "name" value gives both the dr_mah column and the
                // dynamic_parameter key, both prefixed with "req_". A name "x" reads and writes
                // "req_x".
                string file_name = dt_all_request.Rows[i]["name"].ToString();
                // Copied raw with no time conversion, whatever the request type is.
                dr_mah["req_" + file_name] = PsumMonth.dynamic_parameter["req_" + file_name];
            }

            // option های عمومی جدول حضور و غیاب
            for (int i = 0; i < dt_rull_field_dynamic.Rows.Count; i += 1)
            {
                // The column name is used unprefixed, both as the dr_mah column and as the
                // dynamic_parameter key.
                string col_name = dt_rull_field_dynamic.Rows[i]["col_name"].ToString();

                // The exact, case-sensitive text "time" selects minute_to_time formatting. Any
                // other type, including "Time", is copied raw.
                if (dt_rull_field_dynamic.Rows[i]["type"].ToString() == "time")
                {
                    dr_mah[col_name] = fnc.minute_to_time(PsumMonth.dynamic_parameter[col_name]);
                }
                else
                {
                    dr_mah[col_name] = PsumMonth.dynamic_parameter[col_name];
                }
            }
        }

        #region save_sql...
        /// <summary>
        /// Builds a single statement of the form insert into name ([c1],[c2]) values
        /// (N'..',N'..'),(...) with one tuple per row of dt. The name argument is placed into the
        /// text unchanged, and the statement text is kept only in the local sql variable.
        /// </summary>
        public void save_sql(string name, DataTable dt)
        {
            // The table name is added without brackets or quoting, so it must already be a valid
            // name in SQL syntax.
            string sql = "insert into " + name + " (";
            string SetOption = "";
            // Builds the column list. The three exclusions use exact, case-sensitive comparisons,
            // so a column called "ID" would still be listed. For example, columns id, name and
            // hours give "[name],[hours],".
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                string ColName = dt.Columns[i].ColumnName;
                if (ColName != "id")
                {
                    if (ColName != "row")
                    {
                        if (ColName != "idCode")
                        {
                            SetOption = SetOption + "[" + ColName + "],";
                        }
                    }
                }
            }
            // TrimEnd removes only the trailing comma. If every column is excluded, the list comes
            // out as "()".
            sql = sql + SetOption.TrimEnd(',') + ") values ";
            string values = "";
            // Each row becomes one parenthesised tuple. With no rows, values stays empty and sql
            // ends with "values ".
            for (int i = 0; i < dt.Rows.Count; i += 1)
            {
                string row_value = "";
                // Walks the columns in the same order and with the same exclusions as the header
                // loop, so each value lines up with its column name.
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    string ColName = dt.Columns[j].ColumnName;
                    // A DBNull cell gives an empty string from ToString, so nulls are written as
                    // N'' rather than NULL.
                    string value = dt.Rows[i][j].ToString();
                    if (ColName != "id")
                    {
                        if (ColName != "row")
                        {
                            if (ColName != "idCode")
                            {
                                // Any value containing "/" is treated as a date and rewritten with
                                // the current culture's default format. Text that has a slash but
                                // does not parse as a date is kept as it is.
                                if (value.Contains("/"))
                                {
                                    DateTime dt_value;
                                    // Both TryParse and the ToString call use the current culture,
                                    // so the stored date text depends on the server's culture
                                    // settings.
                                    if (DateTime.TryParse(value, out dt_value))
                                        value = dt_value.ToString();
                                }
                                // Single quotes are doubled so they stay inside the literal. For
                                // example, O'Neil becomes N'O''Neil'.
                                value = value.Replace("'", "''");
                                // Every value, numbers included, is written as a Unicode string
                                // literal. Any conversion to the column's type is left to the
                                // database.
                                row_value = row_value + "N'" + value + "',";
                            }
                        }
                    }
                }
                // With two rows this gives, for example, "(N'a',N'1'),(N'b',N'2'),". The last
                // comma is removed below.
                values = values + "(" + row_value.TrimEnd(',') + "),";
            }

            // Joins the header and the tuples into the finished statement text.
            sql = sql + values.TrimEnd(',');
            MSSQL pi = new MSSQL();
        }

        #endregion ... save_sql
    }
}
