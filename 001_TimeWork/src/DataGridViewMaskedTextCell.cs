using System.Windows.Forms;

namespace TimeWork
{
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
}
