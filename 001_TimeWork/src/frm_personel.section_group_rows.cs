/*
 * Event handlers on the personnel form maintain two grids of assignments through modal dialogs:
 * chp holds section-and-position periods and cib holds group periods. The add handlers open
 * frm_set_section or frm_set_group with a preset row value and append a row built from the
 * dialog's controls. The edit handlers first load the current row's cells into the dialog, then
 * write the results back into that same row. Every accepted add or edit reassigns the shared
 * sessionCollection field, which the FormClosing handler reads to decide whether to cancel closing
 * and show a message. Other handlers delete a group row after confirmation, launch a process and
 * open a print preview.
 */
#region

using System;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using TB;

#endregion

namespace TimeWork
{
    public partial class frm_personel : Form
    {
        /// <summary>
        /// Forwards this grid cell event to the chv button's Click handlers through PerformClick,
        /// so both paths run the same code.
        /// </summary>
        private void CloneSymbol(object sender, DataGridViewCellEventArgs e)
        {
            chv.PerformClick();
        }

        /// <summary>
        /// Closing is only affected when sessionCollection is true. In that case Cancel takes the
        /// result of comparing the table constant with zero, and the message is shown whether or
        /// not closing is cancelled.
        /// </summary>
        private void EditTemplate(object sender, FormClosingEventArgs e)
        {
            if (sessionCollection)
            {
                e.Cancel = ConstantTable.Get(268340) != 0;
                Dialogs.ShowMessage(ResourceText.Get(1370546));
            }
        }

        private void FreeDisk(object sender, EventArgs e)
        {
            // The dialog is preset with the row marker, the form's prow and a default end date
            // before it is shown. Its DialogResult is not used; only its ok field decides whether
            // anything is written.
            frm_set_section form = new frm_set_section();
            form.row = ResourceText.Get(307);
            form.prow = prow;
            form.edate = DateTools.DefaultEndDate();
            DialogResult dialogResult = form.ShowDialog();
            if (form.ok)
            {
                sessionCollection = ConstantTable.Get(268344) != 0;
                // Reading RowCount before Rows.Add gives the index of the appended row. For
                // example, with 3 rows rowIndex is 3 and the new row lands at index 3. This holds
                // only when the grid shows no user new-row placeholder, because Add inserts before
                // that placeholder.
                int rowIndex = chp.RowCount;
                int addedRow = chp.Rows.Add();
                chp[ResourceText.Get(5364), rowIndex].Value = ResourceText.Get(307);
                // Both the selected ids and the display texts of the combo boxes are stored, so
                // the edit handler can later preset the dialog from the id columns.
                chp[ResourceText.Get(8806), rowIndex].Value = form.cb_section.SelectedValue;
                chp[ResourceText.Get(12168), rowIndex].Value = form.cb_position.SelectedValue;
                chp[ResourceText.Get(3523), rowIndex].Value = form.cb_section.Text;
                chp[ResourceText.Get(50534), rowIndex].Value = form.cb_position.Text;
                chp[ResourceText.Get(3614), rowIndex].Value = form.tb_sdate.Text;
                chp[ResourceText.Get(46220), rowIndex].Value = form.tb_edate.Text;
                chp[ResourceText.Get(46248), rowIndex].Value = form.tb_detail.Text;
            }
        }

        private void SplitStream(object sender, EventArgs e)
        {
            if (chp.CurrentRow == null)
            {
                return;
            }

            // The index is captured before the dialog opens, so the results are written back to
            // the row that was being edited.
            int rowIndex = chp.CurrentRow.Index;
            frm_set_section form = new frm_set_section();
            // Every field the dialog can change is loaded from the current row's cells, using the
            // same column keys that the add handler writes.
            form.row = Conversions.ToString(chp.CurrentRow.Cells[ResourceText.Get(5364)].Value);
            form.prow = prow;
            form.section_id = Conversions.ToString(chp.CurrentRow.Cells[ResourceText.Get(8806)].Value);
            form.position_id = Conversions.ToString(chp.CurrentRow.Cells[ResourceText.Get(12168)].Value);
            form.sdate = Conversions.ToString(chp.CurrentRow.Cells[ResourceText.Get(3614)].Value);
            form.edate = Conversions.ToString(chp.CurrentRow.Cells[ResourceText.Get(46220)].Value);
            form.detail = Conversions.ToString(chp.CurrentRow.Cells[ResourceText.Get(46248)].Value);
            DialogResult dialogResult = form.ShowDialog();
            if (form.ok)
            {
                // On edit the row-marker column is left untouched, unlike the add path, which sets
                // it.
                sessionCollection = ConstantTable.Get(268348) != 0;
                chp[ResourceText.Get(8806), rowIndex].Value = form.cb_section.SelectedValue;
                chp[ResourceText.Get(12168), rowIndex].Value = form.cb_position.SelectedValue;
                chp[ResourceText.Get(3523), rowIndex].Value = form.cb_section.Text;
                chp[ResourceText.Get(50534), rowIndex].Value = form.cb_position.Text;
                chp[ResourceText.Get(3614), rowIndex].Value = form.tb_sdate.Text;
                chp[ResourceText.Get(46220), rowIndex].Value = form.tb_edate.Text;
                chp[ResourceText.Get(46248), rowIndex].Value = form.tb_detail.Text;
            }
        }

