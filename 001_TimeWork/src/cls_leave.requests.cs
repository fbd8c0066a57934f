using System.Data;

namespace TimeWork
{
    /// <summary>Leave additions and deductions (personnel_incdec) and the negative-leave list (tbl_neagtive_list).</summary>
    public static class cls_leave
    {
        public const string tb_leave_incdec = "personnel_incdec";

        /// <summary>
        /// Saves an addition or deduction of leave (row 0 a new one, whose number row then holds): the person prow,
        /// its kind (person_guid, a code of cls_request.dt_leave_incdec), the document it rests on, its date and
        /// its amount (date_out, hh:mm); "ok", or the reason it was not saved.
        /// </summary>
        public static string save_incdec(ref int row, string prow, string kind, string reference, string date1, string amount)
        {
            if (!fnc.is_date(date1)) return "تاریخ معتبر نیست";
            if (!fnc.is_time(amount)) return "مقدار معتبر نیست";
            MSSQL ms = new MSSQL();
            int minutes = fnc.time_to_minute(amount);
            DataRow[] kinds = cls_request.dt_leave_incdec.Columns.Contains("code") && wfnc.IsNumber(kind) ? cls_request.dt_leave_incdec.Select("code = " + kind) : new DataRow[0];
            string type_name = kinds.Length == 0 ? "" : fnc.cstr(kinds[0]["name"]);
            if (row > 0)
                ms.DoCommand("UPDATE personnel_incdec SET prow = @p, person_guid = @k, reference = @r, date1 = @d, [date] = @d, date_out = @a, time_taken = @a, minutes = @m, type_name = @n WHERE [row] = @row",
                    "@p", prow, "@k", kind, "@r", reference, "@d", date1, "@a", amount, "@m", minutes, "@n", type_name, "@row", row);
            else
                row = fnc.cint(MSSQL.insert(ms, "INSERT INTO personnel_incdec (prow, person_guid, reference, date1, [date], date_out, time_taken, minutes, type_name, del) VALUES (@0, @1, @2, @3, @3, @4, @4, @5, @6, 0)",
                    "row", true, prow, kind, reference, date1, amount, minutes, type_name));
            return "ok";
        }

        /// <summary>
        /// Saves a row of the negative-leave list (row 0 a new one): the person prow, the kind, the days allowed below
        /// zero and a note; "" when saved, else the reason (also in msg).
        /// </summary>
        public static string negative_save(int row, string prow, string person_guid, string kind, string days, string description, out string msg)
        {
            msg = "";
            if (wfnc.value_is_null(prow)) msg = "پرسنل انتخاب نشده است";
            else if (!wfnc.IsNumber(days, false)) msg = "تعداد روز معتبر نیست";
            if (msg != "") return msg;
            MSSQL ms = new MSSQL();
            string name = wfnc.get_first_value(ms.Select("SELECT name FROM tbl_person WHERE prow = @p", "@p", prow));
            if (row > 0)
                ms.DoCommand("UPDATE tbl_neagtive_list SET pid = @p, name = @n, code = @k, of_days_to = @d, detail = @t WHERE oid = @row",
                    "@p", prow, "@n", name, "@k", kind, "@d", days, "@t", description, "@row", row);
            else
                ms.DoCommand("INSERT INTO tbl_neagtive_list (pid, name, code, of_days_from, of_days_to, detail) VALUES (@p, @n, @k, 0, @d, @t)",
                    "@p", prow, "@n", name, "@k", kind, "@d", days, "@t", description);
            return "";
        }
    }

    /// <summary>Rows of the negative-leave list.</summary>
    public static class cls_r
    {
        /// <summary>The JSON of the row oid of tbl_neagtive_list.</summary>
        public static string record(string oid)
        {
            return fnc.rows_json(new MSSQL().Select("SELECT * FROM tbl_neagtive_list WHERE oid = @o", "@o", fnc.cint(oid)));
        }
    }

    /// <summary>Tests before a leave entry.</summary>
    public static class cls_check
    {
        /// <summary>Whether the user may enter for the person prow (pid) today; error tells why not.</summary>
        public static bool Date(string prow, string pid, string value, out string error)
        {
            return util_parser.check_personal(prow, pid, fnc.date_shamsi(), out error);
        }
    }
}
