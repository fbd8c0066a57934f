using System.Data;

namespace TimeWork
{
    /// <summary>Overtime a manager enters for a person (page_overtime) and its status (page_overtime_list).</summary>
    public partial class cls_overtime
    {
        public enum overtime_status
        {
            unconfirm = 0,
            confirm = 1
        }

        /// <summary>
        /// Saves row (a new one when row is not positive) of table overtime: the person, hours,
        /// title, kind and cost center; confirmed when confirm. [0] "1" and [1] the row's id, or
        /// [0] "3" and [1] the message.
        /// </summary>
        public static string[] fun_save_add(int row, string prow, string personnel_id, string kind, string hours, string title,
            string overtime_id, string cost_center, string overtime_kind_id, bool confirm)
        {
            string[] res = new string[2];
            if (cls_libs.isNullOrEmpty(personnel_id, hours, overtime_kind_id))
            {
                res[0] = "3";
                res[1] = "تمامی فیلد های الزامی را تکمیل نمایید";
                return res;
            }
            MSSQL db = new MSSQL();
            int status = confirm ? (int)overtime_status.confirm : (int)overtime_status.unconfirm;
            if (row > 0)
                db.DoCommand("update overtime set personnel_id = @p, hours = @h, title = @t, overtime_kind_id = @k, cost_center = @c, status = @s where id = @id",
                    "@p", personnel_id, "@h", hours, "@t", title, "@k", overtime_kind_id, "@c", cost_center, "@s", status, "@id", row);
            else
            {
                db.DoCommand("insert into overtime (personnel_id, date, hours, title, overtime_kind_id, cost_center, status) values (@p, @d, @h, @t, @k, @c, @s)",
                    "@p", personnel_id, "@d", fnc.date_shamsi(), "@h", hours, "@t", title, "@k", overtime_kind_id, "@c", cost_center, "@s", status);
                row = fnc.cint(db.Select("select max(id) from overtime where personnel_id = @p", "@p", personnel_id).Rows[0][0]);
            }
            res[0] = "1";
            res[1] = row.ToString();
            return res;
        }

        /// <summary>The overtime rows not confirmed yet, as JSON.</summary>
        public static string fun_load_seach_array_unConfirm()
        {
            return MSSQL.fn_convert_datatableToJson(new MSSQL().Select("select * from overtime where status = @s order by id desc", "@s", (int)overtime_status.unconfirm));
        }

        /// <summary>Sets the status of the overtime rows code (a comma list of ids); the count changed.</summary>
        public static int change_status(string code, overtime_status status)
        {
            int n = 0;
            foreach (string id in code.Split(','))
                if (util.validation.is_number(id))
                    n += new MSSQL().DoCommand("update overtime set status = @s where id = @id", "@s", (int)status, "@id", fnc.cint(id));
            return n;
        }
    }
}
