/*
 * A sealed DataGridView column whose constructor hands a new CellShift to a helper and then passes
 * a flag made from a constant.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TimeWork
{
	public sealed class ColumnShift : DataGridViewColumn
	{
		public ColumnShift()
		{
			DialogService.EditTemplate(this, new CellShift());
			AspectTree.EditTemplate(this, WindowDictionary.EditTemplate(114548) != 0);
		}
	}
}
