/*
 * A user control that drives one device through a cls_raden instance, set up from a
 * history.device_obj. initial must run before any button handler, because each handler reads raden
 * or sessionCollection and both stay null until it runs. Each send-style handler builds a string
 * and passes it to ImageManagerMethodDesigner.EditTemplate together with raden, then picks one of
 * two calls from the bool result. btn4 and btn5 ask for a date range and, on success, store the
 * end date in sessionCollection._last_update and run a QueueAttribute call carrying the device
 * code. btn_Click and btn5_Click share raden.stop, and the timer copies raden's log counters into
 * lb.
 */
using System;
using System.IO;
using System.Data;
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using TimeWork;
using DevComponents.DotNetBar;

namespace TimeWork
{
    public class uctr_raden : UserControl
    {
        /// <summary>
        /// Public so code outside the control can reach it. It is replaced by a new instance on
        /// every initial call.
        /// </summary>
        public cls_raden raden;
        /// <summary>
        /// The device record passed to initial. The date handlers read and write its _last_update,
        /// and the QueueAttribute calls read its _code.
        /// </summary>
        private history.device_obj sessionCollection;
        Label lb;
        /// <summary>
        /// Its Tick shows progress. btn4_Click and btn5_Click change it through StubQueue and
        /// ComponentQueue around their long-running work.
        /// </summary>
        Timer tmr;
        DevComponents.DotNetBar.ButtonX btn;
        DevComponents.DotNetBar.ButtonX btn2;
        DevComponents.DotNetBar.ButtonX btn3;
        DevComponents.DotNetBar.ButtonX btn1;
        DevComponents.DotNetBar.ButtonX btn4;
        DevComponents.DotNetBar.ButtonX btn5;
        /// <summary>
        /// Holds components built in InitializeComponent, tmr among them. Dispose hands it to
        /// ConditionTree.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        Panel pnl;
        DevComponents.DotNetBar.ButtonX btn6;
        
        public uctr_raden()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the control to one device. Calling it again swaps in a fresh cls_raden, so state
        /// held by the old one, such as stop, ok, cnt and message, is lost.
        /// </summary>
        public void initial(history.device_obj Device_)
        {
            sessionCollection = Device_;

            raden = new cls_raden();
            
            // Configures the new raden with the device's _ip_address and _password before any
            // handler uses it.
            WindowInfoMethodDesigner.EditTemplate(raden, sessionCollection._ip_address, sessionCollection._password);
            
            // Turns _not_log into 0 or 1 and compares it with a looked-up integer. The resulting
            // bool sets a btn4 property, so btn4 reflects the device flag from the start.
            ControlEditor.EditTemplate(btn4, (sessionCollection._not_log ? 1 : 0) == WindowDictionary.EditTemplate(471320));
        }

        /// <summary>
        /// Sets a btn property and raden.stop from looked-up integers (nonzero means true). This is
        /// the only handler here that writes raden.stop, which the wait loop in btn5_Click tests.
        /// </summary>
        void btn_Click(object a, EventArgs b)
        {
           XmlFileDictionary.EditTemplate(btn, WindowDictionary.EditTemplate(471324) != 0);
           raden.stop = WindowDictionary.EditTemplate(471328) != 0;
           
           ToolboxOptions.EditTemplate(this, TemplateHelper.EditTemplate());
        }

        void tmr_Tick(object a, EventArgs b)
        {
            // Label text is raden.log_index, a looked-up separator, then raden.log_count. For
            // example, 12 and 40 read as 12, separator, 40.
            SolutionTree.EditTemplate(lb, DomainTree.EditTemplate(ref raden.log_index) + SelectionInvoker.EditTemplate(3195) + DomainTree.EditTemplate(ref raden.log_count));
        }