        private void RemoveStub(object sender, EventArgs e)
        {
            frm_set_group form = new frm_set_group();
            form.row = ResourceText.Get(307);
            form.prow = prow;
            DialogResult dialogResult = form.ShowDialog();
            if (form.ok)
            {
                sessionCollection = ConstantTable.Get(268352) != 0;
                // This uses the same append pattern as the section grid: the RowCount read before
                // Add is the new row's index, under the same placeholder condition.
                int rowIndex = cib.RowCount;
                int addedRow = cib.Rows.Add();
                cib[ResourceText.Get(5364), rowIndex].Value = ResourceText.Get(307);
                // Group kind and group are each stored as text and as selected value in separate
                // columns, mirroring the section grid's layout.
                cib[ResourceText.Get(1357304), rowIndex].Value = form.cb_group_kind.Text;
                cib[ResourceText.Get(521147), rowIndex].Value = form.cb_group_kind.SelectedValue;
                cib[ResourceText.Get(3523), rowIndex].Value = form.cb_group.Text;
                cib[ResourceText.Get(59475), rowIndex].Value = form.cb_group.SelectedValue;
                cib[ResourceText.Get(3614), rowIndex].Value = form.tb_sdate.Text;
                cib[ResourceText.Get(46220), rowIndex].Value = form.tb_edate.Text;
                cib[ResourceText.Get(46248), rowIndex].Value = form.tb_detail.Text;
            }
        }

        private void FormatForm(object sender, EventArgs e)
        {
            if (cib.CurrentRow == null)
            {
                return;
            }

            int rowIndex = cib.CurrentRow.Index;
            frm_set_group form = new frm_set_group();
            form.prow = prow;
            // The group and group-kind ids are read back from the value columns so the dialog can
            // preselect both combo boxes.
            form.row = Conversions.ToString(cib.CurrentRow.Cells[ResourceText.Get(5364)].Value);
            form.group_id = Conversions.ToString(cib.CurrentRow.Cells[ResourceText.Get(59475)].Value);
            form.group_kind_id = Conversions.ToString(cib.CurrentRow.Cells[ResourceText.Get(521147)].Value);
            form.sdate = Conversions.ToString(cib.CurrentRow.Cells[ResourceText.Get(3614)].Value);
            form.edate = Conversions.ToString(cib.CurrentRow.Cells[ResourceText.Get(46220)].Value);
            form.detail = Conversions.ToString(cib.CurrentRow.Cells[ResourceText.Get(46248)].Value);
            DialogResult dialogResult = form.ShowDialog();
            if (form.ok)
            {
                sessionCollection = ConstantTable.Get(268356) != 0;
                cib[ResourceText.Get(1357304), rowIndex].Value = form.cb_group_kind.Text;
                cib[ResourceText.Get(521147), rowIndex].Value = form.cb_group_kind.SelectedValue;
                cib[ResourceText.Get(3523), rowIndex].Value = form.cb_group.Text;
                cib[ResourceText.Get(59475), rowIndex].Value = form.cb_group.SelectedValue;
                cib[ResourceText.Get(3614), rowIndex].Value = form.tb_sdate.Text;
                cib[ResourceText.Get(46220), rowIndex].Value = form.tb_edate.Text;
                cib[ResourceText.Get(46248), rowIndex].Value = form.tb_detail.Text;
            }
        }

        private void DisableStream(object sender, EventArgs e)
        {
            if (cib.CurrentRow == null)
            {
                return;
            }

            // The row is removed only when the confirmation returns true. With no current row, the
            // handler has already returned.
            if (Dialogs.Confirm(""))
            {
                cib.Rows.RemoveAt(cib.CurrentRow.Index);
            }
        }

        private void QuoteAssistant(object sender, EventArgs e)
        {
            // The started Process is assigned but not otherwise used; the target to start comes
            // from the resource table.
            Process process = Process.Start(ResourceText.Get(1370615));
        }

        private void EditTemplate(object sender, _EventArgs e)
        {
            // The call forwards a null sender and null arguments cast to CAL._EventArgs, so
            // overload resolution picks the handler that takes that type.
            EditTemplate((object) null, (CAL._EventArgs) null);
        }

        private void ListReference(object sender, EventArgs e)
        {
            frm_PrintPreview preview = new frm_PrintPreview();
            // The report parameter string is built by concatenating resource texts with the
            // organisation name from options and the form's prow.
            preview.ShowReport(ResourceText.Get(1370642),
                string.Concat(ResourceText.Get(1370667), options.name_org, ResourceText.Get(1370686), prow));
        }

    }
}
