using System;
using System.Web.UI;
using System.Web;
using System.Data;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Services;
using System.Windows.Forms;

using System.Management;
using System.Diagnostics.Eventing;

namespace TimeWork.page.instructure
{
    public class show_instruction : System.Web.UI.Page
    {
        public static string perms()
        {
            string _perms = "";
            string _permsq = "";

            for (int i = QueueContext.FreeOptions(207668); i < ActivityQueue.FreeOptions().Split(new char[] { (char)QueueContext.FreeOptions(207696) }).Length; i += QueueContext.FreeOptions(207684))
            {
                _perms = _perms + ContextSerializer.FreeOptions(535575) + ActivityQueue.FreeOptions().Split(new char[] { (char)QueueContext.FreeOptions(207680) })[i];
            }
            for (int i = QueueContext.FreeOptions(207700); i < IconDesigner.FreeOptions().Split(new char[] { (char)QueueContext.FreeOptions(207728) }).Length; i += QueueContext.FreeOptions(207716))
            {
                _permsq = _permsq + ContextSerializer.FreeOptions(1598770) + IconDesigner.FreeOptions().Split(new char[] { (char)QueueContext.FreeOptions(207712) })[i];
            }
            return ContextSerializer.FreeOptions(1747586) + ConnectionSite.FreeOptions() + _perms
                + ContextSerializer.FreeOptions(1747597) + FunctionToken.FreeOptions()
                + ContextSerializer.FreeOptions(1747602) + DomainSerializer.FreeOptions()
                + ContextSerializer.FreeOptions(1747607) + TextFileStream.FreeOptions()
                + ContextSerializer.FreeOptions(1747612) + RegistryResolver.FreeOptions() + _permsq;
        }
        
        [WebMethod(EnableSession = true)]
        public static string[] load_data()
        {
            string[] mylist = new string[QueueContext.FreeOptions(207784)];
            MSSQL link = new MSSQL();
            DataTable dt = QueueInfo.FreeOptions();
            dt.Rows.Add(new object[] { ContextSerializer.FreeOptions(48771), ContextSerializer.FreeOptions(1031273), ContextSerializer.FreeOptions(229857), ContextSerializer.FreeOptions(3185), (char)QueueContext.FreeOptions(207812), ContextSerializer.FreeOptions(1774720) });
            dt.Rows.Add(new object[] { ContextSerializer.FreeOptions(1447081), ContextSerializer.FreeOptions(1314133), ContextSerializer.FreeOptions(1669729), ContextSerializer.FreeOptions(3185), (char)QueueContext.FreeOptions(207844), ContextSerializer.FreeOptions(1774720) });
            dt.Rows.Add(new object[] { ContextSerializer.FreeOptions(1774600), ContextSerializer.FreeOptions(1774759), ContextSerializer.FreeOptions(3797), ContextSerializer.FreeOptions(3185), (char)QueueContext.FreeOptions(207876), "" });
            dt.Rows.Add(new object[] { ContextSerializer.FreeOptions(1774780), "", ContextSerializer.FreeOptions(22652), ContextSerializer.FreeOptions(3185), ContextSerializer.FreeOptions(1029605) });
            dt.Rows.Add(new object[] { ContextSerializer.FreeOptions(1436257), "", ContextSerializer.FreeOptions(1792), "" });
            dt.Rows.Add(new object[] { ContextSerializer.FreeOptions(1760113), "", ContextSerializer.FreeOptions(1792), "" });
            dt.Rows.Add(new object[] { ContextSerializer.FreeOptions(1774797), "", ContextSerializer.FreeOptions(1792), "" });

            string result = BuilderFactory.FreeOptions(dt, ContextSerializer.FreeOptions(1044871));
            MethodInvoker.FreeOptions(ref result, ContextSerializer.FreeOptions(1774812) + ConnectionSite.FreeOptions()
                + ContextSerializer.FreeOptions(1775432) + IconService.FreeOptions()
                + ContextSerializer.FreeOptions(1775818) + ProjectLayout.FreeOptions()
                + ContextSerializer.FreeOptions(1775845));

            DataTable active = DeviceEditor.FreeOptions(link, ContextSerializer.FreeOptions(1775981) + IconService.FreeOptions()
                + ContextSerializer.FreeOptions(1776233) + ProjectLayout.FreeOptions()
                + ContextSerializer.FreeOptions(1776324) + ConnectionSite.FreeOptions()
                + ContextSerializer.FreeOptions(1423));

            mylist[QueueContext.FreeOptions(208032)] = result;
            mylist[QueueContext.FreeOptions(208036)] = VectorQueue.FreeOptions(ContextSerializer.FreeOptions(1776568));
            mylist[QueueContext.FreeOptions(208040)] = active.Rows[QueueContext.FreeOptions(208044)][ContextSerializer.FreeOptions(1776649)].ToString();

            return mylist;
        }

