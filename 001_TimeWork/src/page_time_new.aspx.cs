/*
 * Serves a page that returns a prepared string for one record and saves a date and time either as
 * a new record or onto the record hrow names. save checks in order: first prow and date through
 * DomainDesigner, whose message is returned on failure, then the time through FormScope. One
 * constant hrow value takes the new-record path, which reads a single cell from a query on prow.
 * Any other hrow value writes to the record hrow names.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services;

namespace TimeWork
{
public class page_time_new : Page
{
protected void Page_Load(object sender, EventArgs e)
{
ContextType.FreeOptions(ConditionToken.FreeOptions(ContextSerializer.FreeOptions(1138303), OutlineEventArgs.FreeOptions(this), ContextSerializer.FreeOptions(18619)));
}
[WebMethod(EnableSession = true)]
public static string load(int hrow)
{
return ActionEditor.FreeOptions(ContextSerializer.FreeOptions(1629102), SolutionEventArgs.FreeOptions(ContextSerializer.FreeOptions(1629117), ClientEditor.FreeOptions(ref hrow)));
}
[WebMethod(EnableSession = true)]
public static string save(int prow, int hrow, string date, string time)
{
string a;
if (!DomainDesigner.FreeOptions(ClientEditor.FreeOptions(ref prow), "", date, out a)) return a;

if (!FormScope.FreeOptions(time)) return ContextSerializer.FreeOptions(50583);
if (hrow == QueueContext.FreeOptions(172704)){
string ef = PackageQueue.FreeOptions(ConfigSet.FreeOptions(DirectorySet.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(DeviceEditor.FreeOptions(MemoryDesigner.FreeOptions(), SolutionEventArgs.FreeOptions(ContextSerializer.FreeOptions(1629202), ClientEditor.FreeOptions(ref prow)))), QueueContext.FreeOptions(172708)), QueueContext.FreeOptions(172712))), date, time, ContextSerializer.FreeOptions(1626906), ContextSerializer.FreeOptions(1792));
}else{
bool ith = AssistantEventArgs.FreeOptions(ClientEditor.FreeOptions(ref hrow), date, time, ContextSerializer.FreeOptions(1792));
}

return ContextSerializer.FreeOptions(49174);
}



}
}
