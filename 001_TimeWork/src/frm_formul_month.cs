/*
 * Lets the user build, check, store and delete formula records. On load, the field table `dt` and
 * the four combo lists are filled from resource queries. A formula is built in the rich text box
 * as plain text plus embedded field labels. `calc_formul_Click` turns it into two forms: a sample
 * expression it evaluates, and an encoded string in `formul_code` that save writes to the
 * database. `rootId` is the shared state that decides between insert and update: it is empty for a
 * new record and holds the record id when one is loaded or being edited.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace TimeWork
{
    public partial class frm_formul_month : Form
    {
        /// <summary>
        /// Set to true after each successful save or delete; it is not read anywhere in this class.
        /// </summary>
        public bool ok = false;
        /// <summary>
        /// Field rows loaded in Load; `calc_formul_Click` looks up each embedded label here by its
        /// `dwUser` id and reads the type column of the first match.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Empty after a failed evaluation, and save treats an empty value as a reason to stop.
        /// </summary>
        private string formul_code = "";
        /// <summary>
        /// Save inserts when this is empty and updates the row with this id otherwise.
        /// </summary>
        private string rootId = "";

        public frm_formul_month()
        {
            InitializeComponent();
            ControlMgr.SetColorScheme(this);
        }

        /// <summary>
        /// Also called directly after save and delete to refresh the lists; the editing panel stays
        /// disabled until New or Edit is pressed.
        /// </summary>
        private void frm_formul_month_Load(object sender, EventArgs e)
        {
            clsFuncs fun = new clsFuncs();
            dt = fun.fill_select(_Resource.get(1321579));
            field_list.FillCombo(_Resource.get(1321666), null);
            formul_type.FillCombo(_Resource.get(1322648), null);
            formul_group.FillCombo(_Resource.get(1322739), null);
            formul_list.FillCombo(_Resource.get(1322856), null);
            groupPanel4.Enabled = false;
        }

        /// <summary>
        /// Inserts the selected field as an embedded label whose object data is the field id, so
        /// `calc_formul_Click` can read it back as `dwUser`; the selected value must convert to an
        /// integer or `Convert.ToInt32` throws.
        /// </summary>
        private void add_field_Click(object sender, EventArgs e)
        {
            LabelX field_label = new LabelX();
            field_label.Text = field_list.Text;
            field_label.AutoSize = true;
            field_label.Font = new Font(this.Font.FontFamily, 10F);
            field_label.Cursor = Cursors.Hand;
            field_label.RightToLeft = RightToLeft.Yes;
            field_label.BackColor = Color.LightYellow;
            field_label.ForeColor = Color.Blue;
            // Text is added before and after the label only when the caret sits at the end of the
            // text.
            if (formul.SelectionStart == formul.TextLength) formul.AppendText(_Resource.get(69));
            formul.InsertControl(field_label, Convert.ToInt32(field_list.SelectedValue.ToString()));
            if (formul.SelectionStart == formul.TextLength) formul.AppendText(_Resource.get(69));
            formul.Focus();
        }

        /// <summary>
        /// Empty text with no labels is not an error: `formul_code` gets a fixed resource value
        /// instead of being left empty, so save still goes ahead.
        /// </summary>
        private void calc_formul_Click(object sender, EventArgs e)
        {
            REOBJECT[] objects = formul.GetAllObjects();
            if (formul.Text.Trim() == "" && objects.Length == 0)
            {
                formul_code = _Resource.get(69);
            }
            else
            {
                string expression = formul.Text;
                string caption = formul.Text;
                formul_code = formul.Text;
                formul_code = formul_code.Replace(_Resource.get(4097), _Resource.get(58810));
                // Walks the labels from last to first so that inserting at a later position does
                // not shift earlier ones; with labels at positions 2 and 7, inserting at 7 first
                // leaves position 2 still correct.
                for (int i = objects.Length - 1; i >= 0; i--)
                {
                    // Every label id must exist in `dt`; an empty match makes `rows[0]` throw.
                    DataRow[] rows = dt.Select(_Resource.get(923437) + objects[i].dwUser.ToString());
                    // These defaults are used when the field type matches none of the three
                    // branches below.
                    string sample_caption = _Resource.get(312);
                    string sample_value = _Resource.get(312);
                    string field_type = rows[0][_Resource.get(80829)].ToString();
                    if (field_type == _Resource.get(1240))
                    {
                        sample_caption = _Resource.get(1252035);
                        sample_value = _Resource.get(1252050);
                    }
                    else if (field_type == _Resource.get(80842))
                    {
                        sample_caption = _Resource.get(1252057);
                        sample_value = _Resource.get(27416);
                    }
                    else if (field_type == _Resource.get(482190))
                    {
                        sample_caption = _Resource.get(1252064);
                        sample_value = _Resource.get(1252075);
                    }
                    // Three strings are built in parallel at the same position: the caption for
                    // display, the expression with sample values for evaluation, and the stored
                    // code with the field id wrapped between delimiters.
                    caption = caption.Insert(objects[i].cp, sample_caption);
                    expression = expression.Insert(objects[i].cp, sample_value);
                    formul_code = formul_code.Insert(objects[i].cp, _Resource.get(58813) + objects[i].dwUser.ToString() + _Resource.get(58813));
                }

                object result;
                // A failed evaluation clears `formul_code`, which makes save return without
                // writing.
                if (!FormulaEvaluator.TryEvaluate(expression, out result))
                {
                    formul_code = "";
                    clsMessage.ShowError(_Resource.get(1252082));
                }
                else
                {
                    // For this formula type the result is truncated toward zero through a
                    // double-to-int cast, so 7.9 shows as 7 and -2.5 shows as -2.
                    if (formul_type.SelectedValue.ToString() == _Resource.get(1240))
                        labelX5.Text = string.Concat(new string[] { _Resource.get(3899), caption, _Resource.get(1252109), Convert.ToString((int)Convert.ToDouble(result.ToString())), _Resource.get(4097) });
                    else
                        labelX5.Text = string.Concat(new string[] { _Resource.get(3899), caption, _Resource.get(1252109), result.ToString(), _Resource.get(4097) });
                    formul_code = formul_code.Replace(_Resource.get(59694), _Resource.get(69));
                    formul_code = formul_code.Replace(_Resource.get(59694), _Resource.get(69));
                    formul_code = formul_code.Replace(_Resource.get(59694), _Resource.get(69));
                }
            }
        }

        /// <summary>
        /// Clears the inputs and sets `rootId` to empty so that the next save inserts; the list is
        /// locked while editing.
        /// </summary>
        private void tsb_new_Click(object sender, EventArgs e)
        {
            tsb_new.Enabled = false;
            tsb_edit.Enabled = false;
            tsb_cancel.Enabled = true;
            tsb_delete.Enabled = false;
            tsb_save.Enabled = true;
            formul_title.Clear();
            short_formul.Clear();
            formul.Text = "";
            labelX5.Text = "";
            groupPanel4.Enabled = true;
            formul_list._Enabled = false;
            rootId = "";
        }

        /// <summary>
        /// If a record was loaded, this calls the list handler directly to reload the record from
        /// the database and drop unsaved edits; the handler ignores its arguments.
        /// </summary>
        private void tsb_cancel_Click(object sender, EventArgs e)
        {
            if (rootId != "") formul_list_ValueChanged(null, null);
            tsb_new.Enabled = true;
            tsb_cancel.Enabled = false;
            tsb_edit.Enabled = true;
            tsb_save.Enabled = false;
            tsb_delete.Enabled = false;
            groupPanel4.Enabled = false;
            formul_list._Enabled = true;
            rootId = "";
        }

        /// <summary>
        /// Stops without a message when either text box is empty or the recalculated code is empty.
        /// </summary>
        private void tsb_save_Click(object sender, EventArgs e)
        {
            if (formul_title.IsEmpty(true)) return;
            if (short_formul.IsEmpty(true)) return;
            calc_formul_Click(null, null);
            if (formul_code == "") return;
            clsFuncs fun = new clsFuncs();
            if (rootId == "")
            {
                // The first cell of this query becomes the new id; one particular returned value
                // is swapped for a fixed id.
                DataTable dt_id = fun.fill_select(_Resource.get(1323021));
                rootId = dt_id.Rows[0][0].ToString();
                if (rootId == _Resource.get(312)) rootId = _Resource.get(307);
                // The SQL is made by concatenating the array; the last slot stays null, and
                // `string.Concat` treats null as empty. Single quotes in user text are doubled so
                // the text stays inside SQL string literals.
                string[] query = new string[16];
                query[0] = _Resource.get(1323120);
                query[1] = rootId;
                query[2] = _Resource.get(43319);
                query[3] = formul_title.Text.Replace("'", "''");
                query[4] = _Resource.get(1323426);
                query[5] = rootId.Replace(_Resource.get(66), _Resource.get(58807));
                query[6] = _Resource.get(43308);
                query[7] = short_formul.Text.Replace("'", "''");
                query[8] = _Resource.get(43308);
                query[9] = formul_type.SelectedValue.ToString();
                query[10] = _Resource.get(1323449);
                query[11] = formul_code.Replace("'", "''");
                query[12] = _Resource.get(43328);
                query[13] = formul_group.SelectedValue.ToString();
                query[14] = _Resource.get(14928);
                fun.cmd(string.Concat(query), true);
                clsMessage.ShowInfo(_Resource.get(909897));
            }
            else
            {
                // Updates the row whose id is `rootId`, using the same quote doubling as the
                // insert.
                string[] query = new string[12];
                query[0] = _Resource.get(1323464);
                query[1] = formul_title.Text.Replace("'", "''");
                query[2] = _Resource.get(1323565);
                query[3] = short_formul.Text.Replace("'", "''");
                query[4] = _Resource.get(1323600);
                query[5] = formul_type.SelectedValue.ToString();
                query[6] = _Resource.get(1323637);
                query[7] = formul_code.Replace("'", "''");
                query[8] = _Resource.get(1323668);
                query[9] = formul_group.SelectedValue.ToString();
                query[10] = _Resource.get(900975);
                query[11] = rootId;
                fun.cmd(string.Concat(query), true);
                clsMessage.ShowInfo(_Resource.get(1166764));
            }
            // Cancel first resets the buttons and clears `rootId`, then Load refills the lists so
            // they include the saved record.
            tsb_cancel_Click(null, null);
            frm_formul_month_Load(null, null);
            ok = true;
        }

        /// <summary>
        /// Deletes only when the usage query returns no rows; otherwise the first cell of that
        /// query is shown inside the error message.
        /// </summary>
        private void tsb_delete_Click(object sender, EventArgs e)
        {
            if (clsMessage.Confirm(""))
            {
                clsFuncs fun = new clsFuncs();
                DataTable dt_use = fun.fill_select(_Resource.get(931931) + formul_list.SelectedValue.ToString() + _Resource.get(902908));
                if (dt_use.Rows.Count > 0)
                {
                    clsMessage.ShowError(_Resource.get(932609) + dt_use.Rows[0][0].ToString() + _Resource.get(932648));
                }
                else
                {
                    fun.cmd(_Resource.get(1295987) + formul_list.SelectedValue.ToString(), true);
                    clsMessage.ShowInfo(_Resource.get(909914));
                    frm_formul_month_Load(null, null);
                    ok = true;
                }
            }
        }

        /// <summary>
        /// Loads the selected record into the editor and rebuilds the formula from its stored code.
        /// Characters are appended one at a time. Text between two delimiter characters is a field
        /// id, which is turned back into a label by selecting that field and calling
        /// `add_field_Click`. For example, text "a", then id 12 between delimiters, then "b"
        /// produces "a", the label for field 12, and "b".
        /// </summary>
        private void formul_list_ValueChanged(object sender, CB._EventArgs e)
        {
            if (formul_list.SelectedValue == null) return;

            rootId = formul_list.SelectedValue.ToString();
            clsFuncs fun = new clsFuncs();
            DataTable dt_formul = fun.fill_select(_Resource.get(1323733) + rootId);
            // If no record matches, `rootId` is cleared so that a later save inserts instead of
            // updating a missing row.
            if (dt_formul.Rows.Count == 0)
            {
                rootId = "";
            }
            else
            {
                formul_title.FillByTable(dt_formul);
                short_formul.FillByTable(dt_formul);
                formul_type.SetValue(dt_formul.Rows[0][_Resource.get(80829)].ToString());
                // An empty group value is replaced with a default before `SetValue`, and the
                // replacement is written into the row itself.
                if (dt_formul.Rows[0][_Resource.get(970636)].ToString() == "") dt_formul.Rows[0][_Resource.get(970636)] = _Resource.get(72594);
                formul_group.SetValue(dt_formul.Rows[0][_Resource.get(970636)].ToString());
                string code = dt_formul.Rows[0][_Resource.get(58794)].ToString();
                // Reverses the replacement that `calc_formul_Click` applied to the text before
                // storing it.
                code = code.Replace(_Resource.get(58810), _Resource.get(4097));
                string field_id = "";
                formul.Text = "";
                for (int i = 0; i < code.Length; i++)
                {
                    if (code[i].ToString() == _Resource.get(58813))
                    {
                        i++;
                        while (code[i].ToString() != _Resource.get(58813))
                        {
                            field_id = field_id + code[i].ToString();
                            i++;
                        }
                        if (field_id != "")
                        {
                            field_list.SelectedValueString = field_id;
                            add_field_Click(null, null);
                            field_id = "";
                        }
                    }
                    else
                        formul.AppendText(code[i].ToString());
                }
            }
        }

        /// <summary>
        /// Does nothing when no record is selected; otherwise it keeps the selected id in `rootId`,
        /// so the next save updates that record, and it enables Delete.
        /// </summary>
        private void tsb_edit_Click(object sender, EventArgs e)
        {
            if (formul_list.SelectedValue == null) return;

            rootId = formul_list.SelectedValue.ToString();
            tsb_new.Enabled = false;
            tsb_edit.Enabled = false;
            tsb_save.Enabled = true;
            tsb_cancel.Enabled = true;
            tsb_delete.Enabled = true;
            groupPanel4.Enabled = true;
            formul_list._Enabled = false;
        }
    }
}
