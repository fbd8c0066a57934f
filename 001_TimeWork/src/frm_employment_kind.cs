/*
 * Manages employment kinds and the people under each. The left grid lists rows from
 * employment_kind, and the right grid lists the employment_view rows of the selected kind. Toolbar
 * buttons and grid double-clicks open modal dialogs, and a grid is reloaded only when the dialog's
 * public ok flag is true. The person grid's context menu either issues new rulings for the
 * selected people or deletes each person's latest employment. Most handlers read the kind id from
 * the kind grid's current row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace TimeWork
{
	public partial class frm_employment_kind : Form
	{
		public static string select_employment_kind_id = "";
		string sessionCollection = "";
		/// <summary>
		/// True only while LoadEmploymentKinds replaces the kind grid's data source.
		/// </summary>
		bool loading = false;

		void Button1_Click(object a, EventArgs b)
		{
			frm_new_employment c = new frm_new_employment();
			DialogResult h = c.ShowDialog();
			if (c.ok)
				LoadEmploymentKinds();
		}

		void LoadEmploymentKinds()
		{
			MSSQL e = new MSSQL();
			int g = 0;
			// Keeps the selected row index across the rebind, or 0 when no row is current.
			if (dg_body.CurrentRow != null) g = dg_body.CurrentRow.Index;
			loading = true;
			dg_body.DataSource = e.Select("select id, is_ended, name from employment_kind order by name");
			dg_body.Columns["id"].Visible = false;
			dg_body.Columns["is_ended"].Visible = false;
			dg_body.Columns["name"].HeaderText = "نوع استخدام";
			loading = false;
			try
			{
				// An index past the new row count throws, and the empty catch ignores it. For
				// example, row 5 was remembered but a delete left only 5 rows.
				dg_body["name", g].Selected = true;
			}
			catch
			{
			}

			// Calls the kind grid's selection-change handler directly, after the rebind has
			// finished.
			CloneSymbol(null, null);
		}

		void LoadPersons(string a)
		{
			MSSQL b = new MSSQL();
			string h = "";
			if ((CheckBoxSubst.Checked == false))
			{
				// When the box is unchecked, only rows for main.YearMonth are listed. When it is
				// checked, no period filter is added.
				h = " and year_month = '" + main.YearMonth + "'";
			}

			DataTable i = b.Select(string.Concat(new string[] {
				"select code, id, name, person_id from employment_view where employment_kind_id = '",
				(a ?? "").Replace("'", "''"),
				"'",
				h,
				" order by name"}));
			dg_person.DataSource = i;
			dg_person.Columns["code"].HeaderText = "کد";
			// The code column is shown only when the app_advance option is on.
			dg_person.Columns["code"].Visible = system.option.app_advance;
			dg_person.Columns["person_id"].Visible = false;
			dg_person.Columns["id"].HeaderText = "شماره";
			dg_person.Columns["id"].Width = 80;
			dg_person.Columns["name"].HeaderText = "نام و نام خانوادگی";
			dg_person.Columns["name"].Width = 200;
			int count = dg_person.RowCount;
			dg_head.Text = "تعداد: " + count.ToString();
		}

		void Button3_Click(object a, EventArgs b)
		{
			if (dg_body.CurrentRow == null) return;
			string c = Convert.ToString(dg_body.CurrentRow.Cells[0].Value);
			// A row with an empty id is ignored.
			if (c == "") return;
			if (Messages.Confirm("") == false) return;
			string d = MSSQL.DeleteRecord("employment_kind", c, "id");
			// An empty string from DeleteRecord counts as success. Any other text is shown, and
			// then the reassignment dialog opens for the same kind.
			if (d == "")
			{
				LoadEmploymentKinds();
			}
			else
			{
				MessageBox.Show(d);
				frm_change_employment_delete ld = new frm_change_employment_delete();
				ld.employment_kind_id = c;
				DialogResult sd = ld.ShowDialog();
				if (ld.ok) LoadPersons(c);
			}
		}

		private void dg_person_CellDoubleClick(object a, DataGridViewCellEventArgs b)
		{
			if (b.RowIndex == -1) return;
			// Reads person_id from the current row, which the double-click has just selected. The
			// main form is then refreshed and this form closes.
			main.personel_.prow = Convert.ToString(dg_person["person_id", dg_person.CurrentRow.Index].Value).Trim();
			main.RefreshPersonel();
			Close();
		}

		private void dg_body_CellDoubleClick(object a, DataGridViewCellEventArgs b)
		{
			if (b.RowIndex == -1) return;
			frm_new_employment c = new frm_new_employment();
			c.edit_code = Convert.ToString(dg_body["id", b.RowIndex].Value);
			DialogResult v = c.ShowDialog();
			if (c.ok)
				LoadEmploymentKinds();
		}

		void Button2_Click(object a, EventArgs b)
		{
			if (dg_body.CurrentCell == null) return;
			// Reuses the double-click handler with the current cell's position. That handler does
			// not read the sender.
			dg_body_CellDoubleClick(null, new DataGridViewCellEventArgs(dg_body.CurrentCell.ColumnIndex, dg_body.CurrentCell.RowIndex));
		}

		void Button4_Click(object a, EventArgs b)
		{
			if (dg_body.CurrentRow == null) return;
			frm_change_employment c = new frm_change_employment();
			c.employment_id = Convert.ToString(dg_body.CurrentRow.Cells["id"].Value);
			// An empty list is passed here. The context menu instead passes the selected person
			// ids.
			c.list_prow = "";
			DialogResult v = c.ShowDialog();
			if (c.ok == false) return;
			LoadPersons(c.employment_id);
			main.RefreshPersonel();
			MessageBox.Show("عملیات با موفقیت انجام شد");
		}

		void m_menuNew_Click(object a, EventArgs b)
		{
			if (dg_person.SelectedRows.Count == 0) return;
			string c = "";
			for (int d = 0; d < dg_person.SelectedRows.Count; d++)
			{
				c = c + "," + Convert.ToString(dg_person.SelectedRows[d].Cells["person_id"].Value);
			}

			// The loop builds ",12,15", so dropping the first character gives "12,15".
			c = c.Remove(0, 1);
			frm_change_employment sd = new frm_change_employment();
			sd.employment_id = Convert.ToString(dg_body.CurrentRow.Cells["id"].Value);
			sd.list_prow = c;
			DialogResult id = sd.ShowDialog();
			if (sd.ok == false) return;
			LoadPersons(sd.employment_id);
			main.RefreshPersonel();
			MessageBox.Show("عملیات با موفقیت انجام شد");
		}

		void m_menuDelete_Click(object a, EventArgs b)
		{
			if (dg_person.SelectedRows.Count == 0) return;
			if (Messages.Confirm("") == false) return;
			MSSQL c = new MSSQL();
			int d = 0;
			int i = 0;
			while (i < dg_person.SelectedRows.Count)
			{
				string j = Convert.ToString(dg_person.SelectedRows[i].Cells["person_id"].Value);
				// Only the employment with the highest id is removed for each person: first its
				// detail rows, then the row itself. d counts the people that had one.
				DataTable l = c.Select("select top 1 id from employment where person_id = '" + j.Replace("'", "''") + "' order by id desc");
				if (l.Rows.Count > 0)
				{
					DataTable ld = c.Select("delete from employment_detail where employment_id = " + Convert.ToString(l.Rows[0]["id"]));
					DataTable sd = c.Select("delete from employment where id = " + Convert.ToString(l.Rows[0]["id"]));
					d += 1;
				}
				i += 1;
			}

			if (d == 0)
			{
				MessageBox.Show("حکمی برای حذف یافت نشد");
			}
			else
			{
				// Reloads the person list through the selection handler so that the current filter
				// is kept.
				CloneSymbol(null, null);
				main.RefreshPersonel();
				MessageBox.Show("تعداد " + d.ToString() + " حکم حذف شد");
			}
		}

		void CheckBoxSubst_CheckStateChanged(object a, CHB._EventArgs b)
		{
			CloneSymbol(null, null);
		}

		void btnPrior_Click(object a, EventArgs b)
		{
			if (dg_body.CurrentRow == null) return;
			frm_textbox c = new frm_textbox();
			c.input_text = "";
			c.caption = "";
			c.title = "نام جدید";
			DialogResult v = c.ShowDialog();
			if (c.ok == false) return;
			string d = Convert.ToString(dg_body.CurrentRow.Cells["id"].Value);
			MSSQL e = new MSSQL();
			bool h;
			string i;
			h = e.UpdateField("employment_kind", "id", "name", c.input_text, d, out i);
			if (h == false)
			{
				MessageBox.Show(i);
			}
			else
			{
				// After a rename, the form's Load handler runs again.
				EditTemplate(null, null);
				MessageBox.Show("عملیات با موفقیت انجام شد");
			}
		}

		void Button5_Click(object a, EventArgs b)
		{
			if (dg_body.CurrentRow == null) return;
			string c = Convert.ToString(dg_body.CurrentRow.Cells[0].Value);
			frm_change_employment_delete d = new frm_change_employment_delete();
			d.Text = "حذف نوع استخدام: " + Convert.ToString(dg_body.CurrentRow.Cells["name"].Value);
			d.employment_kind_id = c;
			DialogResult da = d.ShowDialog();
			if (d.ok) LoadPersons(c);
		}

		private void dg_body_CellFormatting(object a, DataGridViewCellFormattingEventArgs b)
		{
			// Kinds whose is_ended value is "1" are tinted in every cell.
			if (Convert.ToString(dg_body["is_ended", b.RowIndex].Value) == "1")
			{
				b.CellStyle.BackColor = Color.MistyRose;
				b.CellStyle.ForeColor = Color.SaddleBrown;
			}
		}
	}
}
