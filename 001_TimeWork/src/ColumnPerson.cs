/*
 * A sealed DataGridView column whose constructor hands a new CellPerson to a helper and then
 * passes a flag made from a constant.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TimeWork
{
	public sealed class ColumnPerson : DataGridViewColumn
	{
		public ColumnPerson()
		{
			DialogService.EditTemplate(this, new CellPerson());
			AspectTree.EditTemplate(this, WindowDictionary.EditTemplate(114688) != 0);
		}
	}
}
