/*
 * Dialog that adds or edits one record from a text box and a type combo. On load it fills the
 * combo list and, when edit_code is set, loads that record into both controls. On OK with
 * non-empty text it either updates the record under edit_code or finds a free numeric code and
 * inserts rows under it, then calls gyh and closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace TimeWork
{
    public partial class frm_new_rull_item : Form
    {
        /// <summary>
        /// Empty means a new record; any other value switches both load and save to edit mode.
        /// </summary>
        public string edit_code;
        public bool ok;

        public frm_new_rull_item()
        {
            edit_code = "";
            ok = false;
            InitializeComponent();
            DataLoader.InitForm(this);
        }
        //دیتا لود
        private void frm_new_rull_item_Load(object sender, EventArgs e)
        {
            CB.Load(cmb_rul_type, BData.lsp_pub_Get_MyList(Enums.CodeType_716.ToString()));

            if (Common.NotEmpty(edit_code))
            {
                BData b_data = new BData();
                DataTable dt = b_data.gye(Common.git_sql(Cmd.ghayeb_barnameh_get, edit_code));

                TB.Load(bt_esl_akhraj, dt);
                CB.Load(cmb_rul_type, dt);

            }
        }
        //save new item or update 
        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (TB.get_text(bt_esl_akhraj) == "")
            {
                return;
            }

            ok = true;

            BData b_data = new BData();
            bool dr_ok = b_data.FormatStore();

            if (Common.NotEmpty(edit_code))
            {
                b_data.StoreInfo(Common.git_sql(Cmd.ghayeb_barnameh_tanzim_akhraj_edit,
                EscapeSql(TB.get_text(bt_esl_akhraj)), CB.get_int(cmb_rul_type), edit_code), true);
            }

            else
            {
                // Fallback code, kept only when every probe from 0 to 9999 finds rows.
                edit_code = Common.cc_0;

                // Takes the lowest code with no rows, e.g. if 0 and 1 exist, edit_code becomes
                // "2".
                for (int ssh = 0; ssh < 10000; ssh += 1)
                {
                    if (b_data.gye(Common.git_sql(Cmd.fanavari_info_get, ssh.ToString())).Rows.Count == 0)
                    {
                        edit_code = ssh.ToString();
                        break;
                    }
                }

                int dr = b_data.StoreInfo(Common.git_sql(Cmd.ghayeb_barnameh_tanzim_akhraj_insert,
                    edit_code, EscapeSql(TB.get_text(bt_esl_akhraj)), CB.get_int(cmb_rul_type), Common.cc_1), true);

                // Writes a row to the table the free-code search probes, under the same code.
                int dr2 = b_data.StoreInfo(Common.git_sql(Cmd.fanavari_info_insert,
                    edit_code, "0", "0", "0", "0", "0"), true);


            }

            b_data.gyh();
            ok = true;

            cls_gozars.CloseForm(this);

        }
        //انصراف
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            cls_gozars.CloseForm(this);
        }

        /// <summary>
        /// Doubles single quotes so the text fits inside a quoted SQL literal; null passes through
        /// unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
