using System;
using System.Drawing;
using System.Windows.Forms;

namespace TimeWork
{
    /// <summary>Adds to or takes from the stock of one food material: an amount (negative takes away)
    /// in its unit, on a day, with a description. ok is true once a row is saved.</summary>
    public class frm_food_material_incdec : Form
    {
        public string food_material_id = "";
        public string vahed = "";
        public string date = "";
        public bool ok = false;

        readonly TB tb_amount = new TB();
        readonly TB tb_description = new TB();
        readonly CAL tb_date = new CAL();
        readonly Label lbl_vahed = new Label();
        readonly Button btn_ok = new Button();

        public frm_food_material_incdec()
        {
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            RightToLeft = RightToLeft.Yes;
            ClientSize = new Size(320, 150);
            tb_date.SetBounds(10, 10, 200, 24);
            tb_date.allow_empty = false;
            tb_amount.SetBounds(10, 40, 200, 24);
            lbl_vahed.SetBounds(220, 40, 90, 24);
            tb_description.SetBounds(10, 70, 300, 24);
            btn_ok.SetBounds(10, 110, 100, 28);
            btn_ok.Text = dic.save;
            btn_ok.Click += btn_ok_Click;
            Controls.AddRange(new Control[] { tb_date, tb_amount, lbl_vahed, tb_description, btn_ok });
            Load += (s, e) =>
            {
                lbl_vahed.Text = vahed;
                tb_date.value = date == "" ? fnc.to_shamsi(DateTime.Now) : date;
            };
        }

        void btn_ok_Click(object sender, EventArgs e)
        {
            double amount;
            if (tb_date.is_invalid(true)) return;
            if (!double.TryParse(tb_amount.value, out amount) || amount == 0)
            {
                options.ShowError(dic.error);
                tb_amount.Focus();
                return;
            }
            new MSSQL().DoCommand("insert into tbl_food_material_incdec (food_material_id, date, amount, description) values (@id, @date, @amount, @description)",
                "id", food_material_id, "date", tb_date.value, "amount", amount, "description", tb_description.value);
            ok = true;
            Close();
        }
    }
}
