/*
 * Exposes static page methods to client script. Two of them only return fixed strings built from
 * their argument. save checks that a base shift and up to three combined shifts differ from each
 * other. It then refuses a combination that is already stored, and otherwise inserts or updates a
 * row in tbl_shift_combine, passing every value through Quote before it is concatenated into the
 * SQL text.
 */
using System;
using System.Web.Services;


namespace TimeWork
{
    public partial class page_shift_combine : System.Web.UI.Page
    {
        [WebMethod(enableSession: true)]
        public static string[] load(int edit_row)
        {
            // Nothing is read from the session or the database; the second entry just echoes
            // edit_row.
            string[] arr = new string[2];
            arr[0] = "get_shift_combine";
            arr[1] = " load - " + edit_row.ToString();
            return arr;
        }
        [WebMethod(enableSession: true)]
        public static string[] load_workgroup(int code)
        {
            string[] arr = new string[2];
            // Each entry puts code directly before its suffix with no separator, so code 5 gives "
            // read - 5work_group1".
            arr[0] = " read - " + code.ToString() + "work_group1";
            arr[1] = " read - " + code.ToString() + "work_group2";
            return arr;


        }
        [WebMethod(enableSession: true)]
        public static string save(string edit_row, string shift_id, string shift_id1, string shift_id2, string shift_id3)
        {
            // Empty strings count as equal here, so a blank first and second shift are rejected.
            // Only the second-versus-third check skips blanks, so (A, B, "", "") is accepted.
            if (shift_id1 == shift_id2)  { return "شیفت تکراری مجاز نمی باشد"; }
            if (shift_id1 == shift_id3) { return "شیفت تکراری مجاز نمی باشد"; }
            if (shift_id2 == shift_id3 && !string.IsNullOrEmpty(shift_id2)) { return "شیفت تکراری مجاز نمی باشد"; }
            if (shift_id == shift_id1)  { return "شیفت تکراری مجاز نمی باشد"; }
            if (shift_id == shift_id2) { return "شیفت تکراری مجاز نمی باشد"; }
            if (shift_id == shift_id3) { return "شیفت تکراری مجاز نمی باشد"; }

            MSSQL db = new MSSQL();
            // Only an empty string means a new row; a null edit_row takes the update branch, where
            // Quote turns it into ''.
            if (edit_row == "")
            {
                if (db.Select("select * from tbl_shift_combine where shift_id='" + Quote(shift_id) + "' and shift_first='" + Quote(shift_id1) + "' and shift_second ='" + Quote(shift_id2) + "' and shift_third ='" + Quote(shift_id3) + "' ").Rows.Count > 0) { return "قبلا ثبت شده است"; }

                // newid() creates the row's id on the server, so the caller never supplies one for
                // a new combination.
                db.DoCommand("set dateformat dmy SET NOCOUNT ON INSERT INTO tbl_shift_combine(shift_id,shift_first,shift_second,shift_third,id) VALUES ('" + Quote(shift_id) + "','" + Quote(shift_id1) + "','" + Quote(shift_id2) + "','" + Quote(shift_id3) + "',newid())");
            }
            else
            {
                // Excluding the edited row lets a combination be saved unchanged without matching
                // itself as a duplicate.
                if (db.Select(" select * from tbl_shift_combine where id<>'" + Quote(edit_row) + "' and shift_id='" + Quote(shift_id) + "' and shift_first='" + Quote(shift_id1) + "' and shift_second ='" + Quote(shift_id2) + "' and shift_third ='" + Quote(shift_id3) + "'  ").Rows.Count > 0) { return "قبلا ثبت شده است"; }
                db.DoCommand("update  tbl_shift_combine set shift_id = '" + Quote(shift_id) + "', shift_first='" + Quote(shift_id1) + "',shift_second='" + Quote(shift_id2) + "',shift_third='" + Quote(shift_id3) + "' where id='" + Quote(edit_row) + "'");

            }


            return "ثبت شد";
        }

        private static string Quote(string value)
        {
            // Doubling each single quote keeps the value inside its quoted SQL literal, and a null
            // value becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }



    }
}
