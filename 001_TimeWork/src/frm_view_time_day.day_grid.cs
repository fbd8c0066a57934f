using System;
using System.Data;
using System.Windows.Forms;

namespace TimeWork
{
    /// <summary>The day's clock records grid of frm_view_time_day, which its designer does not lay out.</summary>
    public partial class frm_view_time_day
    {
        /// <summary>
        /// Shows the clock records of date: a row per person (person_code = people.pid, card_no =
        /// people.pcode, name) with the day's times in time_1..time_12 (grid columns 3 to 14, as the
        /// edit and save code reads them) and the same times kept in the hidden old_time_1..old_time_12,
        /// so a save writes only what changed; the second tab lists the records as read.
        /// </summary>
        private void show_time_day(string date)
        {
            add_time_columns();
            gb_time_day.Text = date;
            gb_time_day_id.Text = date;
            MSSQL db = new MSSQL();
            dt_net = db.Select("select id, person_code, time_log, date_log from tbl_time_log where date_log = @date and is_deleted = 0 order by person_code, time_log", "@date", date);
            DataTable people = db.Select("select pid, pcode, name from people order by name");
            dgv_time_day.Rows.Clear();
            foreach (DataRow person in people.Rows)
            {
                int r = dgv_time_day.Rows.Add();
                dgv_time_day["person_code", r].Value = person["pid"].ToString();
                dgv_time_day["card_no", r].Value = person["pcode"].ToString();
                dgv_time_day["person_name", r].Value = person["name"].ToString();
                DataRow[] times = dt_net.Select("person_code='" + sql_text(person["pid"].ToString()) + "'", "time_log");
                for (int k = 0; k < times.Length && k < 12; k++)
                {
                    dgv_time_day["time_" + (k + 1), r].Value = times[k]["time_log"].ToString();
                    dgv_time_day["old_time_" + (k + 1), r].Value = times[k]["time_log"].ToString();
                }
            }
            dgv_time_day_id.DataSource = dt_net;
            db.Disconnect();
        }

        /// <summary>Puts person_code, card_no and the name first, time_1..time_12 next, and old_time_1..12 hidden at the end (once).</summary>
        void add_time_columns()
        {
            if (dgv_time_day.Columns.Contains("time_1"))
                return;
            dgv_time_day.Columns.Insert(0, text_column("person_code", "شماره پرسنلی", true));
            dgv_time_day.Columns.Insert(1, text_column("card_no", "شماره کارت", true));
            dgv_time_day.Columns.Insert(2, text_column("person_name", "نام", true));
            for (int k = 1; k <= 12; k++)
                dgv_time_day.Columns.Insert(2 + k, text_column("time_" + k, "ساعت " + k, false));
            for (int k = 1; k <= 12; k++)
            {
                DataGridViewColumn old = text_column("old_time_" + k, "", true);
                old.Visible = false;
                dgv_time_day.Columns.Add(old);
            }
        }

        static DataGridViewColumn text_column(string name, string header, bool read_only)
        {
            DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
            c.Name = name;
            c.HeaderText = header;
            c.ReadOnly = read_only;
            return c;
        }

        /// <summary>A new group is shown from the store again.</summary>
        private void _cb_emp_group_Selected_Changed(object sender, CB._EventArgs e)
        {
            show_time_day(calendar_uctr.fdateD);
        }

        /// <summary>A whole date typed in the box becomes the day shown.</summary>
        private void dt_fromTime_Value_Changed(object sender, TB._EventArgs e)
        {
            if (fnc.is_date(dt_fromTime.Text))
            {
                calendar_uctr.fdateD = dt_fromTime.Text;
                show_time_day(dt_fromTime.Text);
            }
        }
    }

    /// <summary>A connection whose statements run in one transaction (frm_view_time_day's save).</summary>
    public class business_layer
    {
        readonly MSSQL db = new MSSQL();

        public void begin_transaction()
        {
            db.TransactionBegin();
        }

        public int execute(string sql, bool save_log)
        {
            return db.DoCommand(sql, save_log);
        }

        public DataTable select(string sql)
        {
            return db.Select(sql);
        }

        public void commit()
        {
            db.TransactionCommit();
        }
    }
}
