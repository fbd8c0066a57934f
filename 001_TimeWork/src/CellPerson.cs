/*
 * A DataGridView text cell that carries a string, a Color and an Image, and overrides Paint to add
 * its own drawing in steps that all take their positions from cellBounds. Paint first hands every
 * one of its own arguments, plus the cell itself, to one helper. It then makes a call built from
 * cellBounds edges and fixed numbers, and runs two more steps, each only when a helper queried
 * with this cell returns non-null.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TimeWork
{
	public class CellPerson : DataGridViewTextBoxCell
	{
		public string _name { get; set; }

		public Color _color { get; set; }

		public Image _image { get; set; }

		/// <summary>
		/// Every position below is cellBounds plus or minus fixed numbers, so the drawing follows
		/// whatever rectangle the grid passes in for this row.
		/// </summary>
		protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
		{
			DeploymentConverter.EditTemplate(this, graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
			ConnectionEventArgs.EditTemplate(graphics, ActionSet.EditTemplate(WindowTable.EditTemplate(this)), AddinScope.EditTemplate(ref cellBounds) + SymbolCollection.EditTemplate(ref cellBounds) - WindowDictionary.EditTemplate(114692), ControlSerializer.EditTemplate(ref cellBounds), WindowDictionary.EditTemplate(114696), ViewList.EditTemplate(ref cellBounds) - WindowDictionary.EditTemplate(114700));
			// Runs only when the helper returns non-null for this cell; otherwise no Font,
			// Rectangle or StringFormat is created at all.
			if (ActivityFactory.EditTemplate(this) != null)
			{
				Font font = AssemblySite.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(114704), (FontStyle)WindowDictionary.EditTemplate(114708), (GraphicsUnit)WindowDictionary.EditTemplate(114712));
				Rectangle rect = default(Rectangle);
				MemorySite.EditTemplate(ref rect, AddinScope.EditTemplate(ref cellBounds) + WindowDictionary.EditTemplate(114716), ControlSerializer.EditTemplate(ref cellBounds) + WindowDictionary.EditTemplate(114720), SymbolCollection.EditTemplate(ref cellBounds) - WindowDictionary.EditTemplate(114724), WindowDictionary.EditTemplate(114728));
				StringFormat stringFormat = PageScope.EditTemplate();
				MenuItemConverter.EditTemplate(stringFormat, (StringAlignment)WindowDictionary.EditTemplate(114732));
				AddinService.EditTemplate(graphics, ActivityFactory.EditTemplate(this), font, ActionSet.EditTemplate(FileService.EditTemplate()), PartitionFactory.EditTemplate(rect), stringFormat);
			}
			// Skipped when this helper yields null, so such a cell paints only the earlier steps.
			if (VectorFactory.EditTemplate(this) != null)
			{
				ContextTable.EditTemplate(graphics, VectorFactory.EditTemplate(this), AddinScope.EditTemplate(ref cellBounds) + WindowDictionary.EditTemplate(114736), ControlSerializer.EditTemplate(ref cellBounds) + WindowDictionary.EditTemplate(114740), WindowDictionary.EditTemplate(114744), WindowDictionary.EditTemplate(114748));
			}
		}
	}
}
