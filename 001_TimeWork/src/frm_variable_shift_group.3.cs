/*
 * Handles user actions on the variable shift group form. A section dialog's confirmed values are
 * concatenated into command text and run through QueueAttribute. A year-month reload keeps the
 * current selection in far, a right-click opens the fam menu, and a column dialog can trigger
 * CleanDirectory. Three handlers end by calling ActionResolverMethodDesigner.EditTemplate with the
 * form. The eyx flag is shared state that turns away nested reloads.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TimeWork
{
	public partial class frm_variable_shift_group : Form
	{
		private void btnSetSectionOther_Click(object sender, EventArgs e)
		{
			// The id is read before the dialog opens; the base_ path reuses it as sectionId, while
			// the other path uses dialog.section_id instead.
			string sectionId = NodeDesigner.EditTemplate(far).ToString();
			frm_set_section_other dialog = new frm_set_section_other();
			dialog.sdate = fal._sdate;
			dialog.edate = fal._edate;
			dialog.section_id = sectionId;
			dialog.ShowDialog();
			// Nothing is written unless the dialog reports ok, and the final call at the end is
			// skipped as well.
			if (!dialog.ok)
				return;

			QueueAttribute db = new QueueAttribute();
			if (dialog.base_)
			{
				DataTable table = db.gye(string.Concat(new string[]
				{
					SelectionInvoker.EditTemplate(1586713), dialog.prow,
					SelectionInvoker.EditTemplate(1586806), dialog.sdate,
					SelectionInvoker.EditTemplate(21825), dialog.edate,
					SelectionInvoker.EditTemplate(4097)
				}));
				// When the query returns rows, the question text goes to
				// ProcessDictionary.EditTemplate, and the follow-up command runs only if that
				// returns true.
				if (table.Rows.Count > 0)
				{
					string question = string.Concat(new string[]
					{
						SelectionInvoker.EditTemplate(1182235), dialog.pname,
						SelectionInvoker.EditTemplate(1586877), fal._month.ToString(),
						SelectionInvoker.EditTemplate(1586932)
					});
					if (ProcessDictionary.EditTemplate(question))
					{
						db.EditTemplate(string.Concat(new string[]
						{
							SelectionInvoker.EditTemplate(1587053), dialog.prow,
							SelectionInvoker.EditTemplate(75035), dialog.sdate,
							SelectionInvoker.EditTemplate(4097)
						}), WindowDictionary.EditTemplate(428512) != 0);
					}
				}
				// The writes below run only when the ezd lookup for this prow finds no match, so
				// an existing entry is left as it is.
				if (ezd.Select(SelectionInvoker.EditTemplate(1243731) + dialog.prow).Length == 0)
				{
					db.EditTemplate(string.Concat(new string[]
					{
						SelectionInvoker.EditTemplate(1587172), dialog.prow,
						SelectionInvoker.EditTemplate(12424), dialog.sdate,
						SelectionInvoker.EditTemplate(1303032), sectionId,
						SelectionInvoker.EditTemplate(165521), dialog.position_id,
						SelectionInvoker.EditTemplate(3934)
					}), WindowDictionary.EditTemplate(428560) != 0);
					db.EditTemplate(SelectionInvoker.EditTemplate(1587336) + dialog.prow + SelectionInvoker.EditTemplate(1587437), WindowDictionary.EditTemplate(428564) != 0);
					table = db.gye(SelectionInvoker.EditTemplate(1587464) + dialog.prow + SelectionInvoker.EditTemplate(1587581));
					// Pairs each row with the next, taking one value from row i+1 and another from
					// row i. For example, 4 rows yield 3 commands, and 0 or 1 row yields none.
					for (int i = 0; i + 1 < table.Rows.Count; i++)
					{
						db.EditTemplate(SelectionInvoker.EditTemplate(13174)
							+ table.Rows[i + 1][SelectionInvoker.EditTemplate(3614)].ToString()
							+ SelectionInvoker.EditTemplate(5337)
							+ table.Rows[i][SelectionInvoker.EditTemplate(5364)].ToString(),
							WindowDictionary.EditTemplate(428576) != 0);
					}
					MethodStack.EditTemplate();
				}
			}
			else if (ezd.Select(SelectionInvoker.EditTemplate(1243731) + dialog.prow).Length == 0)
			{
				// Without base_, a single command uses both dates and dialog.section_id, again
				// only when ezd has no match for prow.
				db.EditTemplate(string.Concat(new string[]
				{
					SelectionInvoker.EditTemplate(1587644), dialog.prow,
					SelectionInvoker.EditTemplate(12424), dialog.sdate,
					SelectionInvoker.EditTemplate(43328), dialog.edate,
					SelectionInvoker.EditTemplate(21410), dialog.section_id,
					SelectionInvoker.EditTemplate(2240), dialog.position_id,
					SelectionInvoker.EditTemplate(975719)
				}), WindowDictionary.EditTemplate(428640) != 0);
			}
			ActionResolverMethodDesigner.EditTemplate(this);
		}

		private void yearMonth_load_OnClick(object sender, uctr_year_month._EventArgs e)
		{
			// eyx stays true during the reload, so a nested call returns at once.
			if (eyx)
				return;

			// The selection is saved before EditTemplate reloads and is restored afterwards only
			// if one existed.
			string selected = "";
			if (NodeDesigner.EditTemplate(far) != null)
				selected = NodeDesigner.EditTemplate(far).ToString();
			eyx = true;
			EditTemplate();
			if (selected != "")
				EmulatorTree.EditTemplate(far, selected);
			eyx = false;
			ActionResolverMethodDesigner.EditTemplate(this);
		}

		private void sectionPosition_SelectedIndexChanged(object sender, CBT._EventArgs e)
		{
			ActionResolverMethodDesigner.EditTemplate(this);
		}

		private void grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				// Subtracting the menu width puts its right edge at the cursor.
				fam.Show(Cursor.Position.X - fam.Size.Width, Cursor.Position.Y);
			}
		}

		private void btnGridColumns_Click(object sender, EventArgs e)
		{
			frm_dgv_column columns = new frm_dgv_column();
			columns.name_grid = SelectionInvoker.EditTemplate(1587808);
			columns.grid = FileSite.EditTemplate(ezj);
			columns.ShowDialog();
			// CleanDirectory runs only when the column dialog reports ok.
			if (columns.ok)
				CleanDirectory();
		}

		protected override void Dispose(bool disposing)
		{
			// ezg is released only on explicit disposal, not from a finalizer.
			if (disposing && ezg != null)
			{
				ezg.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
