using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace TimeWork
{
    /// <summary>
    /// The names and helpers the overtime and leave imports (cls_import.overtime_and_leave) use. The program chose the
    /// names once, here: each field_* is the column of that name both in the import grid and in the
    /// tables (tbl_overTime, tbl_workGroupOvertimeDefine in 59_desktop.sql), and each kind is its own
    /// code (and its own define key).
    /// </summary>
    public static class Cls
    {
        public const string tbl_overTime = "tbl_overTime";
        public const string tbl_workGroupOvertimeDefine = "tbl_workGroupOvertimeDefine";

        public const string field_auto = "auto";
        public const string field_creatorAuto = "creatorAuto";
        public const string field_CreatorSDate = "CreatorSDate";
        public const string field_CreatorTime = "CreatorTime";
        public const string field_modifierAuto = "modifierAuto";
        public const string field_modifierSDate = "modifierSDate";
        public const string field_modifierTime = "modifierTime";
        public const string field_modifierDevice = "modifierDevice";
        public const string field_val = "val";
        public const string field_date = "date";
        public const string field_dateShamsi = "dateShamsi";
        public const string field_dateshamsi = "dateshamsi";
        public const string field_kind = "kind";
        public const string field_tozih = "tozih";
        public const string field_employeeAuto = "employeeAuto";
        public const string field_employeeStr = "employeeStr";
        public const string field_employeeAutoOvertime = "employeeAutoOvertime";
        public const string field_employeeAutoIncDec = "employeeAutoIncDec";
        public const string field_incDectStr = "incDectStr";
        public const string field_overTimeDefineAuto = "overTimeDefineAuto";
        public const string field_overTimeResult = "overTimeResult";
        public const string field_workGroupCode = "workGroupCode";
        public const string field_workGroupOvertimeCode = "workGroupOvertimeCode";
        public const string field_workGroupOvertimeKind = "workGroupOvertimeKind";
        public const string field_workGroupOvertimeDefineAuto = "workGroupOvertimeDefineAuto";
        public const string field_valueOwnerId = "valueOwnerId";
        public const string field_daysCountEndYear = "daysCountEndYear";
        public const string field_dayOverTimeMeli_Auto = "dayOverTimeMeli_Auto";
        public const string field_timeOid = "timeOid";

        // The kinds of incentive (each its own code).
        public const string house = "house";
        public const string hospital = "hospital";
        public const string ezdevaj = "ezdevaj";
        public const string pedartarhsaltamam = "pedartarhsaltamam";
        public const string madartarhsaltamam = "madartarhsaltamam";
        public const string mozeamantarhsaltamam = "mozeamantarhsaltamam";
        public const string fot_shohadva_razmandegan = "fot_shohadva_razmandegan";
        public const string sazehrarfagh = "sazehrarfagh";
        public const string ansanbargozari_padash = "ansanbargozari_padash";

        /// <summary>The colour of a grid row that could not be saved.</summary>
        public static readonly Color err_color = Color.LightPink;

        /// <summary>The user who imports (user.prow) and the machine it runs on.</summary>
        public static string userid { get { return user.prow; } }
        public static string timeCOde { get { return user.prow; } }
        public static string device { get { return Environment.MachineName; } }

        /// <summary>The last overtime row written by an import (UpdateStaticRow).</summary>
        public static int static_row;

        public static string NullToStr(object value)
        {
            return value == null || value is DBNull ? "" : value.ToString();
        }

        public static string convert_to_string(object value)
        {
            return NullToStr(value);
        }

        public static string MyConcat(params string[] parts)
        {
            return string.Concat(parts);
        }

        public static void print2(string text)
        {
            MessageBox.Show(text);
        }

        /// <summary>Today as solar yyyy/MM/dd.</summary>
        public static string getCurrentDate()
        {
            return fnc.date_shamsi();
        }

        /// <summary>Now as hh:mm.</summary>
        public static string getCurrentTime()
        {
            return DateTime.Now.ToString("HH:mm", CultureInfo.InvariantCulture);
        }

        /// <summary>Today as Gregorian yyyy/MM/dd.</summary>
        public static string getDate()
        {
            return DateTime.Now.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
        }

        /// <summary>A solar yyyy/MM/dd date as the number yyyyMMdd (0 when it is not one).</summary>
        public static long shamsi_to_num(string date)
        {
            long n;
            return long.TryParse(fnc.fa_to_en(date ?? "").Replace("/", ""), out n) ? n : 0;
        }

        /// <summary>The define key of a kind: the kind's own code.</summary>
        public static string get_overTimeDefineAuto_from_kind(string kind)
        {
            return kind;
        }

        /// <summary>The largest row number of tbl_overTime (0 when empty).</summary>
        public static int BindingMaxRowID()
        {
            return Convert.ToInt32(new MSSQL().ExecuteScalar("select coalesce(max(" + field_auto + "), 0) from " + tbl_overTime));
        }

        public static void UpdateStaticRow(int id)
        {
            static_row = id;
        }
    }
}
