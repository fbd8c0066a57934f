/*
 * A DataGridView text cell with two string properties and a Rectangle property, whose Paint
 * override picks one of three layouts by comparing a value from the cell with three fixed numbers.
 * After forwarding all Paint arguments and the cell to a helper, it builds one Rectangle, one Font
 * and one StringFormat and reuses them across calls, moving the Rectangle between them rather than
 * creating new ones. The first layout passes a whole value in one box. The other two pass two or
 * three single characters taken from that value, each in a box cx wide and cy tall, stacked one
 * under another.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TimeWork
{
	public class CellShift : DataGridViewTextBoxCell
	{
		public string _shift_kind { get; set; }

		public string _other_section { get; set; }

		public Rectangle _location { get; set; }

		protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
		{
			DeploymentConverter.EditTemplate(this, graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
			Rectangle location = default(Rectangle);
			// Every branch below resets location before passing it on, so this first value is
			// never the one that gets used.
			MemorySite.EditTemplate(ref location, AddinScope.EditTemplate(ref cellBounds), ControlSerializer.EditTemplate(ref cellBounds), WindowDictionary.EditTemplate(114552), WindowDictionary.EditTemplate(114556));
			Font font = AssemblySite.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(114560), (FontStyle)WindowDictionary.EditTemplate(114564), (GraphicsUnit)WindowDictionary.EditTemplate(114568));
			StringFormat stringFormat = PageScope.EditTemplate();
			MenuItemConverter.EditTemplate(stringFormat, (StringAlignment)WindowDictionary.EditTemplate(114572));
			VectorSerializer.EditTemplate(stringFormat, (StringAlignment)WindowDictionary.EditTemplate(114576));
			// cx and cy are the width and height of each box below; with cy = 10, the stacked
			// boxes start at offsets 0, 10 and 10 times the constant in the third branch.
			int cx = WindowDictionary.EditTemplate(114580);
			int cy = WindowDictionary.EditTemplate(114584);
			// If the helper yields null for this cell, Paint stops after the forwarded call.
			if (NodeTable.EditTemplate(this) != null)
			{
				// Each comparison queries the helper again, and the three constants are tried in
				// order; a value matching none of them draws nothing more.
				if (StoreEditor.EditTemplate(NodeTable.EditTemplate(this)) == WindowDictionary.EditTemplate(114588))
				{
					// The fifth argument scales with the number of boxes: cy plus a constant here,
					// and a constant multiple of cy plus a constant in the next two branches.
					ToolboxDesigner.EditTemplate(graphics, DeploymentInvoker.EditTemplate(), AddinScope.EditTemplate(ref cellBounds) + WindowDictionary.EditTemplate(114592), ControlSerializer.EditTemplate(ref cellBounds), cx, cy + WindowDictionary.EditTemplate(114596));
					MemorySite.EditTemplate(ref location, AddinScope.EditTemplate(ref cellBounds), ControlSerializer.EditTemplate(ref cellBounds), cx, cy);
					AddinService.EditTemplate(graphics, NodeTable.EditTemplate(this), font, ActionSet.EditTemplate(ConfigSet.EditTemplate()), PartitionFactory.EditTemplate(location), stringFormat);
					return;
				}
				if (StoreEditor.EditTemplate(NodeTable.EditTemplate(this)) == WindowDictionary.EditTemplate(114600))
				{
					ToolboxDesigner.EditTemplate(graphics, DeploymentInvoker.EditTemplate(), AddinScope.EditTemplate(ref cellBounds) + WindowDictionary.EditTemplate(114604), ControlSerializer.EditTemplate(ref cellBounds), cx, WindowDictionary.EditTemplate(114608) * cy + WindowDictionary.EditTemplate(114612));
					MemorySite.EditTemplate(ref location, AddinScope.EditTemplate(ref cellBounds), ControlSerializer.EditTemplate(ref cellBounds), cx, cy);
					// A single character is taken from the value at a fixed position and passed by
					// ref to a helper before each call, so each box receives one character.
					char c = ActivatorEventArgs.EditTemplate(NodeTable.EditTemplate(this), WindowDictionary.EditTemplate(114616));
					AddinService.EditTemplate(graphics, ConditionResolver.EditTemplate(ref c), font, ActionSet.EditTemplate(ConfigSet.EditTemplate()), PartitionFactory.EditTemplate(location), stringFormat);
					// Keeps x, width and height and moves down by cy, so the second box sits
					// directly below the first.
					MemorySite.EditTemplate(ref location, AddinScope.EditTemplate(ref cellBounds), ControlSerializer.EditTemplate(ref cellBounds) + cy, cx, cy);
					c = ActivatorEventArgs.EditTemplate(NodeTable.EditTemplate(this), WindowDictionary.EditTemplate(114620));
					AddinService.EditTemplate(graphics, ConditionResolver.EditTemplate(ref c), font, ActionSet.EditTemplate(ConfigSet.EditTemplate()), PartitionFactory.EditTemplate(location), stringFormat);
					return;
				}
				if (StoreEditor.EditTemplate(NodeTable.EditTemplate(this)) == WindowDictionary.EditTemplate(114624))
				{
					ToolboxDesigner.EditTemplate(graphics, DeploymentInvoker.EditTemplate(), AddinScope.EditTemplate(ref cellBounds) + WindowDictionary.EditTemplate(114628), ControlSerializer.EditTemplate(ref cellBounds), cx, WindowDictionary.EditTemplate(114632) * cy + WindowDictionary.EditTemplate(114636));
					MemorySite.EditTemplate(ref location, AddinScope.EditTemplate(ref cellBounds), ControlSerializer.EditTemplate(ref cellBounds), cx, cy);
					char c = ActivatorEventArgs.EditTemplate(NodeTable.EditTemplate(this), WindowDictionary.EditTemplate(114640));
					AddinService.EditTemplate(graphics, ConditionResolver.EditTemplate(ref c), font, ActionSet.EditTemplate(ConfigSet.EditTemplate()), PartitionFactory.EditTemplate(location), stringFormat);
					MemorySite.EditTemplate(ref location, AddinScope.EditTemplate(ref cellBounds), ControlSerializer.EditTemplate(ref cellBounds) + cy, cx, cy);
					c = ActivatorEventArgs.EditTemplate(NodeTable.EditTemplate(this), WindowDictionary.EditTemplate(114644));
					AddinService.EditTemplate(graphics, ConditionResolver.EditTemplate(ref c), font, ActionSet.EditTemplate(ConfigSet.EditTemplate()), PartitionFactory.EditTemplate(location), stringFormat);
					// The third box is offset by cy times a constant rather than by twice cy, so
					// its spacing follows that constant.
					MemorySite.EditTemplate(ref location, AddinScope.EditTemplate(ref cellBounds), ControlSerializer.EditTemplate(ref cellBounds) + cy * WindowDictionary.EditTemplate(114648), cx, cy);
					c = ActivatorEventArgs.EditTemplate(NodeTable.EditTemplate(this), WindowDictionary.EditTemplate(114652));
					// This branch has no return, but nothing follows it, so Paint ends here as
					// well.
					AddinService.EditTemplate(graphics, ConditionResolver.EditTemplate(ref c), font, ActionSet.EditTemplate(ConfigSet.EditTemplate()), PartitionFactory.EditTemplate(location), stringFormat);
				}
			}
		}
	}
}
