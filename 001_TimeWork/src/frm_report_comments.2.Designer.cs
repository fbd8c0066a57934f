using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TimeWork
{
    partial class frm_report_comments
    {
        private void frm_report_comments_Load(object sender, EventArgs e)
        {
        }

        private void UpdateTab(object sender, EventArgs e)
        {
            if (dataGVResult.CurrentRow == null)
                return;
            string commentId = Convert.ToString(dataGVResult.CurrentRow.Cells["CommentId"].Value);
            frm_comment frm_comment = new frm_comment();
            frm_comment.prow = Convert.ToString(dataGVResult.CurrentRow.Cells["@4\x0E\x18\x05\t\x16"].Value);
            frm_comment.date = Convert.ToString(dataGVResult.CurrentRow.Cells["@\u001d\x1A\a\x03\x17\r"].Value);
            DialogResult dr = frm_comment.ShowDialog();
            if (frm_comment.ok)
                rootId.Select("" + commentId)[0][".18*"] = frm_comment.comment;
        }

        private void CreateNewTab(object sender, EventArgs e)
        {
            frm_comment_new addModule = new frm_comment_new();
            DialogResult dr = addModule.ShowDialog();
        }

        private void dataGVResult_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.AliceBlue;
        }

        #region SetToolStrip

        private void btnExel_Click(object sender, EventArgs e)
        {
            Builder.CleanDirectory(LineFactory.EditTemplate(), dataGVResult, "", "", "", this.Text, Filter, "", false);
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (frm_select_person.row_list.Rows.Count == 0 || frm_select_person.selected_prow == null)
                FilterTree(null, null);
            if (frm_select_person.row_list.Rows.Count == 0 || frm_select_person.selected_prow == null)
            {
                this.Cursor = Cursors.Default;
                return;
            }
            string x_beg;
            string y_end;
            if (!range1.EditTemplate(out x_beg, out y_end))
            {
                this.Cursor = Cursors.Default;
                return;
            }
            Filter = range1.EditTemplate();
            QueueAttribute expressions = new QueueAttribute();
            string[] queryParts = new string[7];
            queryParts[0] = ".1333";
            queryParts[1] = frm_select_person.selected_prow_2;
            queryParts[2] = ".1236+2^";
            queryParts[3] = x_beg.Replace("'", "''");
            queryParts[4] = ".19*";
            queryParts[5] = y_end.Replace("'", "''");
            queryParts[6] = ".235++1";
            rootId = expressions.gye(string.Concat(queryParts));
            dataGVResult.DataSource = rootId;
            dataGVResult.Columns["CommentId"].Visible = false;
            dataGVResult.Columns["@4\x0E\x18\x05\t\x16"].Visible = false;
            dataGVResult.Columns[""].Width = 100;
            dataGVResult.Columns[".18*"].Width = 400;
            if (rootId.Rows.Count > 0)
                dataGVResult[0, 0].Selected = false;
            this.Cursor = Cursors.Default;
        }

        private void FilterTree(object sender, EventArgs e)
        {
            frm_select_person openface = new frm_select_person();
            DialogResult dr = openface.ShowDialog();
            int count = frm_select_person.row_list.Rows.Count;
            btnSearchPersonnel.Text = string.Concat("", count.ToString(), "");
        }

        #endregion

        #region Tabs

        private void DeleteTab(object sender, EventArgs e)
        {
            if (dataGVResult.CurrentRow == null)
                return;
            if (EmulatorDictionary.EditTemplate(""))
            {
                string commentId = Convert.ToString(dataGVResult.CurrentRow.Cells["CommentId"].Value);
                QueueAttribute syntaxInfo = new QueueAttribute();
                int status = syntaxInfo.EditTemplate("" + commentId.Replace("'", "''"), false);
                rootId.Rows.Remove(rootId.Select("" + commentId)[0]);
                MethodStack.EditTemplate();
            }
        }
        #endregion
    }
}
