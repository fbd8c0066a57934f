using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TimeWork
{
    /// <summary>Adds a food item (food_list) with its price and amount (food_price), or edits the item
    /// ecode; state 1 puts it out of use. ok is true once saved.</summary>
    public class frm_food : Form
    {
        public string ecode = "";
        public bool ok = false;

        readonly TB tb_goods_name = new TB();
        readonly TB tb_price = new TB();
        readonly TB tb_amount = new TB();
        readonly CheckBox chb_state = new CheckBox();
        readonly Button btn_save = new Button();

        public frm_food()
        {
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            RightToLeft = RightToLeft.Yes;
            ClientSize = new Size(320, 170);
            tb_goods_name.SetBounds(10, 10, 300, 24);
            tb_goods_name.Name = "tb_goods_name";
            tb_price.SetBounds(10, 40, 150, 24);
            tb_amount.SetBounds(10, 70, 150, 24);
            chb_state.SetBounds(10, 100, 150, 24);
            btn_save.SetBounds(10, 132, 100, 28);
            btn_save.Text = dic.save;
            btn_save.Click += btn_save_Click;
            Controls.AddRange(new Control[] { tb_goods_name, tb_price, tb_amount, chb_state, btn_save });
            Load += (s, e) =>
            {
                if (ecode == "") return;
                DataTable dt = new MSSQL().Select("select l.goods_name, l.state, p.price, p.amount from food_list l left join food_price p on p.fid = l.fid where l.fid=@fid", "fid", ecode);
                if (dt.Rows.Count == 0) return;
                tb_goods_name.value = dt.Rows[0]["goods_name"].ToString();
                chb_state.Checked = dt.Rows[0]["state"].ToString() == "1";
                tb_price.value = dt.Rows[0]["price"].ToString();
                tb_amount.value = dt.Rows[0]["amount"].ToString();
            };
        }

        void btn_save_Click(object sender, EventArgs e)
        {
            double price, amount;
            if (tb_goods_name.is_empty(true)) return;
            if (!double.TryParse(tb_price.value == "" ? "0" : tb_price.value, out price) || !double.TryParse(tb_amount.value == "" ? "0" : tb_amount.value, out amount))
            {
                options.ShowError(dic.error);
                return;
            }
            MSSQL db = new MSSQL();
            if (ecode == "")
            {
                db.DoCommand("insert into food_list (goods_name, state) values (@name, @state)", "name", tb_goods_name.value, "state", chb_state.Checked ? 1 : 0);
                ecode = db.Select("select max(fid) from food_list").Rows[0][0].ToString();
            }
            else
                db.DoCommand("update food_list set goods_name=@name, state=@state where fid=@fid",
                    "name", tb_goods_name.value, "state", chb_state.Checked ? 1 : 0, "fid", ecode);
            db.DoCommand("delete from food_price where fid=@fid", "fid", ecode);
            db.DoCommand("insert into food_price (fid, price, amount) values (@fid, @price, @amount)", "fid", ecode, "price", price, "amount", amount);
            ok = true;
            Close();
        }
    }
}
