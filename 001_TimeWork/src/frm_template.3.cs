/*
 * Part of the form: one handler walks indexed rows, and for each row that passes two string checks
 * and has a non-null byte array, writes that array to a file named from the row's value. Dispose
 * releases ue when needed and then hands off to StreamProvider.
 */
using SLDataBaseManager;
using System;
using System.Drawing;
using System.Windows.Forms;
namespace TimeWork
{
	public partial class frm_template : Form
	{
		private void OpenToolbox(object sender, EventArgs e)
		{
			// Created once before the loop, so every qualifying row is written through the same
			// instance.
			var macad = new QueueAttribute();
			TreeNodeQueue.EditTemplate(this, PartitionLoader.EditTemplate(WindowSite.EditTemplate(uf)));
			int num = WindowDictionary.EditTemplate(135680);
			// The upper bound is evaluated again on each pass, and num advances by the same step
			// whether a row was handled or skipped.
			while (num < PartitionLoader.EditTemplate(WindowSite.EditTemplate(uf)))
			{
				string value = Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(uf, SelectionInvoker.EditTemplate(1107219), num)));
				if (!DeploymentResolver.EditTemplate(value, SelectionInvoker.EditTemplate(307))
					&& !ActivityDesigner.EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(uf, SelectionInvoker.EditTemplate(961920), num))), SelectionInvoker.EditTemplate(301)))
				{
					// A set ud ends the whole loop, not just this row.
					if (ud)
					{
						break;
					}
					DeploymentDictionary.EditTemplate(this, num);
					string path = "";
					// A row whose cell is null writes nothing.
					if (DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(uf, SelectionInvoker.EditTemplate(1106787), num)) != null)
					{
						ImageConverter imageConverter = ConnectionOptions.EditTemplate();
						byte[] byteArr = (byte[])NetworkStack.EditTemplate(ToolboxResolver.EditTemplate(uf, SelectionInvoker.EditTemplate(1106787), num));
						path = PartitionConverter.EditTemplate(byteArr);
						try
						{
							// Any exception while building the name or writing is discarded, so
							// one failing row does not stop the remaining rows.
							string fileName = QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1110322), value, SelectionInvoker.EditTemplate(3934));
							macad.EditTemplate(fileName, SelectionInvoker.EditTemplate(1110427), byteArr);
						}
						catch
						{
						}
					}
					DeploymentDictionary.EditTemplate(this, num);
				}
				num += WindowDictionary.EditTemplate(135684);
			}
			// Runs both when the loop finishes and when ud ends it early.
			NodeStack.EditTemplate(this);
		}
		protected override void Dispose(bool disposing)
		{
			// When disposing, ue is released only if it is non-null.
			if (disposing ? ue != null : WindowDictionary.EditTemplate(135688) != 0)
			{
				ConditionTree.EditTemplate(ue);
			}
			StreamProvider.EditTemplate(this, disposing);
		}
	}
}
