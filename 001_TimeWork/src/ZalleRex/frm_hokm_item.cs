/*
 * Lets the user build a formula as editable text with labelled placeholders embedded in
 * rtbFormula, then turns it into a stored string. Each placeholder is an embedded object whose
 * user code says what it is: 1000 plus an id for a kind, 2000 plus an id for a coefficient, and
 * for a number either its id or 100000 minus a negative id. BuildFormula rewrites each placeholder
 * as a delimited code in formul, and also fills in sample values so the expression can be
 * test-evaluated. load reverses this by parsing formul and calling the add handlers again. The
 * form's Load handler fills the combos, and timerLoad then runs load after the form is shown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using TimeWork;
using DevComponents.DotNetBar;

namespace ZalleRex
{

    public partial class frm_hokm_item : Form
    {
        /// <summary>
        /// Sets the caller-visible fields to their defaults before the designer controls are built;
        /// ok starts true and is set false only after a successful save or import.
        /// </summary>
        public frm_hokm_item()
            : base()
        {
            hokm_id = "";
            ok = true;
            formul = "";
            InitializeComponent();
        }

        /// <summary>
        /// Holds every row of hd_hokm_item_kind. BuildFormula reads each placeholder's kind column
        /// from it to choose a caption and a sample value.
        /// </summary>
        private System.Data.DataTable itemKinds;
        /// <summary>
        /// When non-empty, the coefficient combo is shown and filled with rows for this id.
        /// </summary>
        public string hokm_id;
        public bool ok;
        /// <summary>
        /// The delimited formula string, read by load and written by BuildFormula.
        /// </summary>
        public string formul;
        /// <summary>
        /// Not set by the constructor, so the caller assigns it before showing the form; an empty
        /// string skips the reload of formul.
        /// </summary>
        public string hd_hokm_item_kind_id;

        /// <summary>
        /// Runs before timerLoad's first tick, so the combos are already filled when load sets
        /// their values.
        /// </summary>
        private void frm_hokm_item_Load(object sender, System.EventArgs e)
        {
            pnlOptions.Visible = system.option.hoghogh;
            dscr db = new dscr();
            itemKinds = db.select("select * from hd_hokm_item_kind");
            cboNumber.fill("", null);
            cboKind.fill("", null);
            cboItemKind.fill("", null);
            // The wait cursor stays until load finishes and resets it.
            if (hd_hokm_item_kind_id != "")
                Cursor = Cursors.WaitCursor;
            if (hokm_id != "")
            {
                cboCoefficient.Visible = true;
                btnAddCoefficient.Visible = true;
                cboCoefficient.fill("select * from hkm_hdHokm where hokm_id = '" + hokm_id.Replace("'", "''") + "'", null);
            }
        }

        /// <summary>
        /// Stops first so the 100 ms designer timer fires only once.
        /// </summary>
        private void timerLoad_Tick(object sender, System.EventArgs e)
        {
            timerLoad.Stop();
            load();
        }

        public void load()
        {
            if (hd_hokm_item_kind_id != "")
            {
                cboItemKind.SelectedValue = hd_hokm_item_kind_id;

                string s = "";
                rtbFormula.Text = "";
                // Example: "{12{ * [3[" inserts kind 12, appends " * ", then inserts number 3.
                // After an inner loop, i rests on the closing delimiter, and the for's i++ steps
                // past it.
                for (int i = 0; i < formul.Length; i++)
                {
                    char ch = formul[i];
                    if (ch.ToString() == "{")
                    {
                        i++;
                        while (formul[i].ToString() != "{")
                        {
                            s = s + formul[i].ToString();
                            i++;
                        }
                        // Back-to-back delimiters such as "{{" give an empty s, so nothing is
                        // inserted.
                        if (s != "")
                        {
                            cboKind.value = s;
                            btnAddKind_Click(null, null);
                            s = "";
                        }
                    }
                    else if (formul[i].ToString() == "[")
                    {
                        i++;
                        while (formul[i].ToString() != "[")
                        {
                            s = s + formul[i].ToString();
                            i++;
                        }
                        if (s != "")
                        {
                            cboNumber.value = s;
                            btnAddNumber_Click(null, null);
                            s = "";
                        }
                    }
                    else if (formul[i].ToString() == "(")
                    {
                        i++;
                        while (formul[i].ToString() != "(")
                        {
                            s = s + formul[i].ToString();
                            i++;
                        }
                        if (s != "")
                        {
                            cboCoefficient.value = s;
                            btnAddCoefficient_Click(null, null);
                            s = "";
                        }
                    }
                    else
                    {
                        rtbFormula.AppendText(formul[i].ToString());
                    }
                    // Lets the inserted controls paint while a long formula is being rebuilt.
                    System.Windows.Forms.Application.DoEvents();
                }
            }

            Cursor = Cursors.Default;
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Succeeds only when an item kind is chosen and BuildFormula leaves formul non-empty,
        /// which happens only when the sample expression evaluates.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            if (cboItemKind.check_empty(true))
                return;
            hd_hokm_item_kind_id = cboItemKind.SelectedValue.ToString();
            BuildFormula();
            if (formul == "")
                return;
            // ok false tells the caller that formul and hd_hokm_item_kind_id now hold saved
            // values.
            ok = false;
            Close();
        }


        /// <summary>
        /// Inserts the chosen kind as a green label with code 1000 plus its id, e.g. id 7 becomes
        /// 1007. The padding spaces keep typed text apart from the object.
        /// </summary>
        private void btnAddKind_Click(object sender, System.EventArgs e)
        {
            DevComponents.DotNetBar.LabelX lbl_info = new DevComponents.DotNetBar.LabelX();
            lbl_info.Text = cboKind.Text;
            lbl_info.AutoSize = true;
            lbl_info.Font = new Font(this.Font.FontFamily, 9F);
            lbl_info.Cursor = Cursors.Hand;
            lbl_info.RightToLeft = RightToLeft.Yes;
            lbl_info.BackColor = Color.LightGreen;
            lbl_info.ForeColor = Color.DarkBlue;
            if (rtbFormula.SelectionStart == rtbFormula.TextLength)
                rtbFormula.AppendText(" ");
            rtbFormula.InsertControl(lbl_info, 1000u + uint.Parse(cboKind.SelectedValue.ToString()));
            if (rtbFormula.SelectionStart == rtbFormula.TextLength)
                rtbFormula.AppendText(" ");
            rtbFormula.Focus();
        }

        /// <summary>
        /// Number placeholders are coded so that BuildFormula's code &gt; 100000 test can recover
        /// negative ids: id -5 becomes 100000 - (-5) = 100005.
        /// </summary>
        private void btnAddNumber_Click(object sender, System.EventArgs e)
        {
            DevComponents.DotNetBar.LabelX lbl_info = new DevComponents.DotNetBar.LabelX();
            lbl_info.Text = cboNumber.Text;
            lbl_info.AutoSize = true;
            lbl_info.Font = new Font(this.Font.FontFamily, 9F);
            lbl_info.Cursor = Cursors.Hand;
            lbl_info.RightToLeft = RightToLeft.Yes;
            lbl_info.BackColor = Color.LightBlue;
            lbl_info.ForeColor = Color.Black;
            if (rtbFormula.SelectionStart == rtbFormula.TextLength)
                rtbFormula.AppendText(" ");
            uint col = 100000;
            // Unboxes SelectedValue directly, so the number combo has to bind int values.
            if ((int)cboNumber.SelectedValue < 0)
                col = (uint)(100000 - int.Parse(cboNumber.SelectedValue.ToString()));
            else
                col = uint.Parse(cboNumber.SelectedValue.ToString());
            rtbFormula.InsertControl(lbl_info, col);
            if (rtbFormula.SelectionStart == rtbFormula.TextLength)
                rtbFormula.AppendText(" ");
            rtbFormula.Focus();
        }

        /// <summary>
        /// Coefficients use 2000 plus the id, which puts them above BuildFormula's 1999 threshold.
        /// </summary>
        private void btnAddCoefficient_Click(object sender, System.EventArgs e)
        {
            DevComponents.DotNetBar.LabelX lbl_info = new DevComponents.DotNetBar.LabelX();
            lbl_info.Text = cboCoefficient.Text;
            lbl_info.AutoSize = true;
            lbl_info.Font = new Font(this.Font.FontFamily, 9F);
            lbl_info.Cursor = Cursors.Hand;
            lbl_info.RightToLeft = RightToLeft.Yes;
            lbl_info.BackColor = Color.LightPink;
            lbl_info.ForeColor = Color.Black;
            if (rtbFormula.SelectionStart == rtbFormula.TextLength)
                rtbFormula.AppendText(" ");
            rtbFormula.InsertControl(lbl_info, 2000u + uint.Parse(cboCoefficient.SelectedValue.ToString()));
            if (rtbFormula.SelectionStart == rtbFormula.TextLength)
                rtbFormula.AppendText(" ");
            rtbFormula.Focus();
        }

        private void btnBuild_Click(object sender, System.EventArgs e)
        {
            BuildFormula();
        }

        /// <summary>
        /// Returns false and clears formul when the sample expression fails to compute. On success
        /// it shows the caption expression with its value in rtbResult.
        /// </summary>
        private bool BuildFormula()
        {
            REOBJECT[] reos = rtbFormula.GetAllObjects();
            string txt2 = rtbFormula.Text;
            string txt3 = rtbFormula.Text;
            formul = rtbFormula.Text;
            object val;
            // Walks objects from last to first: each one replaces a single character at its cp
            // with a longer string, so going backwards keeps the earlier cp positions valid.
            for (int k = reos.Length - 1; k >= 0; k--)
            {
                string caption = "1";
                string sample = "1";
                int code = (int)reos[k].dwUser;
                // Reverses the negative-number coding: 100005 becomes -5, which then falls under
                // code < 1000 and is written as "[-5[".
                if (code > 100000)
                    code = 100000 - code;
                if (code > 1999)
                {
                    caption = "ضریب";
                    sample = "1";
                }
                else
                {
                    // Kinds subtract 1000 to get the row id, and numbers use their code directly.
                    // The first matching row is expected to exist. Kinds 1, 2 and 3 give samples
                    // 100, 30 and 10, and any other kind keeps sample 1.
                    System.Data.DataRow[] rows = itemKinds.Select("hd_hokm_item_kind_id = " + (code >= 1000 ? code - 1000 : code).ToString());
                    string kind = rows[0]["kind"].ToString();
                    switch (kind)
                    {
                        case "1":
                            caption = "مبلغ";
                            sample = "100";
                            break;
                        case "2":
                            caption = "روز";
                            sample = "30";
                            break;
                        case "3":
                            caption = "درصد";
                            sample = "10";
                            break;
                    }
                }
                // The same cp is valid in txt3, txt2 and formul because all three start as the
                // same text and are changed at the same positions.
                txt3 = txt3.Remove(reos[k].cp, 1).Insert(reos[k].cp, caption);
                txt2 = txt2.Remove(reos[k].cp, 1).Insert(reos[k].cp, sample);
                if (code < 1000)
                {
                    formul = formul.Remove(reos[k].cp, 1).Insert(reos[k].cp, "[" + code.ToString() + "[");
                }
                else if (code < 2000)
                {
                    formul = formul.Remove(reos[k].cp, 1).Insert(reos[k].cp, "{" + (code - 1000).ToString() + "{");
                }
                else
                {
                    formul = formul.Remove(reos[k].cp, 1).Insert(reos[k].cp, "(" + (code - 2000).ToString() + "(");
                }
            }
            if (!calc.try_compute(txt2, out val))
            {
                formul = "";
                MessageBox.Show("فرمول نامعتبر است");
                return false;
            }
            rtbResult.Text = "(" + txt3 + ") = " + Convert.ToString(val);
            // Each pass roughly halves a run of spaces, so three passes shrink runs of up to eight
            // spaces (8→4→2→1) to one. These runs come from the padding added around inserted
            // objects.
            formul = formul.Replace("  ", " ");
            formul = formul.Replace("  ", " ");
            formul = formul.Replace("  ", " ");
            return true;
        }

        /// <summary>
        /// Shared by both rich text boxes. It switches typing to Persian while the box has focus;
        /// if that layout is not installed, FromCulture returns null and the input language is left
        /// unchanged.
        /// </summary>
        private void rtb_Enter(object sender, System.EventArgs e)
        {
            CultureInfo culture = new CultureInfo("fa-IR");
            InputLanguage language = InputLanguage.FromCulture(culture);
            if (language != null)
                InputLanguage.CurrentInputLanguage = language;
        }

        private void rtb_Leave(object sender, System.EventArgs e)
        {
            CultureInfo culture = new CultureInfo("en-US");
            InputLanguage language = InputLanguage.FromCulture(culture);
            if (language != null)
                InputLanguage.CurrentInputLanguage = language;
        }

        /// <summary>
        /// The reload only rebuilds placeholders when hd_hokm_item_kind_id is non-empty, because
        /// load checks it.
        /// </summary>
        private void btnPickFormula_Click(object sender, System.EventArgs e)
        {
            frm_hokm_item_list form = new frm_hokm_item_list();
            form.ShowDialog();
            if (form.formul != "")
            {
                rtbFormula.Text = "";
                formul = form.formul;
                load();
            }
        }

        /// <summary>
        /// Inserts the button's Tag at the caret, so buttons with an empty Tag insert nothing.
        /// </summary>
        private void btnToken_Click(object sender, System.EventArgs e)
        {
            var tsdd = (DevComponents.DotNetBar.ButtonX)sender;
            rtbFormula.Select(rtbFormula.SelectionStart, 0);
            rtbFormula.SelectedText = Convert.ToString(tsdd.Tag);
        }


        /// <summary>
        /// The two radio options only apply when employee insurance is checked.
        /// </summary>
        private void chb_insurance_CheckedChanged(object sender, System.EventArgs e)
        {
            chb_insurance_assign.Enabled = chb_insurance.Checked;
            chb_insurance_unassign.Enabled = chb_insurance.Checked;
        }

        private void chb_view_only_CH_Changed(object sender, CHB._EventArgs e)
        {
        }

        /// <summary>
        /// The first line of the file holds the comma-separated fields of a hkm_hdHokm row, and
        /// each later line holds oldId,relationshipId,value. The first character of every line is
        /// skipped.
        /// </summary>
        private void mnuImport_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog opfl = new System.Windows.Forms.OpenFileDialog();
            opfl.Filter = "xml file|*.xml";
            if (opfl.ShowDialog() != DialogResult.OK)
                return;

            System.IO.StreamReader str = new System.IO.StreamReader(opfl.FileName, Encoding.UTF8);
            string input_rep = str.ReadLine();
            input_rep = input_rep.Substring(1);
            string[] input_rep_spl = input_rep.Split(new char[] { ',' });
            input_rep = str.ReadLine();
            dscr dscr2 = new dscr();
            // For each relation line it inserts a hkm_rellation row and takes the max id as that
            // row's new id. It then rewrites "{old{" as "{new{" in the first two header fields.
            while (input_rep != null)
            {
                string input2 = input_rep.Substring(1);
                string a1 = input2.Split(new char[] { ',' })[0];
                string b1 = input2.Split(new char[] { ',' })[1];
                string c1 = input2.Split(new char[] { ',' })[2];
                dscr2.execute("insert into hkm_rellation (extra_relationship_id, value_data) values ('" + b1.Replace("'", "''") + "', '" + c1.Replace("'", "''") + "')", false);
                string newId = dscr2.select("select max(extra_relationship_value_by_user) from hkm_rellation").Rows[0][0].ToString();
                input_rep_spl[0] = input_rep_spl[0].Replace("{" + a1 + "{", "{" + newId + "{");
                input_rep_spl[1] = input_rep_spl[1].Replace("{" + a1 + "{", "{" + newId + "{");
                input_rep = str.ReadLine();
            }

            // Semicolons in the file stand in for commas inside a field, since commas split the
            // header; they are restored only after splitting. The header has to supply at least
            // five fields.
            input_rep_spl[0] = input_rep_spl[0].Replace(";", ",");
            input_rep_spl[1] = input_rep_spl[1].Replace(";", ",");
            dscr2.execute("Insert into hkm_hdHokm values ('" + input_rep_spl[0].Replace("'", "''")
                + "', '" + input_rep_spl[1].Replace("'", "''")
                + "', '" + input_rep_spl[2].Replace("'", "''")
                + "', '" + input_rep_spl[3].Replace("'", "''")
                + "', '" + input_rep_spl[4].Replace("'", "''") + "')", false);
            str.Close();
            // Loads the newest hokm_id, then reruns the Load handler so the coefficient combo
            // shows that id's rows.
            hokm_id = dscr2.select("select max(hokm_id) from hkm_hdHokm").Rows[0][0].ToString();
            frm_hokm_item_Load(null, null);
            ok = false;
            MessageBox.Show("All Done Guys, Hokm Id is = " + input_rep_spl[2] + "\nSome of things cann't simulate (as formul), Because of permission, Please modify it in UpdateMode.");
        }

        /// <summary>
        /// Builds first, so only a formula that evaluates is written. The first output line is
        /// formul followed by str_name.
        /// </summary>
        private void ExportFormula(object sender, System.EventArgs e)
        {
            if (BuildFormula() == false)
                return;
            System.Windows.Forms.SaveFileDialog save = new System.Windows.Forms.SaveFileDialog();
            save.Filter = "xml file|*.xml";
            save.FileName = "claim_Assignment";
            if (save.ShowDialog() != DialogResult.OK)
                return;
            string str_name = "";
            string txt_setting = formul + "," + str_name;
            dscr dscr = new dscr();
            System.Data.DataTable dt05 = dscr.select("select * from hkm_rellation");
            System.IO.StreamWriter sw = new System.IO.StreamWriter(save.FileName, false, Encoding.UTF8);
            sw.WriteLine(txt_setting);
            string dr = "";
            string[] spl = str_name.Split(new char[] { ',' });
            // Reads str_name four fields at a time and writes one line per group: the id, then the
            // matching hkm_rellation row's relationship id and value.
            for (int i = 0; i <= spl.Length - 4; i += 4)
            {
                System.Data.DataRow[] dr0 = dt05.Select("extra_relationship_value_by_user = " + spl[i + 0]);
                dr = spl[i + 0] + "," + dr0[0]["extra_relationship_id"].ToString() + "," + dr0[0]["value_data"].ToString();
                sw.WriteLine(dr);
            }
            sw.Close();
            MessageBox.Show("  Operation Successfully Completed ...");
        }
    }

}
