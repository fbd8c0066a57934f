/*
 * A DataGridView text cell with the same three properties as the shift cell but a simpler Paint.
 * After forwarding all Paint arguments and the cell to a helper, it places one Rectangle at fixed
 * offsets from cellBounds. It then makes a single call with a Font and that Rectangle when the
 * cell yields a non-null value.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TimeWork
{
	public class CellShift2 : DataGridViewTextBoxCell
	{
		public string _shift_kind { get; set; }

		public string _other_section { get; set; }

		public Rectangle _location { get; set; }

		protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
		{
			DeploymentConverter.EditTemplate(this, graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
			Rectangle location = default(Rectangle);
			MemorySite.EditTemplate(ref location, AddinScope.EditTemplate(ref cellBounds) + WindowDictionary.EditTemplate(114660), ControlSerializer.EditTemplate(ref cellBounds) - WindowDictionary.EditTemplate(114664), WindowDictionary.EditTemplate(114668), WindowDictionary.EditTemplate(114672));
			Font font = AssemblySite.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(114676), (FontStyle)WindowDictionary.EditTemplate(114680), (GraphicsUnit)WindowDictionary.EditTemplate(114684));
			// With a null result, nothing is drawn after the forwarded call, and unlike the other
			// cells no StringFormat is built.
			if (MenuItemService.EditTemplate(this) != null)
			{
				ToolboxList.EditTemplate(graphics, MenuItemService.EditTemplate(this), font, ActionSet.EditTemplate(ConfigSet.EditTemplate()), PartitionFactory.EditTemplate(location));
			}
		}
	}
}
