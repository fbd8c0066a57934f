using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TimeWork
{
    /// <summary>Enters a pay increase or decrease (incdec): a title and an amount (negative takes
    /// away) for this month, for every person in prow; or edits the items in edit_row. ok is true
    /// once saved.</summary>
    public class frm_incdec_hoghogh_new : Form
    {
        public List<string> prow = new List<string>();
        public List<string> edit_row = new List<string>();
        public bool ok = false;

        readonly TB tb_name = new TB();
        readonly TB tb_mablagh = new TB();
        readonly Button btn_save = new Button();

        public frm_incdec_hoghogh_new()
        {
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            RightToLeft = RightToLeft.Yes;
            ClientSize = new Size(320, 110);
            tb_name.SetBounds(10, 10, 300, 24);
            tb_name.Name = "tb_name";
            tb_mablagh.SetBounds(10, 40, 200, 24);
            tb_mablagh.Name = "tb_mablagh";
            tb_mablagh.is_money = true;
            btn_save.SetBounds(10, 75, 100, 28);
            btn_save.Text = dic.save;
            btn_save.Click += btn_save_Click;
            Controls.AddRange(new Control[] { tb_name, tb_mablagh, btn_save });
            Load += (s, e) =>
            {
                if (edit_row.Count == 0) return;
                DataTable dt = new MSSQL().Select("select name, mablagh from incdec where id=@id", "id", edit_row[0]);
                if (dt.Rows.Count == 0) return;
                tb_name.value = dt.Rows[0]["name"].ToString();
                tb_mablagh.value = Convert.ToInt64(dt.Rows[0]["mablagh"]).ToString();
            };
        }

        void btn_save_Click(object sender, EventArgs e)
        {
            long mablagh;
            if (tb_name.is_empty(true)) return;
            if (!long.TryParse(tb_mablagh.value, out mablagh))
            {
                options.ShowError(dic.error);
                tb_mablagh.Focus();
                return;
            }
            MSSQL db = new MSSQL();
            foreach (string id in edit_row)
                db.DoCommand("update incdec set name=@name, mablagh=@mablagh where id=@id", "name", tb_name.value, "mablagh", mablagh, "id", id);
            foreach (string p in prow)
                db.DoCommand("insert into incdec (personnelcode, yearmonth, name, mablagh) values (@p, @ym, @name, @mablagh)",
                    "p", p, "ym", main.YearMonth, "name", tb_name.value, "mablagh", mablagh);
            ok = true;
            Close();
        }
    }
}
