/*
 * A sealed DataGridView column whose constructor hands a new CellShift2 to a helper and then
 * passes a constant-derived flag.
 */
using System.Windows.Forms;

namespace TimeWork
{
	public sealed class ColumnShift2 : DataGridViewColumn
	{
		public ColumnShift2()
		{
			DialogService.EditTemplate(this, new CellShift2());
			AspectTree.EditTemplate(this, WindowDictionary.EditTemplate(114656) != 0);
		}
	}
}
