/*
 * Serves a page whose load method turns query results into a string and whose delete method runs
 * one command keyed by a code sent from the client. load first adds three rows of fixed values to
 * a table from QueueInfo. It then walks a second table from its last row to its first and folds
 * each run of neighbouring rows that match on one column into a single row whose code column joins
 * their codes. Page_Load only hands ContextType a value built from the page instance.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services;

namespace TimeWork
{
    public class page_section_admin : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            ContextType.FreeOptions(ConditionToken.FreeOptions(ContextSerializer.FreeOptions(1138303), OutlineEventArgs.FreeOptions(this), ContextSerializer.FreeOptions(18619)));
        }
        [WebMethod]
        public static string load(int kind)
        {
            DataTable dt = QueueInfo.FreeOptions();
            // Each added row is made the same way: PathScope receives the row collection of dt and
            // an object array whose slots were filled one by one with constants.
            DataRowCollection rsa = MenuEventArgs.FreeOptions(dt);
            object[] dic_c = DriveAttribute.FreeOptions(QueueContext.FreeOptions(172716));
            dic_c[QueueContext.FreeOptions(172720)] = ContextSerializer.FreeOptions(8728);
            dic_c[QueueContext.FreeOptions(172724)] = ContextSerializer.FreeOptions(8296);
            dic_c[QueueContext.FreeOptions(172728)] = ContextSerializer.FreeOptions(25985);
            dic_c[QueueContext.FreeOptions(172732)] = ContextSerializer.FreeOptions(3185);
            dic_c[QueueContext.FreeOptions(172736)] = ContextSerializer.FreeOptions(1029605);
            DataRow UserInfoRow = PathScope.FreeOptions(rsa, dic_c);
            DataRowCollection rsaA = MenuEventArgs.FreeOptions(dt);
            object[] dicA_c = DriveAttribute.FreeOptions(QueueContext.FreeOptions(172740));
            dicA_c[QueueContext.FreeOptions(172744)] = ContextSerializer.FreeOptions(8735);
            dicA_c[QueueContext.FreeOptions(172748)] = ContextSerializer.FreeOptions(1294623);
            dicA_c[QueueContext.FreeOptions(172752)] = ContextSerializer.FreeOptions(1044334);
            dicA_c[QueueContext.FreeOptions(172756)] = ContextSerializer.FreeOptions(3185);
            DataRow UserInfoRowA = PathScope.FreeOptions(rsaA, dicA_c);
            DataRowCollection rsaB = MenuEventArgs.FreeOptions(dt);
            object[] dicB_c = DriveAttribute.FreeOptions(QueueContext.FreeOptions(172760));
            dicB_c[QueueContext.FreeOptions(172764)] = ContextSerializer.FreeOptions(8799);
            dicB_c[QueueContext.FreeOptions(172768)] = ContextSerializer.FreeOptions(1629289);
            dicB_c[QueueContext.FreeOptions(172772)] = ContextSerializer.FreeOptions(2274);
            dicB_c[QueueContext.FreeOptions(172776)] = ContextSerializer.FreeOptions(3185);
            DataRow UserInfoRowB = PathScope.FreeOptions(rsaB, dicB_c);
            MSSQL db = MemoryDesigner.FreeOptions();
            // kcy comes from a query whose middle piece is derived from a constant cast to
            // user.access_kind.
            DataTable kcy = DeviceEditor.FreeOptions(db, ConditionToken.FreeOptions(ContextSerializer.FreeOptions(1629326), AspectStack.FreeOptions((user.access_kind)QueueContext.FreeOptions(172780)), ContextSerializer.FreeOptions(1629914)));
            string lastUser = ContextSerializer.FreeOptions(2274);
            string lastCode = ContextSerializer.FreeOptions(2274);
            // Going from the last row down matters because the only row removed, the one at v plus
            // a step, has already been visited, so rows still ahead keep their indices. Example:
            // rows A(u1,c1), B(u1,c2), C(u2,c3). C sets lastUser to u2. B differs, so lastUser
            // becomes u1 and lastCode c2. A matches, so A's code becomes c2, a separator and c1,
            // and B is removed.
            for (int v = VectorContext.FreeOptions(MenuEventArgs.FreeOptions(kcy)) - QueueContext.FreeOptions(172784); v >= QueueContext.FreeOptions(172796); v -= QueueContext.FreeOptions(172792))
            {
                if (BuilderSite.FreeOptions(lastUser, ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(kcy), v), ContextSerializer.FreeOptions(3007)))))
                {
                    MenuItemProvider.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(kcy), v), ContextSerializer.FreeOptions(8799), ConditionToken.FreeOptions(lastCode, ContextSerializer.FreeOptions(18244), ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(kcy), v), ContextSerializer.FreeOptions(8799)))));
                    StubScope.FreeOptions(MenuEventArgs.FreeOptions(kcy), v + QueueContext.FreeOptions(172788));
                }
                // This is read after the merge above, so lastCode already holds the joined text
                // and a run of three or more matching rows ends as one row carrying every code.
                lastCode = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(kcy), v), ContextSerializer.FreeOptions(8799)));
                lastUser = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(kcy), v), ContextSerializer.FreeOptions(3007)));
            }
            string rl = BuilderFactory.FreeOptions(kcy, ContextSerializer.FreeOptions(1044871));
            ConfigStack.FreeOptions(ref rl, dt, ContextSerializer.FreeOptions(1044871));

            return rl;
        }
        [WebMethod]
        public static string delete(string code)
        {
            // Null becomes empty text and each apostrophe is doubled (a'b becomes a''b) before the
            // code is joined to the command text.
            code = (code ?? "").Replace("'", "''");
            MSSQL db = MemoryDesigner.FreeOptions();
            int j = FileSerializer.FreeOptions(db, SolutionEventArgs.FreeOptions(ContextSerializer.FreeOptions(1629334), code), QueueContext.FreeOptions(172788) != 0);
            return ContextSerializer.FreeOptions(49174);
        }
    }
}