        void btn6_Click(object a, EventArgs b)
        {
            // The middle argument is the empty string, so this request carries no payload. The
            // failure branch uses the same looked-up text as the failure branches of btn4, btn2,
            // btn1 and btn3.
            if (ImageManagerMethodDesigner.EditTemplate(raden, SelectionInvoker.EditTemplate(1640861), "", WindowDictionary.EditTemplate(471332)))
               AspectLayout.EditTemplate(SelectionInvoker.EditTemplate(1640890));
            else
               GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1638642));
        }

        void btn4_Click(object a, EventArgs b)
        {
            // This branch does not return, so the transfer below still runs for devices flagged
            // _not_log.
            if (sessionCollection._not_log)
            {
                GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1635523));
            }
            StubQueue.EditTemplate(tmr, WindowDictionary.EditTemplate(471336) != 0);

            // The form is created before the date dialog. Only the success path below passes it to
            // ViewProvider.CleanDirectory.
            frm_getdata_offline frm = (frm_getdata_offline)DiskInvoker.EditTemplate(DockingPaneConverter.EditTemplate(), SelectionInvoker.EditTemplate(941990));

            // The dialog opens with the device's last update as start and main.FDate as end.
            frm_sdate_edate objQueue = PluginManager.EditTemplate();
            objQueue.sdate = sessionCollection._last_update;
            objQueue.edate = main.FDate;
            DialogResult dr = AssistantFactory.EditTemplate(objQueue);

            // objQueue.ok becomes 0 or 1 and is compared with a looked-up integer. Returning here
            // skips the timer call at the end, so tmr stays as the call above left it.
            if((objQueue.ok ? 1 : 0) == WindowDictionary.EditTemplate(471340))
                return;

            // Each date goes through EditorDesigner with the same looked-up pattern, then through
            // ActivatorResolver with two looked-up strings. The end date is first converted by
            // DockingPaneSet.
            string big = ActivatorResolver.EditTemplate(EditorDesigner.EditTemplate(objQueue.sdate, SelectionInvoker.EditTemplate(24647)), SelectionInvoker.EditTemplate(945347), SelectionInvoker.EditTemplate(3195));
            string bif = ActivatorResolver.EditTemplate(EditorDesigner.EditTemplate(DockingPaneSet.EditTemplate(objQueue.edate), SelectionInvoker.EditTemplate(24647)), SelectionInvoker.EditTemplate(945347), SelectionInvoker.EditTemplate(3195));

            // The request text wraps both formatted dates in looked-up fragments. Each date passes
            // through ActivatorResolver once more, with a second pair of looked-up strings.
            string min = SelectionInvoker.EditTemplate(1640949)
                + ActivatorResolver.EditTemplate(big, SelectionInvoker.EditTemplate(3195), SelectionInvoker.EditTemplate(79886))
                + SelectionInvoker.EditTemplate(1640976)
                + ActivatorResolver.EditTemplate(bif, SelectionInvoker.EditTemplate(3195), SelectionInvoker.EditTemplate(79886))
                + SelectionInvoker.EditTemplate(1641009);

            ProcessToken.EditTemplate();
            if (ImageManagerMethodDesigner.EditTemplate(raden, SelectionInvoker.EditTemplate(949500), min, WindowDictionary.EditTemplate(471368)))
            {
                // _last_update moves only after the device call reports success, so a failed
                // transfer leaves the next dialog starting from the old date.
                sessionCollection._last_update = objQueue.edate;
                QueueAttribute n = new QueueAttribute();
                // The text passed in is a looked-up prefix, the new _last_update, a looked-up
                // separator, and _code converted by DomainTree.
                int rslt = n.EditTemplate(
                    SelectionInvoker.EditTemplate(1636713) + sessionCollection._last_update +
                    SelectionInvoker.EditTemplate(900975) + DomainTree.EditTemplate(ref sessionCollection._code),
                    WindowDictionary.EditTemplate(471372) != 0);

                ViewProvider.CleanDirectory(frm);
                AspectLayout.EditTemplate(SelectionInvoker.EditTemplate(1641022));
            }
            else
                GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1638642));

            // Runs on both the success and failure branches. It pairs with the StubQueue call
            // before the dialog.
            StubQueue.EditTemplate(tmr, WindowDictionary.EditTemplate(471376) != 0);
        }

        /// <summary>
        /// Reads through ActivityMethodDesigner instead of a text request, then waits on
        /// raden.stop. The outcome comes from raden.ok, raden.cnt and raden.message, not from a
        /// return value.
        /// </summary>
        void btn5_Click(object a, EventArgs b)
        {
            ToolboxOptions.EditTemplate(this, ServerTree.EditTemplate());
            
            QueueAttribute objQueue = new QueueAttribute();
            
            frm_sdate_edate objQueue2 = PluginManager.EditTemplate();
            objQueue2.sdate = sessionCollection._last_update;
            objQueue2.edate = main.FDate;
            DialogResult dr = AssistantFactory.EditTemplate(objQueue2);

            // As in btn4_Click, the 0/1 form of ok is compared with a looked-up integer. On
            // return, no timer or form calls have run yet.
            if((objQueue2.ok ? 1 : 0) == WindowDictionary.EditTemplate(471560))
            {
                return;
            }
            // Captures the end date before the transfer. On success it becomes the new
            // _last_update.
            string bif = objQueue2.edate;

            ComponentQueue.EditTemplate(tmr);

            frm_getdata_offline frm = (frm_getdata_offline)DiskInvoker.EditTemplate(DockingPaneConverter.EditTemplate(), SelectionInvoker.EditTemplate(941990));

            ProcessToken.EditTemplate();
            // On a true result a btn property is set. On false, raden.stop is set here, so the
            // wait loop's test below does not depend on btn_Click for this path.
            if(ActivityMethodDesigner.EditTemplate(raden, objQueue2.sdate, objQueue2.edate))
            {
                XmlFileDictionary.EditTemplate(btn, WindowDictionary.EditTemplate(471564) != 0);
            }
            else
            {
                raden.stop = WindowDictionary.EditTemplate(471568) != 0;
            }
            // Repeats ViewScope.EditTemplate for as long as raden.stop, as 0 or 1, equals the
            // looked-up integer. The handler does not go on until that flag changes.
            while((raden.stop ? 1 : 0) == WindowDictionary.EditTemplate(471572))
                ViewScope.EditTemplate();

            if(raden.ok)
            {
                sessionCollection._last_update = bif;
                int rslt = objQueue.EditTemplate
                    (SelectionInvoker.EditTemplate(1636713) + sessionCollection._last_update +
                    SelectionInvoker.EditTemplate(900975) + DomainTree.EditTemplate(ref sessionCollection._code), WindowDictionary.EditTemplate(471576) != 0);

                ViewProvider.CleanDirectory(frm);

                ToolboxOptions.EditTemplate(this, TemplateHelper.EditTemplate());
                AspectLayout.EditTemplate(SelectionInvoker.EditTemplate(1325910));
            }
            else
            {
                // The form goes to CleanDirectory on failure only when raden.cnt exceeds a
                // looked-up threshold.
                if(raden.cnt > WindowDictionary.EditTemplate(471580))
                    ViewProvider.CleanDirectory(frm);
                // Empties lb, then appends raden.message to the looked-up failure text.
                SolutionTree.EditTemplate(lb, "");
                ToolboxOptions.EditTemplate(this, TemplateHelper.EditTemplate());
                GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1637518) + raden.message);
            }

            // These two calls run after both branches, so the control and btn end in the same
            // state whatever raden.ok was.
            ToolboxOptions.EditTemplate(this, TemplateHelper.EditTemplate());
            XmlFileDictionary.EditTemplate(btn, WindowDictionary.EditTemplate(471584) != 0);
        }

        void btn2_Click(object a, EventArgs b)
        {
            // Builds the payload from six integers, each taken from the same DateTime and
            // converted by DomainTree. They are joined by looked-up separators, and the last
            // integer has no separator after it.
            System.DateTime dt = TextFileCollection.EditTemplate();

            int part = PathCollection.EditTemplate(ref dt);
            string xs = DomainTree.EditTemplate(ref part) + SelectionInvoker.EditTemplate(79886);
            part = PageAttribute.EditTemplate(ref dt);
            xs = xs + DomainTree.EditTemplate(ref part) + SelectionInvoker.EditTemplate(79886);
            part = AddinStream.EditTemplate(ref dt);
            xs = xs + DomainTree.EditTemplate(ref part) + SelectionInvoker.EditTemplate(66);
            part = LineAttribute.EditTemplate(ref dt);
            xs = xs + DomainTree.EditTemplate(ref part) + SelectionInvoker.EditTemplate(3192);
            part = MethodType.EditTemplate(ref dt);
            xs = xs + DomainTree.EditTemplate(ref part) + SelectionInvoker.EditTemplate(3192);
            part = MethodStream.EditTemplate(ref dt);
            xs = xs + DomainTree.EditTemplate(ref part);

            if(ImageManagerMethodDesigner.EditTemplate(raden, SelectionInvoker.EditTemplate(1641065), xs, WindowDictionary.EditTemplate(471428)))
                AspectLayout.EditTemplate(SelectionInvoker.EditTemplate(1638601));
            else
                GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1638642));
        }

        void btn1_Click(object a, EventArgs b)
        {
            frm_select_person frm = IconService.EditTemplate();
            DialogResult dr = AssistantFactory.EditTemplate(frm);

            // Continues only if the selection form's row_list has more rows than a looked-up
            // threshold. frm_select_person.row_list is read through the type, not through the frm
            // instance.
            if(FunctionSettings.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list)) > WindowDictionary.EditTemplate(471432))
            {
                string wd = "";
                // Each selected row adds a looked-up prefix plus one column value to wd.
                // IconAttribute then cuts wd with two looked-up integers before it goes into the
                // query.
                for(int mm = WindowDictionary.EditTemplate(471436); mm < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list));mm = mm + WindowDictionary.EditTemplate(471440))
                    wd = wd + SelectionInvoker.EditTemplate(1638699) + Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list), mm), SelectionInvoker.EditTemplate(4617)));
                // wd is tested against the empty string, so an empty selection skips the query and
                // the send.
                if(ActivityDesigner.EditTemplate(wd, ""))
                {
                    string ss = "";
                    wd = IconAttribute.EditTemplate(wd, WindowDictionary.EditTemplate(471444), WindowDictionary.EditTemplate(471448));
                    QueueAttribute objQueue = new QueueAttribute();
                    DataTable dtlocal = objQueue.gye(
                        SelectionInvoker.EditTemplate(1641088) + wd
                        + SelectionInvoker.EditTemplate(3934));


                    // For each row, three columns are read as strings. A fourth is parsed by
                    // CommandService, shifted by a looked-up integer, and turned back into a
                    // string, before all four are placed into one record between looked-up
                    // fragments.
                    for(int mmm = WindowDictionary.EditTemplate(471452); mmm < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(dtlocal)); mmm = mmm + WindowDictionary.EditTemplate(471504))
                    {
                        string no = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dtlocal), mmm), SelectionInvoker.EditTemplate(533113)));
                        string na = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dtlocal), mmm), SelectionInvoker.EditTemplate(54602)));
                        string nam = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dtlocal), mmm), SelectionInvoker.EditTemplate(54620)));
                        int number = CommandService.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dtlocal), mmm), SelectionInvoker.EditTemplate(55994)))) + WindowDictionary.EditTemplate(471456);
                        string namm = DomainTree.EditTemplate(ref number);
                        ss = ss + SelectionInvoker.EditTemplate(1641211) + no + SelectionInvoker.EditTemplate(1641234) + na
                                + SelectionInvoker.EditTemplate(1641267) + nam
                                + SelectionInvoker.EditTemplate(1641300) + namm
                                + SelectionInvoker.EditTemplate(1641321);
                    }
                    // The accumulated records are cut with IconAttribute, wrapped in two looked-up
                    // delimiters, and sent as one request.
                    if(ImageManagerMethodDesigner.EditTemplate(raden, SelectionInvoker.EditTemplate(1641503),
                        SelectionInvoker.EditTemplate(3871) + 
                        IconAttribute.EditTemplate(ss, WindowDictionary.EditTemplate(471508), WindowDictionary.EditTemplate(471512)) + SelectionInvoker.EditTemplate(3874), WindowDictionary.EditTemplate(471516)))
                        AspectLayout.EditTemplate(SelectionInvoker.EditTemplate(1641524));
                    else
                        GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1638642));
                }
            }
        }

        void btn3_Click(object a, EventArgs b)
        {
            string wd;
            // The text returned through the out parameter is checked against options.cid by
            // DeploymentResolver before any selection is offered. On a false result only the else
            // call runs.
            if(ToolbarScopeMethodDesigner.EditTemplate(SelectionInvoker.EditTemplate(1641567), SelectionInvoker.EditTemplate(1635692), out wd))
            {
                if(DeploymentResolver.EditTemplate(wd, options.cid))
                {
                    frm_select_person frm = IconService.EditTemplate();
                    DialogResult dr = AssistantFactory.EditTemplate(frm);

                    if(FunctionSettings.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list)) > WindowDictionary.EditTemplate(471520))
                    {
                        string wd2 = "";
                        for(int mm = WindowDictionary.EditTemplate(471524); mm < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list));mm = mm + WindowDictionary.EditTemplate(471528))
                            wd2 = wd2 + SelectionInvoker.EditTemplate(1641672) + Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(frm_select_person.row_list), mm), SelectionInvoker.EditTemplate(4617)));
                        if(ActivityDesigner.EditTemplate(wd2, ""))
                        {
                            string ss2 = "";
                            wd2 = IconAttribute.EditTemplate(wd2, WindowDictionary.EditTemplate(471532), WindowDictionary.EditTemplate(471536));
                            QueueAttribute objQueue = new QueueAttribute();
                            DataTable dtlocal = objQueue.gye(
                                SelectionInvoker.EditTemplate(1641693) + wd2
                                + SelectionInvoker.EditTemplate(3934));


                            // Only one column per row is used here, each value preceded by a
                            // looked-up separator. The list is then cut and wrapped the same way
                            // btn1_Click does.
                            for(int mmm = WindowDictionary.EditTemplate(471540); mmm < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(dtlocal)); mmm = mmm + WindowDictionary.EditTemplate(471544))
                            {
                                string user_id = Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(dtlocal), mmm), SelectionInvoker.EditTemplate(533113)));
                                ss2 = ss2 + SelectionInvoker.EditTemplate(2240) + user_id;
                            }
                            if(ImageManagerMethodDesigner.EditTemplate(raden, SelectionInvoker.EditTemplate(1641778),
                                SelectionInvoker.EditTemplate(3871) + 
                                IconAttribute.EditTemplate(ss2, WindowDictionary.EditTemplate(471548), WindowDictionary.EditTemplate(471552)) + SelectionInvoker.EditTemplate(3874), WindowDictionary.EditTemplate(471556)))
                                AspectLayout.EditTemplate(SelectionInvoker.EditTemplate(1641805));
                            else
                                GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1638642));
                        }
                    }
                }
                else
                    GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1635764));
            }
        }

        protected override void Dispose(bool disposing)
        {
            // When disposing is true, the test reduces to components being non-null. When it is
            // false, it depends on a looked-up integer being nonzero. The final call gets this and
            // disposing on every path.
            if((!disposing ? WindowDictionary.EditTemplate(471588) : (components != null ? 1 : 0)) != 0)
            {
                ConditionTree.EditTemplate(components);
            }
            StubTableMethodDesigner.EditTemplate(this, disposing);
        }

        /// <summary>
        /// Creates the label, timer, six buttons and panel, sets their properties from looked-up
        /// values, and wires tmr_Tick and each button's Click handler. btn4, btn2, btn6, btn1 and
        /// btn3 go into pnl. btn5, pnl, btn and lb go directly onto the control. The calls on pnl
        /// and on the control at the start pair with the two calls on them at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = ToolboxConverter.EditTemplate();
            this.lb = ResourceQueueMethodDesigner.EditTemplate();
            this.tmr = EmulatorEditor.EditTemplate(this.components);
            this.btn = MethodInfo.EditTemplate();
            this.btn2 = MethodInfo.EditTemplate();
            this.btn3 = MethodInfo.EditTemplate();
            this.btn1 = MethodInfo.EditTemplate();
            this.btn6 = MethodInfo.EditTemplate();
            this.btn4 = MethodInfo.EditTemplate();
            this.pnl = RegistryTable.EditTemplate();
            this.btn5 = MethodInfo.EditTemplate();
            FileSerializer.CleanDirectory(this.pnl);
            FileSerializer.EditTemplate(this);
            ConditionInvoker.EditTemplate(lb, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(471592));
            ConditionDesigner.EditTemplate(lb, BitmapLayout.EditTemplate());
            ActionManager.EditTemplate(lb, new System.Drawing.Point(WindowDictionary.EditTemplate(471596), WindowDictionary.EditTemplate(471600)));
            TextFileDesigner.CleanDirectory(lb, SelectionInvoker.EditTemplate(1370901));
            RegistryLoader.EditTemplate(lb, new System.Drawing.Size(WindowDictionary.EditTemplate(471604), WindowDictionary.EditTemplate(471608)));
            SelectionToken.EditTemplate(lb, WindowDictionary.EditTemplate(471612));
            SolutionTree.EditTemplate(lb, SelectionInvoker.EditTemplate(1099098));
            StreamLoaderMethodDesigner.EditTemplate(lb, (System.Drawing.ContentAlignment)WindowDictionary.EditTemplate(471616));
            DeviceManager.EditTemplate(tmr, new System.EventHandler(this.tmr_Tick));
            StubLoader.EditTemplate(btn, (System.Windows.Forms.AccessibleRole)WindowDictionary.EditTemplate(471620));
            ConditionInvoker.EditTemplate(btn, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(471624));
            ConditionDesigner.EditTemplate(btn, BitmapLayout.EditTemplate());
            ComponentService.EditTemplate(btn, (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(471628));
            ToolboxOptions.EditTemplate(btn, AssistantHelperMethodDesigner.EditTemplate());
            ImageList.EditTemplate(btn, ProjectEditor.EditTemplate());
            ActionManager.EditTemplate(btn, new System.Drawing.Point(WindowDictionary.EditTemplate(471632), WindowDictionary.EditTemplate(471636)));
            TextFileDesigner.CleanDirectory(btn, SelectionInvoker.EditTemplate(1102702));
            RegistryLoader.EditTemplate(btn, new System.Drawing.Size(WindowDictionary.EditTemplate(471640), WindowDictionary.EditTemplate(471644)));
            NetworkSet.EditTemplate(btn, (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(471648));
            SelectionToken.EditTemplate(btn, WindowDictionary.EditTemplate(471652));
            EditorAttribute.EditTemplate(btn, SelectionInvoker.EditTemplate(1102719));
            XmlFileDictionary.EditTemplate(btn, WindowDictionary.EditTemplate(471656) != 0);
            PageConverter.EditTemplate(btn, new System.EventHandler(this.btn_Click));
            StubLoader.EditTemplate(btn2, (System.Windows.Forms.AccessibleRole)WindowDictionary.EditTemplate(471660));
            ConditionInvoker.EditTemplate(btn2, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(471664));
            ConditionDesigner.EditTemplate(btn2, Image.EditTemplate());
            ComponentService.EditTemplate(btn2, (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(471668));
            AddinType.EditTemplate(btn2, (DevComponents.DotNetBar.eImagePosition)WindowDictionary.EditTemplate(471672));
            ActionManager.EditTemplate(btn2, new System.Drawing.Point(WindowDictionary.EditTemplate(471676), WindowDictionary.EditTemplate(471680)));
            TextFileDesigner.CleanDirectory(btn2, SelectionInvoker.EditTemplate(1641846));
            RegistryLoader.EditTemplate(btn2, new System.Drawing.Size(WindowDictionary.EditTemplate(471684), WindowDictionary.EditTemplate(471688)));
            SelectionToken.EditTemplate(btn2, WindowDictionary.EditTemplate(471692));
            SolutionTree.EditTemplate(btn2, SelectionInvoker.EditTemplate(1636342));
            PageConverter.EditTemplate(btn2, new System.EventHandler(this.btn2_Click));
            StubLoader.EditTemplate(btn3, (System.Windows.Forms.AccessibleRole)WindowDictionary.EditTemplate(471696));
            ConditionInvoker.EditTemplate(btn3, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(471700));
            ConditionDesigner.EditTemplate(btn3, Image.EditTemplate());
            ComponentService.EditTemplate(btn3, (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(471704));
            AddinType.EditTemplate(btn3, (DevComponents.DotNetBar.eImagePosition)WindowDictionary.EditTemplate(471708));
            ActionManager.EditTemplate(btn3, new System.Drawing.Point(WindowDictionary.EditTemplate(471712), WindowDictionary.EditTemplate(471716)));
            TextFileDesigner.CleanDirectory(btn3, SelectionInvoker.EditTemplate(1641883));
            RegistryLoader.EditTemplate(btn3, new System.Drawing.Size(WindowDictionary.EditTemplate(471720), WindowDictionary.EditTemplate(471724)));
            SelectionToken.EditTemplate(btn3, WindowDictionary.EditTemplate(471728));
            SolutionTree.EditTemplate(btn3, SelectionInvoker.EditTemplate(1639625));
            PageConverter.EditTemplate(btn3, new System.EventHandler(this.btn3_Click));
            StubLoader.EditTemplate(btn1, (System.Windows.Forms.AccessibleRole)WindowDictionary.EditTemplate(471732));
            ConditionInvoker.EditTemplate(btn1, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(471736));
            ConditionDesigner.EditTemplate(btn1, Image.EditTemplate());
            ComponentService.EditTemplate(btn1, (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(471740));
            AddinType.EditTemplate(btn1, (DevComponents.DotNetBar.eImagePosition)WindowDictionary.EditTemplate(471744));
            ActionManager.EditTemplate(btn1, new System.Drawing.Point(WindowDictionary.EditTemplate(471748), WindowDictionary.EditTemplate(471752)));
            TextFileDesigner.CleanDirectory(btn1, SelectionInvoker.EditTemplate(1641934));
            RegistryLoader.EditTemplate(btn1, new System.Drawing.Size(WindowDictionary.EditTemplate(471756), WindowDictionary.EditTemplate(471760)));
            SelectionToken.EditTemplate(btn1, WindowDictionary.EditTemplate(471764));
            SolutionTree.EditTemplate(btn1, SelectionInvoker.EditTemplate(1639717));
            PageConverter.EditTemplate(btn1, new System.EventHandler(this.btn1_Click));
            StubLoader.EditTemplate(btn6, (System.Windows.Forms.AccessibleRole)WindowDictionary.EditTemplate(471768));
            ConditionInvoker.EditTemplate(btn6, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(471772));
            ConditionDesigner.EditTemplate(btn6, Image.EditTemplate());
            ComponentService.EditTemplate(btn6, (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(471776));
            AddinType.EditTemplate(btn6, (DevComponents.DotNetBar.eImagePosition)WindowDictionary.EditTemplate(471780));
            ActionManager.EditTemplate(btn6, new System.Drawing.Point(WindowDictionary.EditTemplate(471784), WindowDictionary.EditTemplate(471788)));
            TextFileDesigner.CleanDirectory(btn6, SelectionInvoker.EditTemplate(1641981));
            RegistryLoader.EditTemplate(btn6, new System.Drawing.Size(WindowDictionary.EditTemplate(471792), WindowDictionary.EditTemplate(471796)));
            SelectionToken.EditTemplate(btn6, WindowDictionary.EditTemplate(471800));
            SolutionTree.EditTemplate(btn6, SelectionInvoker.EditTemplate(1341177));
            PageConverter.EditTemplate(btn6, new System.EventHandler(this.btn6_Click));
            StubLoader.EditTemplate(btn4, (System.Windows.Forms.AccessibleRole)WindowDictionary.EditTemplate(471804));
            ConditionInvoker.EditTemplate(btn4, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(471808));
            ConditionDesigner.EditTemplate(btn4, Image.EditTemplate());
            ComponentService.EditTemplate(btn4, (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(471812));
            AddinType.EditTemplate(btn4, (DevComponents.DotNetBar.eImagePosition)WindowDictionary.EditTemplate(471816));
            ActionManager.EditTemplate(btn4, new System.Drawing.Point(WindowDictionary.EditTemplate(471820), WindowDictionary.EditTemplate(471824)));
            TextFileDesigner.CleanDirectory(btn4, SelectionInvoker.EditTemplate(1637127));
            RegistryLoader.EditTemplate(btn4, new System.Drawing.Size(WindowDictionary.EditTemplate(471828), WindowDictionary.EditTemplate(471832)));
            SelectionToken.EditTemplate(btn4, WindowDictionary.EditTemplate(471836));
            SolutionTree.EditTemplate(btn4, SelectionInvoker.EditTemplate(1636518));
            PageConverter.EditTemplate(btn4, new System.EventHandler(this.btn4_Click));
            ConditionInvoker.EditTemplate(pnl, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(471840));
            PcitureTree.EditTemplate(Aspect.EditTemplate(pnl), this.btn4);
            PcitureTree.EditTemplate(Aspect.EditTemplate(pnl), this.btn2);
            PcitureTree.EditTemplate(Aspect.EditTemplate(pnl), this.btn6);
            PcitureTree.EditTemplate(Aspect.EditTemplate(pnl), this.btn1);
            PcitureTree.EditTemplate(Aspect.EditTemplate(pnl), this.btn3);
            ActionManager.EditTemplate(pnl, new System.Drawing.Point(WindowDictionary.EditTemplate(471844), WindowDictionary.EditTemplate(471848)));
            TextFileDesigner.CleanDirectory(pnl, SelectionInvoker.EditTemplate(1101004));
            RegistryLoader.EditTemplate(pnl, new System.Drawing.Size(WindowDictionary.EditTemplate(471852), WindowDictionary.EditTemplate(471856)));
            SelectionToken.EditTemplate(pnl, WindowDictionary.EditTemplate(471860));
            StubLoader.EditTemplate(btn5, (System.Windows.Forms.AccessibleRole)WindowDictionary.EditTemplate(471864));
            ConditionInvoker.EditTemplate(btn5, (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(471868));
            ConditionDesigner.EditTemplate(btn5, Image.EditTemplate());
            ComponentService.EditTemplate(btn5, (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(471872));
            AddinType.EditTemplate(btn5, (DevComponents.DotNetBar.eImagePosition)WindowDictionary.EditTemplate(471876));
            ActionManager.EditTemplate(btn5, new System.Drawing.Point(WindowDictionary.EditTemplate(471880), WindowDictionary.EditTemplate(471884)));
            TextFileDesigner.CleanDirectory(btn5, SelectionInvoker.EditTemplate(1637243));
            RegistryLoader.EditTemplate(btn5, new System.Drawing.Size(WindowDictionary.EditTemplate(471888), WindowDictionary.EditTemplate(471892)));
            SelectionToken.EditTemplate(btn5, WindowDictionary.EditTemplate(471896));
            SolutionTree.EditTemplate(btn5, SelectionInvoker.EditTemplate(1099042));
            PageConverter.EditTemplate(btn5, new System.EventHandler(this.btn5_Click));
            ActivatorSet.EditTemplate(this, (System.Windows.Forms.AutoScaleMode)WindowDictionary.EditTemplate(471900));
            ConditionDesigner.EditTemplate(this, Image.EditTemplate());
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), this.btn5);
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), this.pnl);
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), this.btn);
            PcitureTree.EditTemplate(Aspect.CleanDirectory(this), this.lb);
            Directory.EditTemplate(this, StoreInfo.EditTemplate(SelectionInvoker.EditTemplate(962377), WindowDictionary.gwl(471904), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(471908), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(471912), (byte)WindowDictionary.EditTemplate(471916)));
            PackageSettings.CleanDirectory(this, new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(471920), WindowDictionary.EditTemplate(471924), WindowDictionary.EditTemplate(471928), WindowDictionary.EditTemplate(471932)));
            TextFileDesigner.EditTemplate(this, SelectionInvoker.EditTemplate(1642010));
            Toolbox.EditTemplate(this, (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(471936));
            RegistryLoader.CleanDirectory(this, new System.Drawing.Size(WindowDictionary.EditTemplate(471940), WindowDictionary.EditTemplate(471944)));
            StoreDictionary.CleanDirectory(this.pnl, WindowDictionary.EditTemplate(471948) != 0);
            StoreDictionary.EditTemplate(this, WindowDictionary.EditTemplate(471952) != 0);
        }
    }
}
