using System.Windows.Forms;

namespace TimeWork
{
    /// <summary>A grid column whose cells are typed through a mask (MaskedTextBox's mask language,
    /// e.g. "00:00" for a time): the cell's editor is a MaskedTextBox with the column's Mask.</summary>
    public class DataGridViewMaskedTextColumn : DataGridViewColumn
    {
        public DataGridViewMaskedTextColumn() : base(new DataGridViewMaskedTextCell())
        {
        }

        public string Mask { get; set; } = "";
    }

    public class DataGridViewMaskedTextCell : DataGridViewTextBoxCell
    {
        public override System.Type EditType => typeof(DataGridViewMaskedTextEditingControl);

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            var box = (DataGridViewMaskedTextEditingControl)DataGridView.EditingControl;
            box.Mask = (OwningColumn as DataGridViewMaskedTextColumn)?.Mask ?? "";
            box.Text = initialFormattedValue as string ?? "";
        }
    }

    public class DataGridViewMaskedTextEditingControl : MaskedTextBox, IDataGridViewEditingControl
    {
        public DataGridView EditingControlDataGridView { get; set; }
        public object EditingControlFormattedValue { get { return Text; } set { Text = value as string ?? ""; } }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }
        public Cursor EditingPanelCursor => Cursors.IBeam;
        public bool RepositionEditingControlOnValueChange => false;

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle style)
        {
            Font = style.Font;
            ForeColor = style.ForeColor;
            BackColor = style.BackColor;
        }

        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            switch (key & Keys.KeyCode)
            {
                case Keys.Left: case Keys.Right: case Keys.Home: case Keys.End: case Keys.Delete:
                    return true;
                default:
                    return !dataGridViewWantsInputKey;
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context) => Text;
        public void PrepareEditingControlForEdit(bool selectAll) { if (selectAll) SelectAll(); }

        protected override void OnTextChanged(System.EventArgs e)
        {
            EditingControlValueChanged = true;
            EditingControlDataGridView?.NotifyCurrentCellDirty(true);
            base.OnTextChanged(e);
        }
    }
}