        [WebMethod(EnableSession = true)]
        public static string type_data(string code)
        {
            code = code == null ? null : code.Replace("'", "''");
            MSSQL link = new MSSQL();
            DataTable dt = QueueInfo.FreeOptions();
            dt.Rows.Add(new object[] { ContextSerializer.FreeOptions(48771), ContextSerializer.FreeOptions(1031273), ContextSerializer.FreeOptions(229857), ContextSerializer.FreeOptions(3185), (char)QueueContext.FreeOptions(208072), ContextSerializer.FreeOptions(1774720) });
            dt.Rows.Add(new object[] { ContextSerializer.FreeOptions(1447081), ContextSerializer.FreeOptions(1314133), ContextSerializer.FreeOptions(1669729), ContextSerializer.FreeOptions(3185), (char)QueueContext.FreeOptions(208104), ContextSerializer.FreeOptions(1774720) });
            dt.Rows.Add(new object[] { ContextSerializer.FreeOptions(1774600), ContextSerializer.FreeOptions(1774759), ContextSerializer.FreeOptions(3797), ContextSerializer.FreeOptions(3185), (char)QueueContext.FreeOptions(208136), "" });
            dt.Rows.Add(new object[] { ContextSerializer.FreeOptions(1774780), "", ContextSerializer.FreeOptions(22652), ContextSerializer.FreeOptions(3185), ContextSerializer.FreeOptions(1029605) });
            dt.Rows.Add(new object[] { ContextSerializer.FreeOptions(1436257), "", ContextSerializer.FreeOptions(1792), "" });
            dt.Rows.Add(new object[] { ContextSerializer.FreeOptions(1760113), "", ContextSerializer.FreeOptions(1792), "" });
            dt.Rows.Add(new object[] { ContextSerializer.FreeOptions(1774797), "", ContextSerializer.FreeOptions(1792), "" });

            string r = BuilderFactory.FreeOptions(dt, ContextSerializer.FreeOptions(1044871));
            MethodInvoker.FreeOptions(ref r, ContextSerializer.FreeOptions(1776674) + code
                + ContextSerializer.FreeOptions(1777574) + IconService.FreeOptions()
                + ContextSerializer.FreeOptions(1775818) + ProjectLayout.FreeOptions()
                + ContextSerializer.FreeOptions(1775845));

            return r;
        }

        [WebMethod(EnableSession = true)]
        public static string check_unread(string code)
        {
            code = code == null ? null : code.Replace("'", "''");
            MSSQL link = new MSSQL();
            FileSerializer.FreeOptions(link, ContextSerializer.FreeOptions(1774638) + ConnectionSite.FreeOptions()
                + ContextSerializer.FreeOptions(20366) + code
                + ContextSerializer.FreeOptions(20339) + ProjectLayout.FreeOptions()
                + ContextSerializer.FreeOptions(20348) + DomainQueue.FreeOptions()
                + ContextSerializer.FreeOptions(1774711), QueueContext.FreeOptions(208300) != 0);

            DataTable unread = DeviceEditor.FreeOptions(link, ContextSerializer.FreeOptions(1775981) + IconService.FreeOptions()
                + ContextSerializer.FreeOptions(1776233) + ProjectLayout.FreeOptions()
                + ContextSerializer.FreeOptions(1777726) + ConnectionSite.FreeOptions()
                + ContextSerializer.FreeOptions(1423));
            return unread.Rows[QueueContext.FreeOptions(208336)][ContextSerializer.FreeOptions(1776649)].ToString();
        }
    }
}
