/*
 * Holds the event handlers of a personnel form that keep several history grids (shifts in cep,
 * positions in cey, employment in cfa, work-shift periods in cfw, and chp) in step with the user's
 * edits. Add and edit handlers open a modal dialog, pass it the current row's values and prow, and
 * copy the dialog's controls back into grid cells only when its ok flag is true. Delete handlers
 * ask for confirmation and then remove the current row. The shift, position and employment
 * handlers set sessionCollection to true whenever they change a row. The load and person-selection
 * handlers set prow before calling EditTemplate.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace TimeWork
{
    public partial class frm_personel : Form
    {
        /// <summary>
        /// Resets sessionCollection so the form opens with no pending changes, shows chc only in
        /// lite mode while hiding the three controls that lite mode does not use, selects the first
        /// tab, and enables the editing controls before loading the template.
        /// </summary>
        private void frm_workshifts_Load(object sender, EventArgs e)
        {
            sessionCollection = false;

            chc.Visible = system.option.app_lite;
            categoryAvailable.Visible = !system.option.app_lite;
            ceo.Visible = !system.option.app_lite;
            handlerCount.Visible = !system.option.app_lite;
            cdv.SelectedTabIndex = 0;
            cdq.Enabled = true;
            cgu.Enabled = true;
            cfc.Visible = true;
            cfd.Visible = true;
            cfe.Visible = true;

            cdo.Enabled = true;
            cdp.Enabled = true;
            cij.Enabled = true;
            cfb.Enabled = true;
            cdp.Enabled = true;
            captionPosition.Enabled = true;
            firstAddress.Enabled = true;
            lastCaption.Enabled = true;

            // prow is assigned before EditTemplate runs; cbs_personel_SelectedIndexChanged keeps
            // the same order.
            prow = cdl;

            EditTemplate();
        }

        /// <summary>
        /// Does nothing when no row is current or when the user declines the prompt, so
        /// sessionCollection is set only for a deletion that actually happens.
        /// </summary>
        private void cmd_del_shift_Click(object sender, EventArgs e)
        {
            if (cep.CurrentRow == null) return;
            if (!helper.General.msg_eliminar("¿Está seguro?")) return;
            sessionCollection = true;

            cep.Rows.RemoveAt(cep.CurrentRow.Index);
        }

        private void cmd_del_emp_Click(object sender, EventArgs e)
        {
            if (cfa.CurrentRow == null) return;
            if (!helper.General.msg_eliminar("¿Está seguro?")) return;
            sessionCollection = true;

            cfa.Rows.RemoveAt(cfa.CurrentRow.Index);
        }

        private void cmd_del_pos_Click(object sender, EventArgs e)
        {
            if (cey.CurrentRow == null) return;
            if (!helper.General.msg_eliminar("¿Está seguro?")) return;
            sessionCollection = true;

            cey.Rows.RemoveAt(cey.CurrentRow.Index);
        }

        /// <summary>
        /// Converts the span from main.FDate to the chosen end date into whole months by dividing
        /// the day count by 30 and rounding; for example, 95 days gives 95 / 30, which rounds to 3.
        /// An empty date returns early and leaves the previous label text.
        /// </summary>
        private void FechaEnd_ValueChanged(object sender, CAL._EventArgs e)
        {
            if (cfo.IsEmpty(false)) return;

            double meses = Math.Round(useful.GetTotalDay(main.FDate, cfo.DT) / 30, 0);

            cfp.Text = "Total Meses: " + meses.ToString();
        }

        /// <summary>
        /// The workgroup is checked first, then the month; only when both are chosen is a row
        /// built.
        /// </summary>
        private void cmd_nuevo_turno_Click(object sender, EventArgs e)
        {
            // A SelectedValue of null converts to an empty string, so an empty value is treated as
            // no selection before Convert.ToInt32 is reached.
            if (Convert.ToString(cfx.SelectedValue) == "" || Convert.ToInt32(Convert.ToString(cfx.SelectedValue)) == 0)
            {
                helper.General.msg("Debes seleccionar un grupo de trabajo");
            }
            else if (cfr.SelectedIndex == -1)
            {
                helper.General.msg("Debes seleccionar un mes");
            }
            else
            {
                // The period is the year value followed by a two-digit month taken from
                // SelectedIndex + 1, so index 2 gives "03" and index 10 gives "11", which is why
                // the zero is added below 10.
                string period = cfq.Value.ToString() + (cfr.SelectedIndex + 1).ToString();
                if (cfr.SelectedIndex + 1 < 10)
                {
                    period = cfq.Value.ToString() + "0" + (cfr.SelectedIndex + 1).ToString();
                }

                //searching a similar row
                for (int i = 0; i < cfw.Rows.Count; i++)
                {
                    if (period == Convert.ToString(cfw["period", i].Value))
                    {
                        helper.General.msg("El horario ya exixte para la fecha seleccionada");
                        return;
                    }
                }

                // The row count taken before Rows.Add is used as the index of the new row for the
                // cell assignments that follow.
                int row = cfw.Rows.Count;
                cfw.Rows.Add();

                cfw["name", row].Value = cfx.Text;
                cfw["workgroup_id", row].Value = cfx.SelectedValue;
                cfw["sdate", row].Value = cfq.Value.ToString() + " - " + cfr.Text;
                cfw["period", row].Value = period;
                cfw["detail", row].Value = cfy.Text;

                // Clears the workgroup and month and resets the year to the first four characters
                // of main.FDate; the detail text in cfy is kept.
                cfx.SelectedValue = 0;
                cfq.Value = Convert.ToDecimal(Convert.ToInt32(main.FDate.Substring(0, 4)));
                cfr.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Removes the current period row after confirmation; unlike the shift, position and
        /// employment deletes, this handler does not set sessionCollection.
        /// </summary>
        private void cmd_del_workshift_Click(object sender, EventArgs e)
        {
            if (cfw.CurrentRow == null) return;

            if (helper.General.msg_eliminar("¿Está seguro?")) { cfw.Rows.RemoveAt(cfw.CurrentRow.Index); }
        }

        /// <summary>
        /// Derives the hourly-pay figure from the "days" column of the first selected row: below 1
        /// gives 4, 1–4 gives 8, 5–7 gives 15, 8–10 gives 30, and anything above 10 keeps 1. For
        /// example, 6 days writes "6 - Pagar por hora: 15". A non-numeric value makes
        /// Convert.ToInt32 throw.
        /// </summary>
        private void cb_worktimeby_SelectedIndexChanged(object sender, CB._EventArgs e)
        {
            float pongo_esto = 1;
            int days = Convert.ToInt32(Convert.ToString(e.Rows[0]["days"]));
            if (days < 1) { pongo_esto = 4; }
            else if (days >= 1 && days <= 4) { pongo_esto = 8; }
            else if (days >= 5 && days <= 7) { pongo_esto = 15; }
            else if (days >= 8 && days <= 10) { pongo_esto = 30; }
            cfy.Text = Convert.ToString(e.Rows[0]["days"]) + " - Pagar por hora: " + pongo_esto.ToString();
        }

        private void cmd_del_Click(object sender, EventArgs e)
        {
            if (chp.CurrentRow == null) return;

            QueueAttribute db = new QueueAttribute();
            // Each value has its single quotes doubled so it stays inside its SQL string literal;
            // the query matches the person, section, code and start date of the current row.
            string thequery = "SELECT * FROM tbl_attendance WHERE prow='" + Convert.ToString(prow).Replace("'", "''")
                + "' AND section_id='" + Convert.ToString(chp.CurrentRow.Cells["section_id"].Value).Replace("'", "''")
                + "' AND code='" + Convert.ToString(chp.CurrentRow.Cells["code"].Value).Replace("'", "''")
                + "' AND start_date='" + Convert.ToString(chp.CurrentRow.Cells["start_date"].Value).Replace("'", "''")
                + "'";
            DataTable dt = db.gye(thequery);

            // Any attendance row that matches blocks the delete with a message and no prompt; the
            // confirmation is shown only when nothing matches.
            if (dt.Rows.Count > 0)
            {
                helper.General.msg("No se puede eliminar, el registro está en uso");
            }
            else if (helper.General.msg_eliminar("¿Está seguro?"))
            {
                chp.Rows.RemoveAt(chp.CurrentRow.Index);
            }
        }

        private void cbs_personel_SelectedIndexChanged(object sender, CBS._EventArgs e)
        {
            // While rootId is true, selection changes are ignored and prow, personel_id and the
            // template stay as they are.
            if (rootId) return;

            prow = Convert.ToString(e.SelectedValue);
            // personel_id comes from the first row of the event's rows, so the event must supply
            // at least one row.
            personel_id = Convert.ToString(e.Rows[0]["id"]);
            EditTemplate();
        }

        private void cbx_section_2013_SelectedIndexChanged(object sender, CB._EventArgs e)
        {
            // The section value is quote-escaped once and reused in both queries: positions fill
            // cgz and rotatory schedules fill cha, ordered by name.
            if (chb.SelectedValue == null) return;

            string value = Convert.ToString(chb.SelectedValue).Replace("'", "''");
            cgz.Fill("SELECT id, name FROM tbl_positions WHERE section_id='" + value + "'", null);
            if (prow == "" || !system.option.app_lite)
            {
                cha.Fill("SELECT id, name FROM tbl_rotatory WHERE section_id='" + value + "' ORDER BY name", null);
            }
            else
            {
                cha.Fill("SELECT id, name FROM tbl_rotatory WHERE section_id='" + value + "' ORDER BY name", null);
            }
            // Clears the rotatory choice and then runs the shift handler directly so cgz is reset
            // to match; passing nulls works because that handler reads neither argument.
            cha.SelectedValue = 0;
            cbx_shifts_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// A null SelectedValue converts to an empty string, so cgz is hidden when cha has no
        /// selection and shown otherwise; in both cases its value is reset to 0.
        /// </summary>
        private void cbx_shifts_SelectedIndexChanged(object sender, CB._EventArgs e)
        {
            cgz.SelectedValue = 0;
            if (Convert.ToString(cha.SelectedValue) == "")
            {
                cgz.Visible = false;
                cgz.SelectedValue = 0;
            }
            else
            {
                cgz.Visible = true;
                cgz.SelectedValue = 0;
            }
        }

        private void cmd_shift_add_Click(object sender, EventArgs e)
        {
            // Empty row and workgroupid values open the dialog for a new entry.
            frm_set_shift frm = new frm_set_shift();
            frm.workgroupid = "";
            frm.row = "";
            frm.prow = prow;
            frm.ShowDialog();
            if (!frm.ok) return;

            sessionCollection = true;
            int rotatory;
            // A shift value of 0 marks the assignment as rotatory. The int cast throws if
            // SelectedValue is null or not a boxed int.
            if ((int)frm.cb_WorkGroupShifts.SelectedValue == 0) rotatory = 1; else rotatory = 0;
            // rotatory_id stays "0" unless the assignment is rotatory and a rotatory schedule was
            // chosen.
            string rotatory_id = "0";
            if (rotatory == 1)
            {
                if (frm.cb_rotatory.SelectedValue != null) rotatory_id = Convert.ToString(frm.cb_rotatory.SelectedValue);
            }

            int row = cep.Rows.Count;
            cep.Rows.Add();
            // New rows get an empty "row" value; the edit handlers read this column back into the
            // dialog.
            cep["row", row].Value = "";
            cep["workgroup", row].Value = frm.cb_workgroups.Text;
            cep["workgroupid", row].Value = frm.cb_workgroups.SelectedValue;
            if (rotatory == 1)
            {
                // Rotatory rows store shift id "0" and the label "Rotativo" in place of a concrete
                // shift.
                cep["shift_id", row].Value = "0";
                cep["shift", row].Value = "Rotativo";
            }
            else
            {
                cep["shift", row].Value = frm.cb_WorkGroupShifts.Text;
                cep["shift_id", row].Value = Convert.ToString(frm.cb_WorkGroupShifts.SelectedValue);
            }
            cep["rotatory", row].Value = frm.cb_rotatory.Text;
            cep["rotatory_id", row].Value = rotatory_id;
            cep["sdate", row].Value = frm.tb_date.DT;
            cep["detail", row].Value = frm.tb_detail.Text;
        }

        private void cmd_shift_edit_Click(object sender, EventArgs e)
        {
            if (cep.CurrentRow == null) return;

            // The row index is captured before the modal dialog opens, and the updates after it
            // write to that index.
            int row = cep.CurrentRow.Index;
            frm_set_shift frm = new frm_set_shift();
            frm.row = Convert.ToString(cep.CurrentRow.Cells["row"].Value);
            frm.workgroupid = Convert.ToString(cep.CurrentRow.Cells["workgroupid"].Value);
            frm.shift_id = Convert.ToString(cep.CurrentRow.Cells["shift_id"].Value);
            frm.rotatory_id = Convert.ToString(cep.CurrentRow.Cells["rotatory_id"].Value);
            frm.sdate = Convert.ToString(cep.CurrentRow.Cells["sdate"].Value);
            frm.detail = Convert.ToString(cep.CurrentRow.Cells["detail"].Value);
            frm.prow = prow;
            frm.ShowDialog();
            if (!frm.ok) return;

            sessionCollection = true;
            cep["workgroup", row].Value = frm.cb_workgroups.Text;
            cep["workgroupid", row].Value = frm.cb_workgroups.SelectedValue;
            // Here a rotatory shift is detected by an empty shift value, not by the value 0 as in
            // cmd_shift_add_Click.
            if (Convert.ToString(frm.cb_WorkGroupShifts.SelectedValue) == "")
            {
                cep["shift_id", row].Value = "0";
                cep["shift", row].Value = "Rotativo";
            }
            else
            {
                cep["shift", row].Value = frm.cb_WorkGroupShifts.Text;
                cep["shift_id", row].Value = Convert.ToString(frm.cb_WorkGroupShifts.SelectedValue);
            }
            cep["rotatory", row].Value = frm.cb_rotatory.Text;
            string rotatory_id = "0";
            // rotatory_id is taken from the rotatory combo whenever it has a value, whether or not
            // the shift is rotatory.
            if (frm.cb_rotatory.SelectedValue != null) rotatory_id = Convert.ToString(frm.cb_rotatory.SelectedValue);
            cep["rotatory_id", row].Value = rotatory_id;
            cep["sdate", row].Value = frm.tb_date.DT;
            cep["detail", row].Value = frm.tb_detail.Text;
        }

        private void cmd_pos_add_Click(object sender, EventArgs e)
        {
            // An empty row value opens the section dialog for a new position entry.
            frm_set_section frm = new frm_set_section();
            frm.row = "";
            frm.prow = prow;
            frm.ShowDialog();
            if (!frm.ok) return;

            sessionCollection = true;
            int row = cey.Rows.Count;
            cey.Rows.Add();
            cey["row", row].Value = "";
            cey["section_id", row].Value = frm.cb_section.SelectedValue;
            cey["position_id", row].Value = frm.cb_position.SelectedValue;
            cey["name", row].Value = frm.cb_section.Text;
            cey["position", row].Value = frm.cb_position.Text;
            cey["sdate", row].Value = frm.tb_date.DT;
            cey["detail", row].Value = frm.tb_detail.Text;
        }

        private void cmd_pos_edit_Click(object sender, EventArgs e)
        {
            if (cey.CurrentRow == null) return;

            int row = cey.CurrentRow.Index;
            frm_set_section frm = new frm_set_section();
            frm.row = Convert.ToString(cey.CurrentRow.Cells["row"].Value);
            frm.section_id = Convert.ToString(cey.CurrentRow.Cells["section_id"].Value);
            frm.position_id = Convert.ToString(cey.CurrentRow.Cells["position_id"].Value);
            frm.sdate = Convert.ToString(cey.CurrentRow.Cells["sdate"].Value);
            frm.detail = Convert.ToString(cey.CurrentRow.Cells["detail"].Value);
            frm.prow = prow;
            frm.ShowDialog();
            if (!frm.ok) return;

            sessionCollection = true;
            // This handler resets "row" to an empty string on every edit, while the shift and
            // employment edit handlers leave that cell unchanged.
            cey["row", row].Value = "";
            cey["section_id", row].Value = frm.cb_section.SelectedValue;
            cey["position_id", row].Value = frm.cb_position.SelectedValue;
            cey["name", row].Value = frm.cb_section.Text;
            cey["position", row].Value = frm.cb_position.Text;
            cey["sdate", row].Value = frm.tb_date.DT;
            cey["detail", row].Value = frm.tb_detail.Text;
        }

        private void cmd_emp_add_Click(object sender, EventArgs e)
        {
            // An empty row value opens the employment dialog for a new entry; the new row's "row"
            // cell is also left empty.
            frm_set_employment frm = new frm_set_employment();
            frm.row = "";
            frm.prow = prow;
            frm.ShowDialog();
            if (!frm.ok) return;

            sessionCollection = true;
            int row = cfa.Rows.Count;
            cfa.Rows.Add();
            cfa["row", row].Value = "";
            cfa["name", row].Value = frm.cb_employment_kind.Text;
            cfa["employment_id", row].Value = frm.cb_employment_kind.SelectedValue;
            cfa["sdate", row].Value = frm.tb_date.DT;
            cfa["detail", row].Value = frm.tb_detail.Text;
        }

        private void cmd_emp_edit_Click(object sender, EventArgs e)
        {
            if (cfa.CurrentRow == null) return;

            // The index is read before the dialog so the chosen employment kind, date and detail
            // overwrite the same row.
            int row = cfa.CurrentRow.Index;
            frm_set_employment frm = new frm_set_employment();
            frm.row = Convert.ToString(cfa.CurrentRow.Cells["row"].Value);
            frm.employment_id = Convert.ToString(cfa.CurrentRow.Cells["employment_id"].Value);
            frm.sdate = Convert.ToString(cfa.CurrentRow.Cells["sdate"].Value);
            frm.detail = Convert.ToString(cfa.CurrentRow.Cells["detail"].Value);
            frm.prow = prow;
            frm.ShowDialog();
            if (!frm.ok) return;

            sessionCollection = true;
            cfa["name", row].Value = frm.cb_employment_kind.Text;
            cfa["employment_id", row].Value = frm.cb_employment_kind.SelectedValue;
            cfa["sdate", row].Value = frm.tb_date.DT;
            cfa["detail", row].Value = frm.tb_detail.Text;
        }

        private void EditRowSecond_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on a cell runs the same code as clicking chw, so it follows that
            // button's checks.
            chw.PerformClick();
        }

        private void EditRowFirst_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on a cell runs the same code as clicking chu.
            chu.PerformClick();
        }
    }
}
