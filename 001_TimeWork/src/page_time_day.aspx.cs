/*
 * Serves a day view through page methods that return strings and string arrays built from query
 * results. load_day checks the requested date and may shift it, then fills a fixed-size result
 * array that starts with defaults. It builds one text block from a per-row query grouped on one
 * column and a second block from the distinct values seen in those rows, which it labels from a
 * separate table. load_prow builds the same kind of entries for a single group picked by prow on a
 * date. Both methods pad each group to a fixed number of entries so every group comes out with the
 * same shape.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services;

namespace TimeWork
{
public class page_time_day : Page
{
protected void Page_Load(object sender, EventArgs e)
{
ContextType.FreeOptions(ConditionToken.FreeOptions(ContextSerializer.FreeOptions(1138303), OutlineEventArgs.FreeOptions(this), ContextSerializer.FreeOptions(18619)));
}
[WebMethod(EnableSession = true)]
public static string load()
{
return ProjectLayout.FreeOptions();
}
[WebMethod(EnableSession = true)]
public static string[] load_day(string date, int np)
{
// r holds the default answer and ar is the same array, so every write through ar also changes r,
// and a date that fails the check returns these defaults untouched.
string[] r = DockingPaneList.FreeOptions(QueueContext.FreeOptions(172260));
r[QueueContext.FreeOptions(172264)] = ContextSerializer.FreeOptions(1108);
r[QueueContext.FreeOptions(172268)] = ""; 
r[QueueContext.FreeOptions(172272)] = ContextSerializer.FreeOptions(1792);
r[QueueContext.FreeOptions(172276)] = ""; 
r[QueueContext.FreeOptions(172280)] = ""; 
string[] ar = r;
if (!ToolboxScope.FreeOptions(date)) return ar;
// np picks one of two transforms of the date, and any other np value keeps the date as sent.
if (np == QueueContext.FreeOptions(172284)) date = TextFileHelper.FreeOptions(date);
if (np == QueueContext.FreeOptions(172288)) date = PageContext.FreeOptions(date);
ar[QueueContext.FreeOptions(172292)] = date;  
ar[QueueContext.FreeOptions(172296)] = PaneType.FreeOptions(date);
// Only qdate, with apostrophes doubled, goes into command text; the unescaped date is what is
// returned and passed to XmlFile.
string qdate = (date ?? "").Replace("'", "''");
MSSQL id = MemoryDesigner.FreeOptions();
int v,s,sz;
DataTable t = DeviceEditor.FreeOptions(id, ConditionToken.FreeOptions(ContextSerializer.FreeOptions(1626942), qdate, ContextSerializer.FreeOptions(3937)));
// The slot gets extra text when XmlFile of the date equals a constant or the first query returned
// more rows than a constant. A value from the first row is added only in the second case, and in
// both cases the slot is then wrapped between two constant pieces.
if (XmlFile.FreeOptions(date) == QueueContext.FreeOptions(172300) || VectorContext.FreeOptions(MenuEventArgs.FreeOptions(t)) > QueueContext.FreeOptions(172304)){
ar[QueueContext.FreeOptions(172308)] = SolutionEventArgs.FreeOptions(ar[QueueContext.FreeOptions(172312)], ContextSerializer.FreeOptions(1627023));
if (VectorContext.FreeOptions(MenuEventArgs.FreeOptions(t)) > QueueContext.FreeOptions(172316)) ar[QueueContext.FreeOptions(172320)] = SolutionEventArgs.FreeOptions(ar[QueueContext.FreeOptions(172324)], ConfigSet.FreeOptions(DirectorySet.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(t), QueueContext.FreeOptions(172328)), QueueContext.FreeOptions(172332))));
ar[QueueContext.FreeOptions(172336)] = ConditionToken.FreeOptions(ContextSerializer.FreeOptions(1627042), ar[QueueContext.FreeOptions(172340)], ContextSerializer.FreeOptions(1044586));
}


// t is reloaded for the date, reshaped through a view of it and replaced by a table taken from
// that view, so the loop reads the new table; load_prow repeats these same steps.
t = DeviceEditor.FreeOptions(id, ConditionToken.FreeOptions(ContextSerializer.FreeOptions(1627093), qdate, ContextSerializer.FreeOptions(1423)));
DockingPaneLayout.FreeOptions(ContextDesigner.FreeOptions(t), ContextSerializer.FreeOptions(1625952));
t = OptionsService.FreeOptions(ContextDesigner.FreeOptions(t), QueueContext.FreeOptions(172344) != 0);
// tz gathers the second block and ss the first; ss opens with a fixed run of constant pieces.
string tz = ContextSerializer.FreeOptions(1628707),ss = "";
ss = SolutionEventArgs.FreeOptions(ss, ContextSerializer.FreeOptions(1623827));
ss = SolutionEventArgs.FreeOptions(ss, ContextSerializer.FreeOptions(1299993));
ss = SolutionEventArgs.FreeOptions(ss, ContextSerializer.FreeOptions(1178698));
ss = SolutionEventArgs.FreeOptions(ss, ContextSerializer.FreeOptions(1628790));
ss = SolutionEventArgs.FreeOptions(ss, ContextSerializer.FreeOptions(1628861));
ss = SolutionEventArgs.FreeOptions(ss, ContextSerializer.FreeOptions(1624127));
ss = SolutionEventArgs.FreeOptions(ss, ContextSerializer.FreeOptions(1624174));
ss = SolutionEventArgs.FreeOptions(ss, ContextSerializer.FreeOptions(1624221));
ss = SolutionEventArgs.FreeOptions(ss, ContextSerializer.FreeOptions(1624268));
ss = SolutionEventArgs.FreeOptions(ss, ContextSerializer.FreeOptions(1624315));
ss = SolutionEventArgs.FreeOptions(ss, ContextSerializer.FreeOptions(1624362));
ss = SolutionEventArgs.FreeOptions(ss, ContextSerializer.FreeOptions(1624409));
ss = SolutionEventArgs.FreeOptions(ss, ContextSerializer.FreeOptions(1624456));
ss = SolutionEventArgs.FreeOptions(ss, ContextSerializer.FreeOptions(1624503));
ss = SolutionEventArgs.FreeOptions(ss, ContextSerializer.FreeOptions(1624550));
ss = SolutionEventArgs.FreeOptions(ss, ContextSerializer.FreeOptions(1624599));
ss = SolutionEventArgs.FreeOptions(ss, ContextSerializer.FreeOptions(1624648));
ss = SolutionEventArgs.FreeOptions(ss, ContextSerializer.FreeOptions(1178741));
ss = SolutionEventArgs.FreeOptions(ss, ContextSerializer.FreeOptions(1300254));
ss = SolutionEventArgs.FreeOptions(ss, ContextSerializer.FreeOptions(1264774));

// etg is read once with a fixed command and serves only to label the values gathered in sz1.
DataTable etg = DeviceEditor.FreeOptions(id, ContextSerializer.FreeOptions(1628926));
// sz1 collects distinct values found in the rows and is seeded with two constants; ContextScope
// keeps a value from being added twice.
List<string> sz1 = OutlineHelper.FreeOptions();
ComponentSerializer.FreeOptions(sz1, ContextSerializer.FreeOptions(1624697));
ComponentSerializer.FreeOptions(sz1, ContextSerializer.FreeOptions(1624710));


// v moves through t, but each pass skips a whole group; sz counts the passes and ends up in ar as
// the number of groups.
for (v = QueueContext.FreeOptions(172348), sz = QueueContext.FreeOptions(172352); v < VectorContext.FreeOptions(MenuEventArgs.FreeOptions(t)); v += QueueContext.FreeOptions(172476), sz += QueueContext.FreeOptions(172480)){
string k1 = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(t), v), ContextSerializer.FreeOptions(8610)));
string k2 = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(t), v), ContextSerializer.FreeOptions(8728)));
string k3 = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(t), v), ContextSerializer.FreeOptions(3016)));
ss=BuilderSettings.FreeOptions(ss, ContextSerializer.FreeOptions(1279345), k1, ContextSerializer.FreeOptions(1044558));
ss = BuilderSettings.FreeOptions(ss, ContextSerializer.FreeOptions(1279561), k2, ContextSerializer.FreeOptions(1178730));
// When k1 matches empty text, k3 is replaced by a constant before it is written.
if(BuilderSite.FreeOptions(k1,"") == true) k3 = ContextSerializer.FreeOptions(1629021);
ss = BuilderSettings.FreeOptions(ss, ContextSerializer.FreeOptions(1279561), k3, ContextSerializer.FreeOptions(1178730));

// EtgRows holds every row of t whose column matches the current row's k2, filtered with a constant
// prefix followed by k2.
DataRow[] EtgRows = DiskQueue.FreeOptions(t, SolutionEventArgs.FreeOptions(ContextSerializer.FreeOptions(20388), ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(t), v), ContextSerializer.FreeOptions(8728)))));
// Adding the group size less a constant, plus the loop step, moves v to the next group; this lands
// on it only when the rows sharing k2 sit next to each other in t.
v += (int)DockingPaneCollection.FreeOptions(EtgRows) - QueueContext.FreeOptions(172356);

// The inner loop stops at the group size or at a fixed cap, whichever comes first, so rows past
// the cap are not written although the outer loop still skips them.
for (s = QueueContext.FreeOptions(172360); s <= (int)DockingPaneCollection.FreeOptions(EtgRows) && s <= QueueContext.FreeOptions(172364); s += QueueContext.FreeOptions(172464)) {
string g1 = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(EtgRows[s - QueueContext.FreeOptions(172368)], ContextSerializer.FreeOptions(8721)));
string g2 = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(EtgRows[s - QueueContext.FreeOptions(172372)], ContextSerializer.FreeOptions(33991)));
string kt = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(EtgRows[s - QueueContext.FreeOptions(172376)], ContextSerializer.FreeOptions(3319)));
string an = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(EtgRows[s - QueueContext.FreeOptions(172380)], ContextSerializer.FreeOptions(28696)));
// DeploymentSerializer classifies an. An empty result makes an a constant when kt matches one
// value, and empty otherwise. One particular result maps an to another constant. Any other result
// keeps an and records it in sz1 once.
string at = DeploymentSerializer.FreeOptions(an);
if (at == ""){
if (BuilderSite.FreeOptions(ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(EtgRows[s - QueueContext.FreeOptions(172384)], ContextSerializer.FreeOptions(3319))), ContextSerializer.FreeOptions(3185)) == true)
an = ContextSerializer.FreeOptions(32726); 
else an = "";}
else if (BuilderSite.FreeOptions(at, ContextSerializer.FreeOptions(20913)) == true)
an = ContextSerializer.FreeOptions(1405527);
else if (!ContextScope.FreeOptions(sz1, an)) ComponentSerializer.FreeOptions(sz1, an);


string r1 = "",r2 ="";
// kt chooses the decoration. For one value r1 is simply an. For three other values r2 gains one or
// two marker pieces and r1 is built from two columns of the row, and two of those cases also
// overwrite g1 with a constant. Any other kt leaves r1 and r2 empty.
if (BuilderSite.FreeOptions(kt, ContextSerializer.FreeOptions(1792)) == true) r1=an;
else if (BuilderSite.FreeOptions(kt, ContextSerializer.FreeOptions(3797)) == true){
g1 = ContextSerializer.FreeOptions(1237);
r2 = SolutionEventArgs.FreeOptions(r2, ContextSerializer.FreeOptions(1624780));
r1 = BuilderSettings.FreeOptions(ContextSerializer.FreeOptions(1624805), ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(EtgRows[s - QueueContext.FreeOptions(172388)], ContextSerializer.FreeOptions(1090038))), ContextSerializer.FreeOptions(713), ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(EtgRows[s - QueueContext.FreeOptions(172392)], ContextSerializer.FreeOptions(1069058))));
}
else if (BuilderSite.FreeOptions(kt, ContextSerializer.FreeOptions(3185)) == true){
r2 = SolutionEventArgs.FreeOptions(r2, ContextSerializer.FreeOptions(1624824));
r1 = BuilderSettings.FreeOptions(ContextSerializer.FreeOptions(1624849), ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(EtgRows[s - QueueContext.FreeOptions(172396)], ContextSerializer.FreeOptions(1090038))), ContextSerializer.FreeOptions(713), ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(EtgRows[s - QueueContext.FreeOptions(172400)], ContextSerializer.FreeOptions(1069058))));
}
else if (BuilderSite.FreeOptions(kt, ContextSerializer.FreeOptions(3807)) == true){
g1 = ContextSerializer.FreeOptions(1237);
r2 = SolutionEventArgs.FreeOptions(r2, ContextSerializer.FreeOptions(1624780));
r2 = SolutionEventArgs.FreeOptions(r2, ContextSerializer.FreeOptions(1624824));
r1 = BuilderSettings.FreeOptions(ContextSerializer.FreeOptions(1624860), ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(EtgRows[s - QueueContext.FreeOptions(172404)], ContextSerializer.FreeOptions(1090038))), ContextSerializer.FreeOptions(713), ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(EtgRows[s - QueueContext.FreeOptions(172408)], ContextSerializer.FreeOptions(1069058))));
}

// Each row in the group adds one entry of constant pieces with r2, an, r1, g1 and g2 set between
// them in that order.
ss = VectorDesigner.FreeOptions(new string[] { ss,ContextSerializer.FreeOptions(1178707),r2,ContextSerializer.FreeOptions(1624879),an,ContextSerializer.FreeOptions(1624894),r1,ContextSerializer.FreeOptions(1300386),g1,ContextSerializer.FreeOptions(1624915),g2,ContextSerializer.FreeOptions(1178730) });
}
// s picks up where the inner loop stopped and adds a filler piece for each remaining slot up to a
// cap, so short groups still give the same number of entries.
for (; s <= QueueContext.FreeOptions(172472); s += QueueContext.FreeOptions(172468)) ss = SolutionEventArgs.FreeOptions(ss, ContextSerializer.FreeOptions(1624980));

ss = SolutionEventArgs.FreeOptions(ss, ContextSerializer.FreeOptions(1178741));
}

ss = SolutionEventArgs.FreeOptions(ss, ContextSerializer.FreeOptions(1303812));
ss = SolutionEventArgs.FreeOptions(ss, ContextSerializer.FreeOptions(1265220));
ar[QueueContext.FreeOptions(172484)] = ClientEditor.FreeOptions(ref sz);

// Each value gathered in sz1 becomes one entry in tz. It gets a label from etg when a matching row
// exists, and a default built around the value otherwise.
for (v = QueueContext.FreeOptions(172488); v < ResourceInfo.FreeOptions(sz1); v += QueueContext.FreeOptions(172528)){
string an = PaneEditor.FreeOptions(sz1, v);
try {
// If the WindowInvoker conversion or the lookup after it throws, the catch repeats the lookup with
// a filter that puts the value between two constant pieces, so values that fail conversion can
// still be matched.
Int64 a = WindowInvoker.FreeOptions(an);
DataRow[] rz = DiskQueue.FreeOptions(etg, SolutionEventArgs.FreeOptions(ContextSerializer.FreeOptions(1629034), an));
if ((int)DockingPaneCollection.FreeOptions(rz) != 0)
an = BuilderSettings.FreeOptions(ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(rz[QueueContext.FreeOptions(172492)], ContextSerializer.FreeOptions(6135))), ContextSerializer.FreeOptions(18586), an, ContextSerializer.FreeOptions(18619));
else an = ConditionToken.FreeOptions(ContextSerializer.FreeOptions(1629049), an, ContextSerializer.FreeOptions(18619));
}
catch {
DataRow[] ryh = DiskQueue.FreeOptions(etg, ConditionToken.FreeOptions(ContextSerializer.FreeOptions(1618368), an, ContextSerializer.FreeOptions(3937)));
if ((int)DockingPaneCollection.FreeOptions(ryh) != 0)
an = BuilderSettings.FreeOptions(ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(ryh[QueueContext.FreeOptions(172496)], ContextSerializer.FreeOptions(6135))), ContextSerializer.FreeOptions(18586), an, ContextSerializer.FreeOptions(18619));
else an = ConditionToken.FreeOptions(ContextSerializer.FreeOptions(1629049), an, ContextSerializer.FreeOptions(18619));
}
// The finished label is written twice into each entry.
tz = VectorDesigner.FreeOptions(new string[] { tz,ContextSerializer.FreeOptions(1629066),an,ContextSerializer.FreeOptions(1629097),an,ContextSerializer.FreeOptions(1104826) });
}

ar[QueueContext.FreeOptions(172532)] = tz;
ar[QueueContext.FreeOptions(172536)] = ss;

// MethodAttribute is given t once its rows are no longer read.
MethodAttribute.FreeOptions(t);
return ar;
}
[WebMethod(EnableSession = true)]
public static string load_prow(string date, int prow)
{
// The date has its apostrophes doubled; prow, an int, goes through ClientEditor before it is
// joined into the command.
date = (date ?? "").Replace("'", "''");

string tz = "";
MSSQL id = MemoryDesigner.FreeOptions();
DataTable t = DeviceEditor.FreeOptions(id, VectorDesigner.FreeOptions(new string[] { ContextSerializer.FreeOptions(1625057), date, ContextSerializer.FreeOptions(1625913), ClientEditor.FreeOptions(ref prow), ContextSerializer.FreeOptions(18619) }));
DockingPaneLayout.FreeOptions(ContextDesigner.FreeOptions(t), ContextSerializer.FreeOptions(1625952));
t = OptionsService.FreeOptions(ContextDesigner.FreeOptions(t), QueueContext.FreeOptions(172564) != 0);
// tm and rt come from one fixed row of t and start tz. EtgRows then holds all rows of t that share
// that row's value in the same column as tm.
string tm = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(t), QueueContext.FreeOptions(172568)), ContextSerializer.FreeOptions(8728)));
string rt = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(t), QueueContext.FreeOptions(172572)), ContextSerializer.FreeOptions(3016)));
tz = BuilderSettings.FreeOptions(tz, ContextSerializer.FreeOptions(1279561), tm, ContextSerializer.FreeOptions(1178730));
tz = BuilderSettings.FreeOptions(tz, ContextSerializer.FreeOptions(1279561), rt, ContextSerializer.FreeOptions(1178730));
DataRow[] EtgRows = DiskQueue.FreeOptions(t, SolutionEventArgs.FreeOptions(ContextSerializer.FreeOptions(20388), ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(t), QueueContext.FreeOptions(172576)), ContextSerializer.FreeOptions(8728)))));
int v;
// Unlike load_day there is no cap here, so every row in the group yields an entry, and the loop
// below pads with filler entries up to a constant limit.
for (v = QueueContext.FreeOptions(172584); v <= (int)DockingPaneCollection.FreeOptions(EtgRows); v += QueueContext.FreeOptions(172692)){
string g1 = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(EtgRows[v - QueueContext.FreeOptions(172588)], ContextSerializer.FreeOptions(8721)));
string g2 = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(EtgRows[v - QueueContext.FreeOptions(172592)], ContextSerializer.FreeOptions(33991)));
string an = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(EtgRows[v - QueueContext.FreeOptions(172596)], ContextSerializer.FreeOptions(28696)));
string kt = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(EtgRows[v - QueueContext.FreeOptions(172600)], ContextSerializer.FreeOptions(3319)));
// For two kt values, an is replaced by a constant before it is written twice into the entry.
if (BuilderSite.FreeOptions(kt, ContextSerializer.FreeOptions(3185)) == true || BuilderSite.FreeOptions(kt, ContextSerializer.FreeOptions(3807)) == true)
an = ContextSerializer.FreeOptions(1624697);

// b and bm start from constants. b switches to another constant when one column of the row matches
// a given value, while bm is written twice unchanged.
string b = ContextSerializer.FreeOptions(1625971);
string bm = ContextSerializer.FreeOptions(1267743);
string r1 = "", r2 ="";
// r2 gains one or two marker pieces and r1 a constant according to kt; any other kt leaves both
// empty.
if (BuilderSite.FreeOptions(kt, ContextSerializer.FreeOptions(3797)) == true){
r2 = SolutionEventArgs.FreeOptions(r2, ContextSerializer.FreeOptions(1624780));
r1 = ContextSerializer.FreeOptions(1625980);
}
else if (BuilderSite.FreeOptions(kt, ContextSerializer.FreeOptions(3185)) == true){
r2 = SolutionEventArgs.FreeOptions(r2, ContextSerializer.FreeOptions(1624824));
r1 = ContextSerializer.FreeOptions(1626043);
}
else if (BuilderSite.FreeOptions(kt, ContextSerializer.FreeOptions(3807)) == true){
r2 = SolutionEventArgs.FreeOptions(r2, ContextSerializer.FreeOptions(1624780));
r2 = SolutionEventArgs.FreeOptions(r2, ContextSerializer.FreeOptions(1624824));
r1 = ContextSerializer.FreeOptions(1626082);
}

if (BuilderSite.FreeOptions(ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(EtgRows[v - QueueContext.FreeOptions(172604)], ContextSerializer.FreeOptions(32715))), ContextSerializer.FreeOptions(3185)) == true) b = ContextSerializer.FreeOptions(1626179);



tz = VectorDesigner.FreeOptions(new string[] { tz, ContextSerializer.FreeOptions(1626194) ,r2, ContextSerializer.FreeOptions(1626219) ,g1,ContextSerializer.FreeOptions(1624879),an,ContextSerializer.FreeOptions(1626236),an,ContextSerializer.FreeOptions(1264901),r1,ContextSerializer.FreeOptions(1626255),b,ContextSerializer.FreeOptions(1626270),bm,ContextSerializer.FreeOptions(1626309),bm,ContextSerializer.FreeOptions(1626537),g2,ContextSerializer.FreeOptions(1178730) });
}
// Filler entries reuse the same bm constant, so the padded output keeps the shape of a row entry.
for (; v <= QueueContext.FreeOptions(172700); v += QueueContext.FreeOptions(172696)){
string bm = ContextSerializer.FreeOptions(1267743);
tz = BuilderSettings.FreeOptions(tz, ContextSerializer.FreeOptions(1626546), bm, ContextSerializer.FreeOptions(1626776));
}

MethodAttribute.FreeOptions(t);
return tz;

}

}
}
