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
}
