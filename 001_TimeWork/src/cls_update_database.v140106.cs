/*
 * Runs a database update gated by the number 14010601 through the static run140106 of the partial
 * class cls_update_database. It does nothing when InformationCompany is empty or its first row
 * already has a ver of 14010601 or more. Past that gate it passes a list of names to
 * AddLog_Update, then a long batch of settings and formula texts to Config.AddConfig between
 * BeginConfig and EndConfig, and reads two settings back. A second gate lets the rest run only
 * while ParamAccObjects is empty. That rest adds account objects, payment items and value rows,
 * then nine try/catch blocks turn open Payment rows, grouped by ParAccObjID, into per-person
 * payment items.
 */
using System;
using System.Linq;
using System.Web;
using System.IO.Ports;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace TimeWork
{
    partial class cls_update_database
    {
        /// <summary>
        /// Takes no input and returns nothing. It leaves at one of three points: after the version
        /// check, after the ParamAccObjects check, or at the final return. Everything before the
        /// second check runs on every call that passes the version check, so the AddLog_Update and
        /// AddConfig calls are made again even when the seeding part is later skipped.
        /// </summary>
        public static void run140106()
        {
            // conn is the shared MSSQL wrapper. Fill, ExecuteScalar, AddLog_Update and every Add*
            // call go through it, and its Con property feeds the raw SqlCommand in the loan block.
            // The Select calls further down use their own new MSSQL() instances instead of conn.
            MSSQL conn;                                    
            string sql;
            DataTable dt;
            conn = new MSSQL();
            // Connect is called once, before the first Fill, and no later line calls it again
            // after the Disconnect further down.
            conn.Connect();
            // The whole InformationCompany table is loaded, but only the ver column of its first
            // row takes part in the decision; any further rows are ignored.
            sql = "Select * from InformationCompany";
            dt = new DataTable();
            conn.Fill(sql, dt);
            // Version is the gate value for this step. A database whose ver is 14010600 goes on to
            // the update, while one at 14010601 or 14010700 returns straight away.
            int Version = 14010601;
            // The || short-circuits, so an empty table returns before Rows[0] is read and no
            // IndexOutOfRangeException can occur. Convert.ToInt32 accepts a numeric or
            // numeric-text ver, but a DBNull ver throws InvalidCastException, which nothing here
            // catches, so it leaves the method.
            if (dt.Rows.Count == 0 || Convert.ToInt32(dt.Rows[0]["ver"]) >= Version)
                return;
            // Each AddLog_Update call passes a number, the same second string and a name. The
            // numbers are not in ascending order and several repeat, so the calls run strictly in
            // source order rather than sorted by number.
            conn.AddLog_Update(14010601, "مجتمع نمونه", "Login");
            conn.AddLog_Update(14010602, "مجتمع نمونه", "AdminGrp");
            conn.AddLog_Update(14010611, "مجتمع نمونه", "SHeadOther");
            conn.AddLog_Update(14010612, "مجتمع نمونه", "PersonLetter");
            conn.AddLog_Update(14010604, "مجتمع نمونه", "WorkHoursType");
            conn.AddLog_Update(14010605, "مجتمع نمونه", "WorkHours");
            conn.AddLog_Update(14010606, "مجتمع نمونه", "DailyShift");
            conn.AddLog_Update(14010607, "مجتمع نمونه", "OverTimeType");
            conn.AddLog_Update(14010608, "مجتمع نمونه", "TechnicalTable");
            conn.AddLog_Update(14010609, "مجتمع نمونه", "TypeMealItem");
            conn.AddLog_Update(14010610, "مجتمع نمونه", "DayOff");
            // From here seven names share 9311270, and the groups after them share 9410112 and
            // 9410113, so one number can go with several names.
            conn.AddLog_Update(9311270, "مجتمع نمونه", "CrossNight");
            conn.AddLog_Update(9311270, "مجتمع نمونه", "TypeAbsense");
            conn.AddLog_Update(9311270, "مجتمع نمونه", "RulesOvertimes");
            conn.AddLog_Update(9311270, "مجتمع نمونه", "Rules");
            conn.AddLog_Update(9311270, "مجتمع نمونه", "TaktilShift");
            conn.AddLog_Update(9311270, "مجتمع نمونه", "UseOrderAbsence");
            conn.AddLog_Update(9311270, "مجتمع نمونه", "TypeMissionError");
            conn.AddLog_Update(9410112, "مجتمع نمونه", "TimeMinEndOrder");
            conn.AddLog_Update(9410112, "مجتمع نمونه", "ShowOvertimeWarning");
            conn.AddLog_Update(9410112, "مجتمع نمونه", "UseAlarm");

            // The blank lines split the 9410113 names into groups; the number itself stays the
            // same across them.
            conn.AddLog_Update(9410113, "مجتمع نمونه", "Year");
            conn.AddLog_Update(9410113, "مجتمع نمونه", "PeriodTax");
            conn.AddLog_Update(9410113, "مجتمع نمونه", "BankHoliday");
            conn.AddLog_Update(9410113, "مجتمع نمونه", "CoefficientVacationYear");
            conn.AddLog_Update(9410113, "مجتمع نمونه", "RolePayment");
            conn.AddLog_Update(9410113, "مجتمع نمونه", "RolePaymentAmount");

            conn.AddLog_Update(9410113, "مجتمع نمونه", "ParamAccObjects");
            conn.AddLog_Update(9410113, "مجتمع نمونه", "ValuePaymentItem");
            conn.AddLog_Update(9410113, "مجتمع نمونه", "PersonPaymentItem");
            conn.AddLog_Update(9410113, "مجتمع نمونه", "PaymentItem");
            // BankHoliday2 carries 14010613, unlike the 9410113 names on either side of it in the
            // same group.
            conn.AddLog_Update(14010613, "مجتمع نمونه", "BankHoliday2");

            conn.AddLog_Update(9410113, "مجتمع نمونه", "DetailsCreditVacation");
            conn.AddLog_Update(9410113, "مجتمع نمونه", "DetailsCreditMissionError");
            conn.AddLog_Update(9410113, "مجتمع نمونه", "DetailsCreditOvertime");
            conn.AddLog_Update(9410113, "مجتمع نمونه", "DetailsCredit");

            // BeginConfig opens the batch that EndConfig closes further down. Every AddConfig call
            // sits between the two, so a new setting belongs before EndConfig, not after it.
            Config.BeginConfig();

            // Every AddConfig call here has the same shape. It takes a leading number, the shared
            // string, a form or section name and a setting key. Then come a fifth string (empty
            // here, filled in some later groups), the value text, two empty strings, 14000, false,
            // three numbers, 0 and three empty strings. These four ShowColumnNPayOverTimes keys
            // return twice further down with other leading numbers, so a change to one needs
            // checking against its repeats.
            Config.AddConfig(9312231, "مجتمع نمونه", "frmReportOverTimes", "ShowColumn1PayOverTimes", "", "0", "", "", 14000, false, 9311268, 9312101, 9410073, 0, "", "", "");
            Config.AddConfig(9312231, "مجتمع نمونه", "frmReportOverTimes", "ShowColumn2PayOverTimes", "", "0", "", "", 14000, false, 9311268, 9312102, 9410074, 0, "", "", "");
            Config.AddConfig(9312231, "مجتمع نمونه", "frmReportOverTimes", "ShowColumn3PayOverTimes", "", "0", "", "", 14000, false, 9311268, 9312103, 9410075, 0, "", "", "");
            Config.AddConfig(9312231, "مجتمع نمونه", "frmReportOverTimes", "ShowColumn4PayOverTimes", "", "0", "", "", 14000, false, 9311268, 9312104, 9410076, 0, "", "", "");

            // The six LastPeriodColumnNPayment keys carry an empty value text. Across the group
            // the second trailing number climbs by one per column (9410072 to 9410077), and so
            // does the third (9410086 to 9410091).
            Config.AddConfig(9410126, "مجتمع نمونه", "frmReportOverTimes", "LastPeriodColumn1Payment", "", "", "", "", 14000, false, 9410019, 9410072, 9410086, 0, "", "", "");
            Config.AddConfig(9410126, "مجتمع نمونه", "frmReportOverTimes", "LastPeriodColumn2Payment", "", "", "", "", 14000, false, 9410019, 9410073, 9410087, 0, "", "", "");
            Config.AddConfig(9410126, "مجتمع نمونه", "frmReportOverTimes", "LastPeriodColumn3Payment", "", "", "", "", 14000, false, 9410019, 9410074, 9410088, 0, "", "", "");
            Config.AddConfig(9410126, "مجتمع نمونه", "frmReportOverTimes", "LastPeriodColumn4Payment", "", "", "", "", 14000, false, 9410019, 9410075, 9410089, 0, "", "", "");
            Config.AddConfig(9410126, "مجتمع نمونه", "frmReportOverTimes", "LastPeriodColumn5Payment", "", "", "", "", 14000, false, 9410019, 9410076, 9410090, 0, "", "", "");
            Config.AddConfig(9410126, "مجتمع نمونه", "frmReportOverTimes", "LastPeriodColumn6Payment", "", "", "", "", 14000, false, 9410019, 9410077, 9410091, 0, "", "", "");

            // Column 1 gets the value "1", column 2 gets "5" and columns 3 to 6 get "0". The same
            // six keys and values are passed twice more further down, with a fifth string filled
            // in and different trailing numbers.
            Config.AddConfig(9410128, "مجتمع نمونه", "frmReportOverTimes", "ShowColumn1Payment", "", "1", "", "", 14000, false, 9311268, 9312101, 9410092, 0, "", "", "");
            Config.AddConfig(9410128, "مجتمع نمونه", "frmReportOverTimes", "ShowColumn2Payment", "", "5", "", "", 14000, false, 9311268, 9312102, 9410093, 0, "", "", "");
            Config.AddConfig(9410128, "مجتمع نمونه", "frmReportOverTimes", "ShowColumn3Payment", "", "0", "", "", 14000, false, 9311268, 9312103, 9410094, 0, "", "", "");
            Config.AddConfig(9410128, "مجتمع نمونه", "frmReportOverTimes", "ShowColumn4Payment", "", "0", "", "", 14000, false, 9311268, 9312104, 9410095, 0, "", "", "");
            Config.AddConfig(9410128, "مجتمع نمونه", "frmReportOverTimes", "ShowColumn5Payment", "", "0", "", "", 14000, false, 9311268, 9312105, 9410096, 0, "", "", "");
            Config.AddConfig(9410128, "مجتمع نمونه", "frmReportOverTimes", "ShowColumn6Payment", "", "0", "", "", 14000, false, 9311268, 9312106, 9410097, 0, "", "", "");

            // Twenty-one FormulaTax rows follow under one key, differing in their value text and
            // trailing numbers. The common long formula scales the dbo.TAX result by 30 over
            // RD.FactorDateKarkard before Min is applied. With a factor of 15 the TAX value is
            // multiplied by 30/15 = 2; with 30 it is left as is.
            Config.AddConfig(9410128, "مجتمع نمونه", "frmReportOverTimes", "FormulaTax", "", "Min(dbo.TAX(RD.Total+dbo.SIGN(RD.Rech)*RD.Rech, dbo.SIGN(RD.ISargarMah)*RD.Rech, RD.Rech)*30/RD.FactorDateKarkard,0)", "", "", 14000, false, 9410030, 9410078, 9410198, 0, "", "", "");
            // This row and the next carry their own formula texts and a different first trailing
            // number (9311268, then 9310300, instead of 9410030). From the next row on, every
            // FormulaTax row in this run uses 9310300.
            Config.AddConfig(9410128, "مجتمع نمونه", "frmReportOverTimes", "FormulaTax", "", "dbo.SIGN(sData.Pay-175)*DBO.MIN(sData.MMD,0) ", "", "", 14000, false, 9311268, 9410098, 9310208, 0, "", "", "");
            // From here to the last FormulaTax row, the second trailing number rises by one per
            // row (9410099 to 9410117) and the third by four (9410212 to 9410284).
            Config.AddConfig(9410128, "مجتمع نمونه", "frmReportOverTimes", "FormulaTax", "", "Min(RD.Rech,0)", "", "", 14000, false, 9310300, 9410099, 9410212, 0, "", "", "");
            // This row and the nine after it reuse the first FormulaTax row's formula text; only
            // their trailing numbers differ.
            Config.AddConfig(9410128, "مجتمع نمونه", "frmReportOverTimes", "FormulaTax", "", "Min(dbo.TAX(RD.Total+dbo.SIGN(RD.Rech)*RD.Rech, dbo.SIGN(RD.ISargarMah)*RD.Rech, RD.Rech)*30/RD.FactorDateKarkard,0)", "", "", 14000, false, 9310300, 9410100, 9410216, 0, "", "", "");
            Config.AddConfig(9410128, "مجتمع نمونه", "frmReportOverTimes", "FormulaTax", "", "Min(dbo.TAX(RD.Total+dbo.SIGN(RD.Rech)*RD.Rech, dbo.SIGN(RD.ISargarMah)*RD.Rech, RD.Rech)*30/RD.FactorDateKarkard,0)", "", "", 14000, false, 9310300, 9410101, 9410220, 0, "", "", "");
            Config.AddConfig(9410128, "مجتمع نمونه", "frmReportOverTimes", "FormulaTax", "", "Min(dbo.TAX(RD.Total+dbo.SIGN(RD.Rech)*RD.Rech, dbo.SIGN(RD.ISargarMah)*RD.Rech, RD.Rech)*30/RD.FactorDateKarkard,0)", "", "", 14000, false, 9310300, 9410102, 9410224, 0, "", "", "");
            Config.AddConfig(9410128, "مجتمع نمونه", "frmReportOverTimes", "FormulaTax", "", "Min(dbo.TAX(RD.Total+dbo.SIGN(RD.Rech)*RD.Rech, dbo.SIGN(RD.ISargarMah)*RD.Rech, RD.Rech)*30/RD.FactorDateKarkard,0)", "", "", 14000, false, 9310300, 9410103, 9410228, 0, "", "", "");
            Config.AddConfig(9410128, "مجتمع نمونه", "frmReportOverTimes", "FormulaTax", "", "Min(dbo.TAX(RD.Total+dbo.SIGN(RD.Rech)*RD.Rech, dbo.SIGN(RD.ISargarMah)*RD.Rech, RD.Rech)*30/RD.FactorDateKarkard,0)", "", "", 14000, false, 9310300, 9410104, 9410232, 0, "", "", "");
            Config.AddConfig(9410128, "مجتمع نمونه", "frmReportOverTimes", "FormulaTax", "", "Min(dbo.TAX(RD.Total+dbo.SIGN(RD.Rech)*RD.Rech, dbo.SIGN(RD.ISargarMah)*RD.Rech, RD.Rech)*30/RD.FactorDateKarkard,0)", "", "", 14000, false, 9310300, 9410105, 9410236, 0, "", "", "");
            Config.AddConfig(9410128, "مجتمع نمونه", "frmReportOverTimes", "FormulaTax", "", "Min(dbo.TAX(RD.Total+dbo.SIGN(RD.Rech)*RD.Rech, dbo.SIGN(RD.ISargarMah)*RD.Rech, RD.Rech)*30/RD.FactorDateKarkard,0)", "", "", 14000, false, 9310300, 9410106, 9410240, 0, "", "", "");
            Config.AddConfig(9410128, "مجتمع نمونه", "frmReportOverTimes", "FormulaTax", "", "Min(dbo.TAX(RD.Total+dbo.SIGN(RD.Rech)*RD.Rech, dbo.SIGN(RD.ISargarMah)*RD.Rech, RD.Rech)*30/RD.FactorDateKarkard,0)", "", "", 14000, false, 9310300, 9410107, 9410244, 0, "", "", "");
            Config.AddConfig(9410128, "مجتمع نمونه", "frmReportOverTimes", "FormulaTax", "", "Min(dbo.TAX(RD.Total+dbo.SIGN(RD.Rech)*RD.Rech, dbo.SIGN(RD.ISargarMah)*RD.Rech, RD.Rech)*30/RD.FactorDateKarkard,0)", "", "", 14000, false, 9310300, 9410108, 9410248, 0, "", "", "");
            Config.AddConfig(9410128, "مجتمع نمونه", "frmReportOverTimes", "FormulaTax", "", "Min(dbo.TAX(RD.Total+dbo.SIGN(RD.Rech)*RD.Rech, dbo.SIGN(RD.ISargarMah)*RD.Rech, RD.Rech)*30/RD.FactorDateKarkard,0)", "", "", 14000, false, 9310300, 9410109, 9410252, 0, "", "", "");
            // The last eight FormulaTax rows pass RD.Total and RD.Soton to dbo.TAX directly, where
            // the earlier rows pass expressions built from dbo.SIGN and RD.Rech. The
            // 30/RD.FactorDateKarkard scaling and the outer Min stay the same.
            Config.AddConfig(9410128, "مجتمع نمونه", "frmReportOverTimes", "FormulaTax", "", "Min(dbo.TAX(RD.Total,RD.Soton, RD.Rech)*30/RD.FactorDateKarkard,0)", "", "", 14000, false, 9310300, 9410110, 9410256, 0, "", "", "");
            Config.AddConfig(9410128, "مجتمع نمونه", "frmReportOverTimes", "FormulaTax", "", "Min(dbo.TAX(RD.Total,RD.Soton, RD.Rech)*30/RD.FactorDateKarkard,0)", "", "", 14000, false, 9310300, 9410111, 9410260, 0, "", "", "");
            Config.AddConfig(9410128, "مجتمع نمونه", "frmReportOverTimes", "FormulaTax", "", "Min(dbo.TAX(RD.Total,RD.Soton, RD.Rech)*30/RD.FactorDateKarkard,0)", "", "", 14000, false, 9310300, 9410112, 9410264, 0, "", "", "");
            Config.AddConfig(9410128, "مجتمع نمونه", "frmReportOverTimes", "FormulaTax", "", "Min(dbo.TAX(RD.Total,RD.Soton, RD.Rech)*30/RD.FactorDateKarkard,0)", "", "", 14000, false, 9310300, 9410113, 9410268, 0, "", "", "");
            Config.AddConfig(9410128, "مجتمع نمونه", "frmReportOverTimes", "FormulaTax", "", "Min(dbo.TAX(RD.Total,RD.Soton, RD.Rech)*30/RD.FactorDateKarkard,0)", "", "", 14000, false, 9310300, 9410114, 9410272, 0, "", "", "");
            Config.AddConfig(9410128, "مجتمع نمونه", "frmReportOverTimes", "FormulaTax", "", "Min(dbo.TAX(RD.Total,RD.Soton, RD.Rech)*30/RD.FactorDateKarkard,0)", "", "", 14000, false, 9310300, 9410115, 9410276, 0, "", "", "");
            Config.AddConfig(9410128, "مجتمع نمونه", "frmReportOverTimes", "FormulaTax", "", "Min(dbo.TAX(RD.Total,RD.Soton, RD.Rech)*30/RD.FactorDateKarkard,0)", "", "", 14000, false, 9310300, 9410116, 9410280, 0, "", "", "");
            Config.AddConfig(9410128, "مجتمع نمونه", "frmReportOverTimes", "FormulaTax", "", "Min(dbo.TAX(RD.Total,RD.Soton, RD.Rech)*30/RD.FactorDateKarkard,0)", "", "", 14000, false, 9310300, 9410117, 9410284, 0, "", "", "");

            // StatusUser1 to StatusUser15 all get "0" under frmUsers. StatusUser1 uses 9312068 as
            // its third trailing number, and the rest run from 9410303 to 9410316. The whole list
            // is passed a second time further down with the leading number 13940823 and identical
            // trailing numbers.
            Config.AddConfig(9410174, "مجتمع نمونه", "frmUsers", "StatusUser1", "", "0", "", "", 14000, false, 9312055, 9312050, 9312068, 0, "", "", "");
            Config.AddConfig(9410174, "مجتمع نمونه", "frmUsers", "StatusUser2", "", "0", "", "", 14000, false, 9312055, 9312052, 9410303, 0, "", "", "");
            Config.AddConfig(9410174, "مجتمع نمونه", "frmUsers", "StatusUser3", "", "0", "", "", 14000, false, 9312055, 9312054, 9410304, 0, "", "", "");
            Config.AddConfig(9410174, "مجتمع نمونه", "frmUsers", "StatusUser4", "", "0", "", "", 14000, false, 9312055, 9312056, 9410305, 0, "", "", "");
            Config.AddConfig(9410174, "مجتمع نمونه", "frmUsers", "StatusUser5", "", "0", "", "", 14000, false, 9312055, 9312057, 9410306, 0, "", "", "");
            Config.AddConfig(9410174, "مجتمع نمونه", "frmUsers", "StatusUser6", "", "0", "", "", 14000, false, 9312055, 9312058, 9410307, 0, "", "", "");
            Config.AddConfig(9410174, "مجتمع نمونه", "frmUsers", "StatusUser7", "", "0", "", "", 14000, false, 9312055, 9312059, 9410308, 0, "", "", "");
            Config.AddConfig(9410174, "مجتمع نمونه", "frmUsers", "StatusUser8", "", "0", "", "", 14000, false, 9312055, 9312060, 9410309, 0, "", "", "");
            Config.AddConfig(9410174, "مجتمع نمونه", "frmUsers", "StatusUser9", "", "0", "", "", 14000, false, 9312055, 9312061, 9410310, 0, "", "", "");
            Config.AddConfig(9410174, "مجتمع نمونه", "frmUsers", "StatusUser10", "", "0", "", "", 14000, false, 9312055, 9312062, 9410311, 0, "", "", "");
            Config.AddConfig(9410174, "مجتمع نمونه", "frmUsers", "StatusUser11", "", "0", "", "", 14000, false, 9312055, 9312063, 9410312, 0, "", "", "");
            Config.AddConfig(9410174, "مجتمع نمونه", "frmUsers", "StatusUser12", "", "0", "", "", 14000, false, 9312055, 9312064, 9410313, 0, "", "", "");
            Config.AddConfig(9410174, "مجتمع نمونه", "frmUsers", "StatusUser13", "", "0", "", "", 14000, false, 9312055, 9312065, 9410314, 0, "", "", "");
            Config.AddConfig(9410174, "مجتمع نمونه", "frmUsers", "StatusUser14", "", "0", "", "", 14000, false, 9312055, 9312066, 9410315, 0, "", "", "");
            Config.AddConfig(9410174, "مجتمع نمونه", "frmUsers", "StatusUser15", "", "0", "", "", 14000, false, 9312055, 9312067, 9410316, 0, "", "", "");

            // UserType is added twice under the same leading number, differing only in the third
            // trailing number (9312105, then 9312118). A later pair repeats this pattern with
            // 10309221 and 9312118.
            Config.AddConfig(9412061, "مجتمع نمونه", "frmUsers", "UserType", "", "0", "", "", 14000, false, 9312055, 9312051, 9312105, 0, "", "", "");
            Config.AddConfig(9412061, "مجتمع نمونه", "frmUsers", "UserType", "", "0", "", "", 14000, false, 9312055, 9312051, 9312118, 0, "", "", "");

            // This group repeats the ShowColumnNPayment keys and values from above with
            // "frmReportOverTimes" as the fifth string and third trailing numbers 9410179 to
            // 9410184.
            Config.AddConfig(9410221, "مجتمع نمونه", "frmReportOverTimes", "ShowColumn1Payment", "frmReportOverTimes", "1", "", "", 14000, false, 9311268, 9312101, 9410179, 0, "", "", "");
            Config.AddConfig(9410221, "مجتمع نمونه", "frmReportOverTimes", "ShowColumn2Payment", "frmReportOverTimes", "5", "", "", 14000, false, 9311268, 9312102, 9410180, 0, "", "", "");
            Config.AddConfig(9410221, "مجتمع نمونه", "frmReportOverTimes", "ShowColumn3Payment", "frmReportOverTimes", "0", "", "", 14000, false, 9311268, 9312103, 9410181, 0, "", "", "");
            Config.AddConfig(9410221, "مجتمع نمونه", "frmReportOverTimes", "ShowColumn4Payment", "frmReportOverTimes", "0", "", "", 14000, false, 9311268, 9312104, 9410182, 0, "", "", "");
            Config.AddConfig(9410221, "مجتمع نمونه", "frmReportOverTimes", "ShowColumn5Payment", "frmReportOverTimes", "0", "", "", 14000, false, 9311268, 9312105, 9410183, 0, "", "", "");
            Config.AddConfig(9410221, "مجتمع نمونه", "frmReportOverTimes", "ShowColumn6Payment", "frmReportOverTimes", "0", "", "", 14000, false, 9311268, 9312106, 9410184, 0, "", "", "");

            // This repeats the LastPeriodColumnNPayment keys with fifth string frmReportOverTimes.
            // The group with fifth string 4.27SettlementMonthOrShift further down reuses these
            // three trailing numbers per row unchanged.
            Config.AddConfig(9410222, "مجتمع نمونه", "frmReportOverTimes", "LastPeriodColumn1Payment", "frmReportOverTimes", "", "", "", 14000, false, 9410019, 9410072, 9410185, 0, "", "", "");
            Config.AddConfig(9410222, "مجتمع نمونه", "frmReportOverTimes", "LastPeriodColumn2Payment", "frmReportOverTimes", "", "", "", 14000, false, 9410019, 9410073, 9410186, 0, "", "", "");
            Config.AddConfig(9410222, "مجتمع نمونه", "frmReportOverTimes", "LastPeriodColumn3Payment", "frmReportOverTimes", "", "", "", 14000, false, 9410019, 9410074, 9410187, 0, "", "", "");
            Config.AddConfig(9410222, "مجتمع نمونه", "frmReportOverTimes", "LastPeriodColumn4Payment", "frmReportOverTimes", "", "", "", 14000, false, 9410019, 9410075, 9410188, 0, "", "", "");
            Config.AddConfig(9410222, "مجتمع نمونه", "frmReportOverTimes", "LastPeriodColumn5Payment", "frmReportOverTimes", "", "", "", 14000, false, 9410019, 9410076, 9410189, 0, "", "", "");
            Config.AddConfig(9410222, "مجتمع نمونه", "frmReportOverTimes", "LastPeriodColumn6Payment", "frmReportOverTimes", "", "", "", 14000, false, 9410019, 9410077, 9410190, 0, "", "", "");

            // The value text is a formula kept as a plain string. In the Formula_Hour row below,
            // IIF(SUBSTR(signtime+work,1,1)='…',1,-1) turns the first character of signtime+work
            // into a sign: +1 when it is the quoted letter and -1 otherwise. That sign then
            // multiplies TotalHourInShift*PayDayHoliday/30000/WorkHoursCoefficients.
            Config.AddConfig(9502274, "مجتمع نمونه", "SettlementMonthOrShift", "Formula_Day", "", "IsHoliday*PayDayHoliday/30000", "", "", 14000, false, 9301206, 9502280, 9502286, 0, "", "", "");
            Config.AddConfig(9502274, "مجتمع نمونه", "SettlementMonthOrShift", "Formula_Hour", "", "IIF(SUBSTR(signtime+work,1,1)='م',1,-1)*TotalHourInShift*PayDayHoliday/30000/WorkHoursCoefficients", "", "", 14000, false, 9301206, 9502280, 9502287, 0, "", "", "");

            // Here the value text is a whole query, Select * from ImageEmpty, not a number or a
            // formula.
            Config.AddConfig(9603113, "مجتمع نمونه", "SettlementMonthOrShift", "ImageEmpty", "", "Select * from ImageEmpty", "", "", 14000, false, 9301206, 9602240, 9608395, 0, "", "", "");

            // When srs.CodeTypeStateKarkard is 1, this formula takes TotalHourInShift only if
            // FirstSign, FirstWork and FirstChangeSymbol each differ from their Second
            // counterparts; any equal pair gives 0. It signs that by the first character of
            // FirstSign and scales it by D.PayDayHoliday/30000. Otherwise it uses
            // ksd.OvertimeValue*D.PayDayHoliday/30000/30. For example, PayDayHoliday 900000 and
            // OvertimeValue 3 give 3*30/30 = 3.
            Config.AddConfig(10009106, "مجتمع نمونه", "SettlementMonthOrShift", "Formula_Day", "", "if(srs.CodeTypeStateKarkard=1,(case when substr(srs.FirstSign,1,1)='م' then 1 ELSE -1 END)*(IIF(Srs.FirstSign!=Srs.SecondSign,IIF(Srs.FirstWork!=Srs.SecondWork,IIF(Srs.FirstChangeSymbol!=Srs.SecondChangeSymbol,Sir.TotalHourInShift,0),0),0))*D.PayDayHoliday/30000,ksd.OvertimeValue*D.PayDayHoliday/30000/30)", "", "", 14000, false, 10009103, 10009108, 10009113, 0, "", "", "");
            // Formula_Hour differs from Formula_Day in two places. Its first branch is further
            // divided by Srs.WorkHoursCoefficients when ifnull(Wh.CodeType,1)=1, that is when
            // CodeType is 1 or null, and by 1 otherwise. Its second branch multiplies
            // OvertimeValue by Srs.WorkHoursCoefficients before the same /30000/30 scaling.
            Config.AddConfig(10009106, "مجتمع نمونه", "SettlementMonthOrShift", "Formula_Hour", "", "if(srs.CodeTypeStateKarkard=1,(case when substr(srs.FirstSign,1,1)='م' then 1 ELSE -1 END)*(IIF(Srs.FirstSign!=Srs.SecondSign,IIF(Srs.FirstWork!=Srs.SecondWork,IIF(Srs.FirstChangeSymbol!=Srs.SecondChangeSymbol,Sir.TotalHourInShift,0),0),0))*D.PayDayHoliday/30000/IIF(ifnull(Wh.CodeType,1)=1,Srs.WorkHoursCoefficients,1),(ksd.OvertimeValue*Srs.WorkHoursCoefficients)*D.PayDayHoliday/30000/30)", "", "", 14000, false, 10009103, 10009108, 10009114, 0, "", "", "");
            // The four ShowColumnNPayOverTimes keys come back here with leading number 10010156
            // and an empty fifth string. They come back again right after with 10301142 and fifth
            // string SettlementMonthOrShift. All three groups give the value "0".
            Config.AddConfig(10010156, "مجتمع نمونه", "frmReportOverTimes", "ShowColumn1PayOverTimes", "", "0", "", "", 14000, false, 9311268, 9312101, 10009116, 0, "", "", "");
            Config.AddConfig(10010156, "مجتمع نمونه", "frmReportOverTimes", "ShowColumn2PayOverTimes", "", "0", "", "", 14000, false, 9311268, 9312102, 10009117, 0, "", "", "");
            Config.AddConfig(10010156, "مجتمع نمونه", "frmReportOverTimes", "ShowColumn3PayOverTimes", "", "0", "", "", 14000, false, 9311268, 9312103, 10009118, 0, "", "", "");
            Config.AddConfig(10010156, "مجتمع نمونه", "frmReportOverTimes", "ShowColumn4PayOverTimes", "", "0", "", "", 14000, false, 9311268, 9312104, 10009119, 0, "", "", "");

            Config.AddConfig(10301142, "مجتمع نمونه", "frmReportOverTimes", "ShowColumn1PayOverTimes", "SettlementMonthOrShift", "0", "", "", 14000, false, 9311268, 9312101, 10009120, 0, "", "", "");
            Config.AddConfig(10301142, "مجتمع نمونه", "frmReportOverTimes", "ShowColumn2PayOverTimes", "SettlementMonthOrShift", "0", "", "", 14000, false, 9311268, 9312102, 10009121, 0, "", "", "");
            Config.AddConfig(10301142, "مجتمع نمونه", "frmReportOverTimes", "ShowColumn3PayOverTimes", "SettlementMonthOrShift", "0", "", "", 14000, false, 9311268, 9312103, 10009122, 0, "", "", "");
            Config.AddConfig(10301142, "مجتمع نمونه", "frmReportOverTimes", "ShowColumn4PayOverTimes", "SettlementMonthOrShift", "0", "", "", 14000, false, 9311268, 9312104, 10009123, 0, "", "", "");

            // FormulaTax is added once more with fifth string ReportOverTimes. It carries the same
            // formula text as the first FormulaTax row but different trailing numbers.
            Config.AddConfig(10301765, "مجتمع نمونه", "frmReportOverTimes", "FormulaTax", "ReportOverTimes", "Min(dbo.TAX(RD.Total+dbo.SIGN(RD.Rech)*RD.Rech, dbo.SIGN(RD.ISargarMah)*RD.Rech, RD.Rech)*30/RD.FactorDateKarkard,0)", "", "", 14000, false, 10301763, 10301764, 10009181, 0, "", "", "");

            // These rows use fifth string 4.26SettlementMonthOrShift, and their per-column values
            // match the two earlier ShowColumnNPayment groups.
            Config.AddConfig(11202205, "مجتمع نمونه", "frmReportOverTimes", "ShowColumn1Payment", "4.26SettlementMonthOrShift", "1", "", "", 14000, false, 9311268, 9312101, 9503191, 0, "", "", "");
            Config.AddConfig(11202205, "مجتمع نمونه", "frmReportOverTimes", "ShowColumn2Payment", "4.26SettlementMonthOrShift", "5", "", "", 14000, false, 9311268, 9312102, 10009128, 0, "", "", "");
            Config.AddConfig(11202205, "مجتمع نمونه", "frmReportOverTimes", "ShowColumn3Payment", "4.26SettlementMonthOrShift", "0", "", "", 14000, false, 9311268, 9312103, 10009129, 0, "", "", "");
            Config.AddConfig(11202205, "مجتمع نمونه", "frmReportOverTimes", "ShowColumn4Payment", "4.26SettlementMonthOrShift", "0", "", "", 14000, false, 9311268, 9312104, 10009130, 0, "", "", "");
            Config.AddConfig(11202205, "مجتمع نمونه", "frmReportOverTimes", "ShowColumn5Payment", "4.26SettlementMonthOrShift", "0", "", "", 14000, false, 9311268, 9312105, 10009131, 0, "", "", "");
            Config.AddConfig(11202205, "مجتمع نمونه", "frmReportOverTimes", "ShowColumn6Payment", "4.26SettlementMonthOrShift", "0", "", "", 14000, false, 9311268, 9312106, 10009132, 0, "", "", "");

            // These six rows differ from the LastPeriodColumnNPayment group whose fifth string is
            // frmReportOverTimes only in the leading number and the fifth string.
            Config.AddConfig(11303183, "مجتمع نمونه", "frmReportOverTimes", "LastPeriodColumn1Payment", "4.27SettlementMonthOrShift", "", "", "", 14000, false, 9410019, 9410072, 9410185, 0, "", "", "");
            Config.AddConfig(11303183, "مجتمع نمونه", "frmReportOverTimes", "LastPeriodColumn2Payment", "4.27SettlementMonthOrShift", "", "", "", 14000, false, 9410019, 9410073, 9410186, 0, "", "", "");
            Config.AddConfig(11303183, "مجتمع نمونه", "frmReportOverTimes", "LastPeriodColumn3Payment", "4.27SettlementMonthOrShift", "", "", "", 14000, false, 9410019, 9410074, 9410187, 0, "", "", "");
            Config.AddConfig(11303183, "مجتمع نمونه", "frmReportOverTimes", "LastPeriodColumn4Payment", "4.27SettlementMonthOrShift", "", "", "", 14000, false, 9410019, 9410075, 9410188, 0, "", "", "");
            Config.AddConfig(11303183, "مجتمع نمونه", "frmReportOverTimes", "LastPeriodColumn5Payment", "4.27SettlementMonthOrShift", "", "", "", 14000, false, 9410019, 9410076, 9410189, 0, "", "", "");
            Config.AddConfig(11303183, "مجتمع نمونه", "frmReportOverTimes", "LastPeriodColumn6Payment", "4.27SettlementMonthOrShift", "", "", "", 14000, false, 9410019, 9410077, 9410190, 0, "", "", "");

            // In this second UserType pair the leading number is 12210293 and the first row's
            // third trailing number is 10309221. The second row's trailing numbers match the
            // second row of the earlier pair.
            Config.AddConfig(12210293, "مجتمع نمونه", "frmUsers", "UserType", "", "0", "", "", 14000, false, 9312055, 9312051, 10309221, 0, "", "", "");
            Config.AddConfig(12210293, "مجتمع نمونه", "frmUsers", "UserType", "", "0", "", "", 14000, false, 9312055, 9312051, 9312118, 0, "", "", "");

            // This repeats the StatusUser1 to StatusUser15 list with leading number 13940823. Key,
            // value and trailing numbers match the earlier list row for row.
            Config.AddConfig(13940823, "مجتمع نمونه", "frmUsers", "StatusUser1", "", "0", "", "", 14000, false, 9312055, 9312050, 9312068, 0, "", "", "");
            Config.AddConfig(13940823, "مجتمع نمونه", "frmUsers", "StatusUser2", "", "0", "", "", 14000, false, 9312055, 9312052, 9410303, 0, "", "", "");
            Config.AddConfig(13940823, "مجتمع نمونه", "frmUsers", "StatusUser3", "", "0", "", "", 14000, false, 9312055, 9312054, 9410304, 0, "", "", "");
            Config.AddConfig(13940823, "مجتمع نمونه", "frmUsers", "StatusUser4", "", "0", "", "", 14000, false, 9312055, 9312056, 9410305, 0, "", "", "");
            Config.AddConfig(13940823, "مجتمع نمونه", "frmUsers", "StatusUser5", "", "0", "", "", 14000, false, 9312055, 9312057, 9410306, 0, "", "", "");
            Config.AddConfig(13940823, "مجتمع نمونه", "frmUsers", "StatusUser6", "", "0", "", "", 14000, false, 9312055, 9312058, 9410307, 0, "", "", "");
            Config.AddConfig(13940823, "مجتمع نمونه", "frmUsers", "StatusUser7", "", "0", "", "", 14000, false, 9312055, 9312059, 9410308, 0, "", "", "");
            Config.AddConfig(13940823, "مجتمع نمونه", "frmUsers", "StatusUser8", "", "0", "", "", 14000, false, 9312055, 9312060, 9410309, 0, "", "", "");
            Config.AddConfig(13940823, "مجتمع نمونه", "frmUsers", "StatusUser9", "", "0", "", "", 14000, false, 9312055, 9312061, 9410310, 0, "", "", "");
            Config.AddConfig(13940823, "مجتمع نمونه", "frmUsers", "StatusUser10", "", "0", "", "", 14000, false, 9312055, 9312062, 9410311, 0, "", "", "");
            Config.AddConfig(13940823, "مجتمع نمونه", "frmUsers", "StatusUser11", "", "0", "", "", 14000, false, 9312055, 9312063, 9410312, 0, "", "", "");
            Config.AddConfig(13940823, "مجتمع نمونه", "frmUsers", "StatusUser12", "", "0", "", "", 14000, false, 9312055, 9312064, 9410313, 0, "", "", "");
            Config.AddConfig(13940823, "مجتمع نمونه", "frmUsers", "StatusUser13", "", "0", "", "", 14000, false, 9312055, 9312065, 9410314, 0, "", "", "");
            Config.AddConfig(13940823, "مجتمع نمونه", "frmUsers", "StatusUser14", "", "0", "", "", 14000, false, 9312055, 9312066, 9410315, 0, "", "", "");
            Config.AddConfig(13940823, "مجتمع نمونه", "frmUsers", "StatusUser15", "", "0", "", "", 14000, false, 9312055, 9312067, 9410316, 0, "", "", "");

            // These value texts start with '=' unlike the formulas earlier in the batch. They all
            // share the fifth string 4.26SettlementMonthOrShift and the first trailing number
            // 11202206. DaysSalary is simply =D.PayDayHoliday.
            Config.AddConfig(13950311, "مجتمع نمونه", "frmReportOverTimes", "DaysSalary", "4.26SettlementMonthOrShift", "=D.PayDayHoliday", "", "", 14000, false, 11202206, 9312108, 13901230, 0, "", "", "");
            // FormulaWorking divides summed shift hours by the coefficient; for example, hours
            // summing to 176 with a coefficient of 8 give 22.
            Config.AddConfig(13950311, "مجتمع نمونه", "frmReportOverTimes", "FormulaWorking", "4.26SettlementMonthOrShift", "=SUM(SirS.TotalHourInShift)/SHW.WorkHoursCoefficients", "", "", 14000, false, 11202206, 9312112, 13901253, 0, "", "", "");
            Config.AddConfig(13950311, "مجتمع نمونه", "frmReportOverTimes", "FormulaDiscount", "4.26SettlementMonthOrShift", "=SUM(rd.UFTDay)+SUM(RD.UFTHour)", "", "", 14000, false, 11202206, 9312116, 13901265, 0, "", "", "");
            // FormulaBon adds the OverTimeHourInMonth and OverTimeHourInShift sums and multiplies
            // them by RD.ValueWorkingHours/D.WorkHoursCoefficients. For example, 10 plus 6 hours
            // at 50000/8 give 16*6250 = 100000.
            Config.AddConfig(13950311, "مجتمع نمونه", "frmReportOverTimes", "FormulaBon", "4.26SettlementMonthOrShift", "=(SUM(sirs.OverTimeHourInMonth)+SUM(sirs.OverTimeHourInShift))*(RD.ValueWorkingHours/D.WorkHoursCoefficients)", "", "", 14000, false, 11202206, 9312120, 13901271, 0, "", "", "");
            // FormulaHolliday and FormulaNight carry the same value text; only their key and the
            // last two trailing numbers tell them apart.
            Config.AddConfig(13950311, "مجتمع نمونه", "frmReportOverTimes", "FormulaHolliday", "4.26SettlementMonthOrShift", "=SUM(sirs.TotalHourInShift)/SRS.WorkHoursCoefficients", "", "", 14000, false, 11202206, 9312125, 13901280, 0, "", "", "");
            Config.AddConfig(13950311, "مجتمع نمونه", "frmReportOverTimes", "FormulaNight", "4.26SettlementMonthOrShift", "=SUM(sirs.TotalHourInShift)/SRS.WorkHoursCoefficients", "", "", 14000, false, 11202206, 9312129, 13901292, 0, "", "", "");
            // FormulaMeritHourly multiplies D.PayDayHoliday, WHD.SalaryCoefficient and
            // WHD.ValueHourlyMerit, divides by D.WorkHoursCoefficients, and then multiplies by a
            // bonus-hour term over 8. Inside that term only the first BonusBelowHourSalaryHourly
            // sum is rescaled by 8/C.IncludedWorkingHours. So with IncludedWorkingHours 8, the
            // term is twice the Below sum plus the Above sum.
            Config.AddConfig(13950311, "مجتمع نمونه", "frmReportOverTimes", "FormulaMeritHourly", "4.26SettlementMonthOrShift", "=(D.PayDayHoliday*WHD.SalaryCoefficient*WHD.ValueHourlyMerit/D.WorkHoursCoefficients*(SUM(RD.BonusBelowHourSalaryHourly)*8/C.IncludedWorkingHours+SUM(RD.BonusAboveHourSalaryHourly)+SUM(RD.BonusBelowHourSalaryHourly))/8)", "", "", 14000, false, 11202206, 9312134, 13901305, 0, "", "", "");
            // FormulaMeritMonthly divides by C.IncludedWorkingHours and 30 rather than by
            // WorkHoursCoefficients and 8. It adds the monthly Below and Above sums without
            // rescaling either.
            Config.AddConfig(13950311, "مجتمع نمونه", "frmReportOverTimes", "FormulaMeritMonthly", "4.26SettlementMonthOrShift", "=(D.PayDayHoliday*WHD.SalaryCoefficient*WHD.ValueMonthlyMerit/C.IncludedWorkingHours*(SUM(RD.BonusBelowHourSalaryMonthly)+SUM(RD.BonusAboveHourSalaryMonthly))/30)", "", "", 14000, false, 11202206, 9312138, 13901323, 0, "", "", "");
            Config.AddConfig(13950311, "مجتمع نمونه", "frmReportOverTimes", "SumPaymentHolly", "4.26SettlementMonthOrShift", "=rd.Payment+rd.Reward", "", "", 14000, false, 11202206, 9312150, 13901730, 0, "", "", "");
            // SumPaymentSalary starts from RD.Payment and RD.Reward and subtracts sums of Payment
            // and Reward taken from other ReportOvertimes rows, chosen by their BeginDateKarkard.
            // Each subtraction is guarded by an IIF on RD.BeginDateLastMonth >
            // RD.BeginDateKarkard. It then adds a merit term, and only that merit term is divided
            // by RD.FactorDateKarkard.
            Config.AddConfig(13950311, "مجتمع نمونه", "frmReportOverTimes", "SumPaymentSalary", "4.26SettlementMonthOrShift", "=(RD.Payment-IIF(RD.BeginDateLastMonth>RD.BeginDateKarkard,(Select Sum(RDp.Payment) from ReportOvertimes RDp where RDp.BeginDateKarkard > RD.BeginDateLastMonth AND RDp.BeginDateKarkard < RD.BeginDateKarkard AND RDp.BeginDateKarkard!=RD.BeginDateKarkard),0)+RD.Reward-IIF(RD.BeginDateLastMonth>RD.BeginDateKarkard,(Select Sum(RDr.Reward) from ReportOvertimes RDr where RDr.BeginDateKarkard > RD.BeginDateLastMonth AND RDr.BeginDateKarkard < RD.BeginDateKarkard AND RDr.BeginDateKarkard!=RD.BeginDateKarkard),0)+(SUM(WHD.EffectiveMeritAmountHourly+WHD.EffectiveMeritAmountMonthly-WHD.EffectiveMeritAmountMonthlyTransferred)*(C.IncludedWorkingHours/D.WorkHoursCoefficients)/30-RD.EffectiveMeritStampHourly-RD.EffectiveMeritStampMonthly)/RD.FactorDateKarkard)", "", "", 14000, false, 11202206, 9312155, 13901750, 0, "", "", "");

            // EndConfig closes the batch opened by BeginConfig, so the two reads below run only
            // after the whole batch has been handed over.
            Config.EndConfig();

            // Both queries match FormID and ConfigDesc against the same form and key strings
            // passed as the third and fourth AddConfig arguments. Each ConfigValue goes through
            // Convert.ToInt32, so a non-numeric value text would throw FormatException here, while
            // a null result converts to 0.
            int ShowColumn1PayOverTimes = Convert.ToInt32(conn.ExecuteScalar("Select ConfigValue from Config where FormID='frmReportOverTimes' AND ConfigDesc='ShowColumn1PayOverTimes'"));
            int ShowColumn2PayOverTimes = Convert.ToInt32(conn.ExecuteScalar("Select ConfigValue from Config where FormID='frmReportOverTimes' AND ConfigDesc='ShowColumn2PayOverTimes'"));
            conn.Disconnect();

            // This is the second gate. Everything that follows runs only while ParamAccObjects has
            // no rows, so once that table is filled, later calls stop here even though the
            // AddLog_Update and AddConfig work above has already run again.
            dt = new DataTable();
            conn.Fill("Select * From ParamAccObjects", dt);
            if (dt.Rows.Count > 0)
                return;

            // Twelve account objects are added in a fixed order, each with a name and a flag. The
            // first two and the last get 0, and the nine in between get 1.
            conn.AddParamAccObjects("تسهیلات پرسنل", 0);
            conn.AddParamAccObjects("وام کارکنان", 0);
            conn.AddParamAccObjects("از حقوق", 1);
            conn.AddParamAccObjects("تنخواه", 1);
            conn.AddParamAccObjects("مساعده از حقوق", 1);
            conn.AddParamAccObjects("بن مسکن", 1);
            conn.AddParamAccObjects("بن خرید", 1);
            conn.AddParamAccObjects("سایر", 1);
            conn.AddParamAccObjects("کسر مالیات", 1);
            conn.AddParamAccObjects("قرض الحسنه", 1);
            conn.AddParamAccObjects("خرید غذا", 1);
            conn.AddParamAccObjects("مساعده قسطی", 0);

            // PaymentItem rows with IsAddition=0 are read in OrderNo order through a fresh MSSQL
            // instance. This runs before the item added just below the loop, so that item is not
            // in this list.
            dt = new MSSQL().Select("Select ID,Name,IsAddition,OrderNo From PaymentItem Where IsAddition=0 Order By OrderNo");

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Convert.ToString turns a DBNull Name into an empty string rather than throwing,
                // so a row with no name still produces a ValuePaymentItem, with 0.
                string desc = Convert.ToString(dt.Rows[i]["Name"]);
                conn.AddValuePaymentItem(desc, 0);
            }
            // The same name string goes into PaymentItem and ValuePaymentItem, both calls with
            // zero arguments.
            conn.AddPaymentItem("مساعده قسطی", 0, 0);
            conn.AddValuePaymentItem("مساعده قسطی", 0);

            // In this block and the similar ones below, the `catch` body runs only when the
            // `Select` call in the `try` throws. The `dtColor` declared in the `try` goes out of
            // scope at its closing brace.
            try
            {
                // The probe covers open payments of ParAccObjID 3, meaning Payment > 0 and
                // ClearDate null, joined to Persian for a name built as FIRST_NAME, a space and
                // LAST_NAME. In SQL Server that + concatenation gives NULL when either part is
                // NULL under the default CONCAT_NULL_YIELDS_NULL setting.
                DataTable dtColor = new MSSQL().Select("SELECT P.ID, Persian.FIRST_NAME +' '+ Persian.LAST_NAME AS Name FROM Payment P inner join Persian on P.PersianNumber=Persian.UNIQ_ID Where P.ParAccObjID=3 AND P.Payment > 0 and ClearDate is null order by P.PersianNumber");
            }
            catch
            {
                // The catch first takes the SUM of the same payments through conn.ExecuteScalar
                // and Convert.ToInt32. If that call throws, the rest of the block does not run and
                // the exception leaves the method.
                int valuecash = Convert.ToInt32(conn.ExecuteScalar("SELECT sum(P.Payment) FROM Payment P inner join Persian on P.PersianNumber=Persian.UNIQ_ID Where P.ParAccObjID=3 AND P.Payment > 0 and ClearDate is null order by P.PersianNumber"));
                // The same query is run again to get the rows to work on. An exception here is
                // outside any try, so it ends run140106 and skips every remaining block.
                DataTable dtColor = new MSSQL().Select("SELECT P.ID, Persian.FIRST_NAME +' '+ Persian.LAST_NAME AS Name FROM Payment P inner join Persian on P.PersianNumber=Persian.UNIQ_ID Where P.ParAccObjID=3 AND P.Payment > 0 and ClearDate is null order by P.PersianNumber");
                // Two separate passes run over the same rows. Every name goes into PaymentItem
                // first, and only then does the second loop add each name to ValuePaymentItem, in
                // the same row order. With zero rows, neither loop runs.
                for (int i = 0; i < dtColor.Rows.Count; i++)
                {
                    // A person with two open payments of this kind appears twice in dtColor and
                    // therefore gets two PaymentItem rows with the same name.
                    string makername = Convert.ToString(dtColor.Rows[i]["Name"]);
                    conn.AddPaymentItem(makername, 0, 0);
                }
                for (int i = 0; i < dtColor.Rows.Count; i++)
                {
                    string makername = Convert.ToString(dtColor.Rows[i]["Name"]);
                    conn.AddValuePaymentItem(makername, 0);
                }
            }

            // ParAccObjID 6 follows the same pattern: a probe in the try, then a SUM, a re-query
            // and the two name passes in the catch.
            try
            {
                DataTable dtColor = new MSSQL().Select("SELECT P.ID, Persian.FIRST_NAME +' '+ Persian.LAST_NAME AS Name FROM Payment P inner join Persian on P.PersianNumber=Persian.UNIQ_ID Where P.ParAccObjID=6 AND P.Payment > 0 and ClearDate is null order by P.PersianNumber");
            }
            catch
            {
                int valueadvancesalarytemporary = Convert.ToInt32(conn.ExecuteScalar("SELECT sum(P.Payment) FROM Payment P inner join Persian on P.PersianNumber=Persian.UNIQ_ID Where P.ParAccObjID=6 AND P.Payment > 0 and ClearDate is null order by P.PersianNumber"));
                DataTable dtColor = new MSSQL().Select("SELECT P.ID, Persian.FIRST_NAME +' '+ Persian.LAST_NAME AS Name FROM Payment P inner join Persian on P.PersianNumber=Persian.UNIQ_ID Where P.ParAccObjID=6 AND P.Payment > 0 and ClearDate is null order by P.PersianNumber");
                for (int i = 0; i < dtColor.Rows.Count; i++)
                {
                    string makername = Convert.ToString(dtColor.Rows[i]["Name"]);
                    conn.AddPaymentItem(makername, 0, 0);
                }
                for (int i = 0; i < dtColor.Rows.Count; i++)
                {
                    string makername = Convert.ToString(dtColor.Rows[i]["Name"]);
                    conn.AddValuePaymentItem(makername, 0);
                }
            }

            // ParAccObjID 4 is handled the same way as the blocks above.
            try
            {
                DataTable dtColor = new MSSQL().Select("SELECT P.ID, Persian.FIRST_NAME +' '+ Persian.LAST_NAME AS Name FROM Payment P inner join Persian on P.PersianNumber=Persian.UNIQ_ID Where P.ParAccObjID=4 AND P.Payment > 0 and ClearDate is null order by P.PersianNumber");
            }
            catch
            {
                int valuebenemaskan = Convert.ToInt32(conn.ExecuteScalar("SELECT sum(P.Payment) FROM Payment P inner join Persian on P.PersianNumber=Persian.UNIQ_ID Where P.ParAccObjID=4 AND P.Payment > 0 and ClearDate is null order by P.PersianNumber"));
                DataTable dtColor = new MSSQL().Select("SELECT P.ID, Persian.FIRST_NAME +' '+ Persian.LAST_NAME AS Name FROM Payment P inner join Persian on P.PersianNumber=Persian.UNIQ_ID Where P.ParAccObjID=4 AND P.Payment > 0 and ClearDate is null order by P.PersianNumber");
                for (int i = 0; i < dtColor.Rows.Count; i++)
                {
                    string makername = Convert.ToString(dtColor.Rows[i]["Name"]);
                    conn.AddPaymentItem(makername, 0, 0);
                }
                for (int i = 0; i < dtColor.Rows.Count; i++)
                {
                    string makername = Convert.ToString(dtColor.Rows[i]["Name"]);
                    conn.AddValuePaymentItem(makername, 0);
                }
            }

            // ParAccObjID 5 gets the same handling.
            try
            {
                DataTable dtColor = new MSSQL().Select("SELECT P.ID, Persian.FIRST_NAME +' '+ Persian.LAST_NAME AS Name FROM Payment P inner join Persian on P.PersianNumber=Persian.UNIQ_ID Where P.ParAccObjID=5 AND P.Payment > 0 and ClearDate is null order by P.PersianNumber");
            }
            catch
            {
                int valuebenkhrid = Convert.ToInt32(conn.ExecuteScalar("SELECT sum(P.Payment) FROM Payment P inner join Persian on P.PersianNumber=Persian.UNIQ_ID Where P.ParAccObjID=5 AND P.Payment > 0 and ClearDate is null order by P.PersianNumber"));
                DataTable dtColor = new MSSQL().Select("SELECT P.ID, Persian.FIRST_NAME +' '+ Persian.LAST_NAME AS Name FROM Payment P inner join Persian on P.PersianNumber=Persian.UNIQ_ID Where P.ParAccObjID=5 AND P.Payment > 0 and ClearDate is null order by P.PersianNumber");
                for (int i = 0; i < dtColor.Rows.Count; i++)
                {
                    string makername = Convert.ToString(dtColor.Rows[i]["Name"]);
                    conn.AddPaymentItem(makername, 0, 0);
                }
                for (int i = 0; i < dtColor.Rows.Count; i++)
                {
                    string makername = Convert.ToString(dtColor.Rows[i]["Name"]);
                    conn.AddValuePaymentItem(makername, 0);
                }
            }

            // ParAccObjID 8 is next. The blocks run in the order 3, 6, 4, 5, 8, 2, 9, 11, 12, so
            // each block's items are added after those of every block before it.
            try
            {
                DataTable dtColor = new MSSQL().Select("SELECT P.ID, Persian.FIRST_NAME +' '+ Persian.LAST_NAME AS Name FROM Payment P inner join Persian on P.PersianNumber=Persian.UNIQ_ID Where P.ParAccObjID=8 AND P.Payment > 0 and ClearDate is null order by P.PersianNumber");
            }
            catch
            {
                int valuehaghollasane = Convert.ToInt32(conn.ExecuteScalar("SELECT sum(P.Payment) FROM Payment P inner join Persian on P.PersianNumber=Persian.UNIQ_ID Where P.ParAccObjID=8 AND P.Payment > 0 and ClearDate is null order by P.PersianNumber"));
                DataTable dtColor = new MSSQL().Select("SELECT P.ID, Persian.FIRST_NAME +' '+ Persian.LAST_NAME AS Name FROM Payment P inner join Persian on P.PersianNumber=Persian.UNIQ_ID Where P.ParAccObjID=8 AND P.Payment > 0 and ClearDate is null order by P.PersianNumber");
                for (int i = 0; i < dtColor.Rows.Count; i++)
                {
                    string makername = Convert.ToString(dtColor.Rows[i]["Name"]);
                    conn.AddPaymentItem(makername, 0, 0);
                }
                for (int i = 0; i < dtColor.Rows.Count; i++)
                {
                    string makername = Convert.ToString(dtColor.Rows[i]["Name"]);
                    conn.AddValuePaymentItem(makername, 0);
                }
            }

            // The ParAccObjID 2 block works differently. Its probe selects only P.ID, with no
            // name, and the catch adds one ValuePaymentItem up front. It then adds one PaymentItem
            // per open payment under the same fixed name and links each Payment row to its new
            // item.
            try
            {
                DataTable dtColor = new MSSQL().Select("SELECT P.ID FROM Payment P inner join Persian on P.PersianNumber=Persian.UNIQ_ID Where P.ParAccObjID=2 AND P.Payment > 0 and ClearDate is null order by P.PersianNumber");
            }
            catch
            {
                int valueloan = Convert.ToInt32(conn.ExecuteScalar("SELECT sum(P.Payment) FROM Payment P inner join Persian on P.PersianNumber=Persian.UNIQ_ID Where P.ParAccObjID=2 AND P.Payment > 0 and ClearDate is null order by P.PersianNumber"));
                // countloan sets how many passes the loop below makes. For example, three open
                // ParAccObjID 2 payments give three PaymentItem rows and three updates, and zero
                // gives none.
                int countloan = Convert.ToInt32(conn.ExecuteScalar("SELECT Count(P.ID) FROM Payment P inner join Persian on P.PersianNumber=Persian.UNIQ_ID Where P.ParAccObjID=2 AND P.Payment > 0 and ClearDate is null order by P.PersianNumber"));
                // Unlike the name-based blocks, only one ValuePaymentItem is added for the whole
                // group, and it comes before any PaymentItem.
                conn.AddValuePaymentItem("وام کارکنان", 0);
                for (int i = 0; i < countloan; i++)
                {
                    // Each pass runs the identical lookup, so the loop counter plays no part in
                    // which Payment ID is chosen. The result goes straight through
                    // Convert.ToInt32.
                    int paymentID = Convert.ToInt32(conn.ExecuteScalar("SELECT ID FROM Payment where ID not in (Select ID from Payment where ParAccObjID=2 AND Payment > 0 and ClearDate is null order by ID) and ParAccObjID=2 AND Payment > 0 and ClearDate is null order by ID"));
                    // The new PaymentItem has to exist before the Max(ID) lookup below, because
                    // that lookup is how the update finds the item just created.
                    conn.AddPaymentItem("وام کارکنان", 0, 0);
                    // The update is parameterised with @value1 and @value2 and runs on conn.Con.
                    // SqlCommand.ExecuteNonQuery needs that connection to be open and throws
                    // InvalidOperationException otherwise.
                    SqlCommand comm = new SqlCommand("Update Payment set IdPayment=@value1 Where ID=@value2", conn.Con);
                    // Select Max(ID) from PaymentItem is taken as the ID of the item just added.
                    // That holds only if AddPaymentItem produces the highest ID and no other
                    // insert into PaymentItem happens in between.
                    comm.Parameters.AddWithValue("@value1", Convert.ToInt32(conn.ExecuteScalar("Select Max(ID) from PaymentItem")));
                    comm.Parameters.AddWithValue("@value2", paymentID);
                    comm.ExecuteNonQuery();
                }
            }

            // ParAccObjID 9 goes back to the two-pass, name-based handling of the earlier blocks.
            try
            {
                DataTable dtColor = new MSSQL().Select("SELECT P.ID, Persian.FIRST_NAME +' '+ Persian.LAST_NAME AS Name FROM Payment P inner join Persian on P.PersianNumber=Persian.UNIQ_ID Where P.ParAccObjID=9 AND P.Payment > 0 and ClearDate is null order by P.PersianNumber");
            }
            catch
            {
                int valuekhordghora = Convert.ToInt32(conn.ExecuteScalar("SELECT sum(P.Payment) FROM Payment P inner join Persian on P.PersianNumber=Persian.UNIQ_ID Where P.ParAccObjID=9 AND P.Payment > 0 and ClearDate is null order by P.PersianNumber"));
                DataTable dtColor = new MSSQL().Select("SELECT P.ID, Persian.FIRST_NAME +' '+ Persian.LAST_NAME AS Name FROM Payment P inner join Persian on P.PersianNumber=Persian.UNIQ_ID Where P.ParAccObjID=9 AND P.Payment > 0 and ClearDate is null order by P.PersianNumber");
                for (int i = 0; i < dtColor.Rows.Count; i++)
                {
                    string makername = Convert.ToString(dtColor.Rows[i]["Name"]);
                    conn.AddPaymentItem(makername, 0, 0);
                }
                for (int i = 0; i < dtColor.Rows.Count; i++)
                {
                    string makername = Convert.ToString(dtColor.Rows[i]["Name"]);
                    conn.AddValuePaymentItem(makername, 0);
                }
            }

            // ParAccObjID 11 gets the same name-based handling.
            try
            {
                DataTable dtColor = new MSSQL().Select("SELECT P.ID, Persian.FIRST_NAME +' '+ Persian.LAST_NAME AS Name FROM Payment P inner join Persian on P.PersianNumber=Persian.UNIQ_ID Where P.ParAccObjID=11 AND P.Payment > 0 and ClearDate is null order by P.PersianNumber");
            }
            catch
            {
                int valuegiftfood = Convert.ToInt32(conn.ExecuteScalar("SELECT sum(P.Payment) FROM Payment P inner join Persian on P.PersianNumber=Persian.UNIQ_ID Where P.ParAccObjID=11 AND P.Payment > 0 and ClearDate is null order by P.PersianNumber"));
                DataTable dtColor = new MSSQL().Select("SELECT P.ID, Persian.FIRST_NAME +' '+ Persian.LAST_NAME AS Name FROM Payment P inner join Persian on P.PersianNumber=Persian.UNIQ_ID Where P.ParAccObjID=11 AND P.Payment > 0 and ClearDate is null order by P.PersianNumber");
                for (int i = 0; i < dtColor.Rows.Count; i++)
                {
                    string makername = Convert.ToString(dtColor.Rows[i]["Name"]);
                    conn.AddPaymentItem(makername, 0, 0);
                }
                for (int i = 0; i < dtColor.Rows.Count; i++)
                {
                    string makername = Convert.ToString(dtColor.Rows[i]["Name"]);
                    conn.AddValuePaymentItem(makername, 0);
                }
            }

            // ParAccObjID 12 is the last block; after it the method ends.
            try
            {
                DataTable dtColor = new MSSQL().Select("SELECT P.ID, Persian.FIRST_NAME +' '+ Persian.LAST_NAME AS Name FROM Payment P inner join Persian on P.PersianNumber=Persian.UNIQ_ID Where P.ParAccObjID=12 AND P.Payment > 0 and ClearDate is null order by P.PersianNumber");
            }
            catch
            {
                int valueslash = Convert.ToInt32(conn.ExecuteScalar("SELECT sum(P.Payment) FROM Payment P inner join Persian on P.PersianNumber=Persian.UNIQ_ID Where P.ParAccObjID=12 AND P.Payment > 0 and ClearDate is null order by P.PersianNumber"));
                DataTable dtColor = new MSSQL().Select("SELECT P.ID, Persian.FIRST_NAME +' '+ Persian.LAST_NAME AS Name FROM Payment P inner join Persian on P.PersianNumber=Persian.UNIQ_ID Where P.ParAccObjID=12 AND P.Payment > 0 and ClearDate is null order by P.PersianNumber");
                for (int i = 0; i < dtColor.Rows.Count; i++)
                {
                    string makername = Convert.ToString(dtColor.Rows[i]["Name"]);
                    conn.AddPaymentItem(makername, 0, 0);
                }
                for (int i = 0; i < dtColor.Rows.Count; i++)
                {
                    string makername = Convert.ToString(dtColor.Rows[i]["Name"]);
                    conn.AddValuePaymentItem(makername, 0);
                }
            }

            // This final return is reached whether or not any of the catch blocks ran.
            return;
        }
    }
}
