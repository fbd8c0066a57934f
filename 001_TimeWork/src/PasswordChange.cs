/*
 * A borderless Windows Forms dialog takes a user name and a new password typed twice, then changes
 * the password through a QueueAttribute database object. The constructor builds the controls and
 * passes the form to DomainList.EditTemplate. The Send handler validates the three boxes. It then
 * chooses one of two query paths by testing the value read from user.urow. A successful update
 * closes the form. A lookup that returns too few rows leaves the form open with focus on the user
 * box. Dragging the title label moves the window.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace TimeWork
{
    public class PasswordChange : Form
    {
           
        /// <summary>
        /// The labelEmployer_MouseDown handler sends this message and hit-test code together, so
        /// Windows treats a press on the label as a press on the caption.
        /// </summary>
        public static int WM_NCLBUTTONDOWN = 0xA1;
        public static int HT_CAPTION = 0x2;

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        /// <summary>
        /// Frees the mouse capture that the label took on mouse down, so the caption message sent
        /// next can begin a window move.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();
        
        DevComponents.DotNetBar.Controls.GroupPanel groupPanelRecord1;
        private DevComponents.DotNetBar.ButtonX buttonXExit2;
        private DevComponents.DotNetBar.ButtonX buttonXSend;
        private LabelX labelEmployer;
        private DevComponents.DotNetBar.Controls.ReflectionImage reflectionLabel2;
        private TB textBoxUser;
        private TB textBoxPass1;
        private PanelEx panelEx1;
        private TB textBoxPass2;
        
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent runs first, so the form reaches DomainList.EditTemplate with all its
        /// controls already built.
        /// </summary>
        public PasswordChange()
        {
            InitializeComponent();
            DomainList.EditTemplate(this); 
        }

        /// <summary>
        /// Any true result from EmulatorEventArgs.EditTemplate on a box ends the handler. The two
        /// passwords must match as ordinary strings, so case and spaces count. The QueueAttribute
        /// is created only after these checks, so an early return opens no connection.
        /// </summary>
        private void buttonXSend_Click(object sender, EventArgs e)
        {
                // The first branch replaces pass at once. The second branch sends it in its first
                // query and then replaces it with a column of that query's first row.
                string pass = DomainTree.EditTemplate(ref user.urow);
                string flagC  = "";
                string md5  = "";
                DataTable threPartiesTable = new DataTable(); 
                if (EmulatorEventArgs.EditTemplate(textBoxUser, WindowDictionary.EditTemplate(345544) != 0))
                {
                    return;
                }
                if (EmulatorEventArgs.EditTemplate(textBoxPass1, WindowDictionary.EditTemplate(345548) != 0))
                {
                    return;
                }
                if (EmulatorEventArgs.EditTemplate(textBoxPass2, WindowDictionary.EditTemplate(345552) != 0))
                {
                    return;
                }
                if (textBoxPass1.Text != textBoxPass2.Text)
                {
                    GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1463051));
                    return;
                }
                
                QueueAttribute cl = new QueueAttribute();
                bool Type = cl.FormatStore();
                Decimal row ;
                if (DeploymentResolver.EditTemplate(pass, SelectionInvoker.EditTemplate(312)))
                { 
                    pass = SelectionInvoker.EditTemplate(1460743);
                    // The formula is f(user) * f(pass) - g(pass). For example, if the two calls
                    // give 7 and 3 and StoreEditor gives 2, row is 19, and "19" is what
                    // RegistryQueue.EditTemplate turns into flagC.
                    row = AspectLayoutMethodDesigner.EditTemplate(textBoxUser.Text) * AspectLayoutMethodDesigner.EditTemplate(pass) - StoreEditor.EditTemplate(pass);
                    flagC = RegistryQueue.EditTemplate(row.ToString(), WindowDictionary.EditTemplate(345556)); 
                    threPartiesTable = cl.GetDataTable(string.Concat(SelectionInvoker.EditTemplate(1460950), flagC, SelectionInvoker.EditTemplate(4097)));
                    
                    // The row count must exceed a looked-up threshold. The same formula, applied
                    // to textBoxPass1 instead of the user name, then yields the value written by
                    // cl.EditTemplate.
                    if (threPartiesTable.Rows.Count > WindowDictionary.EditTemplate(345560))
                    {
                        row = AspectLayoutMethodDesigner.EditTemplate(textBoxPass1.Text) * AspectLayoutMethodDesigner.EditTemplate(pass) - StoreEditor.EditTemplate(pass);
                        md5 = RegistryQueue.EditTemplate(row.ToString(), WindowDictionary.EditTemplate(345564));
                        int affected = cl.EditTemplate(string.Concat(SelectionInvoker.EditTemplate(1463128), md5, SelectionInvoker.EditTemplate(1463185)), WindowDictionary.EditTemplate(345568) != 0);
                        AspectLayout.EditTemplate(SelectionInvoker.EditTemplate(909897));
                        DialogSerializer.CleanDirectory(this);
                    }
                    else
                    { 
                        // On no match the form stays open, so the user name can be corrected and
                        // Send pressed again.
                        GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1463220));
                        textBoxUser.Focus();
                    }
                }
                else
                {
                    threPartiesTable = cl.GetDataTable(string.Concat(SelectionInvoker.EditTemplate(1463285), pass, SelectionInvoker.EditTemplate(3934)));
                    pass = Package.EditTemplate(threPartiesTable.Rows[WindowDictionary.EditTemplate(345572)][WindowDictionary.EditTemplate(345576)]);
                    // This is the same formula as the other branch, but in long arithmetic. In the
                    // default unchecked context an overflowing product wraps silently, whereas
                    // decimal multiplication would throw.
                    long number = ConditionTable.EditTemplate(textBoxUser.Text) * ConditionTable.EditTemplate(pass) - StoreEditor.EditTemplate(pass);
                    flagC = RegistryQueue.EditTemplate(number.ToString(), WindowDictionary.EditTemplate(345580));
                    // This lookup includes both pass and flagC, so a match depends on both values.
                    threPartiesTable = cl.GetDataTable(string.Concat(SelectionInvoker.EditTemplate(1463505), pass, SelectionInvoker.EditTemplate(1463723), flagC, SelectionInvoker.EditTemplate(14928))); 
                    if (threPartiesTable.Rows.Count > WindowDictionary.EditTemplate(345608))
                    { 
                        row = AspectLayoutMethodDesigner.EditTemplate(textBoxPass1.Text) * AspectLayoutMethodDesigner.EditTemplate(pass) - StoreEditor.EditTemplate(pass);
                        md5 = RegistryQueue.EditTemplate(row.ToString(), WindowDictionary.EditTemplate(345612));
                        // The update string joins md5, flagC and a fresh read of user.urow, so it
                        // carries more keys than the first branch's update.
                        int affected = cl.EditTemplate(string.Concat(new string[]
                        {
                            SelectionInvoker.EditTemplate(1463766),
                            md5,
                            SelectionInvoker.EditTemplate(1463819),
                            flagC,
                            SelectionInvoker.EditTemplate(1463856),
                            DomainTree.EditTemplate(ref user.urow),
                            SelectionInvoker.EditTemplate(3934)
                        }), WindowDictionary.EditTemplate(345648) != 0);
                        AspectLayout.EditTemplate(SelectionInvoker.EditTemplate(909897));
                        DialogSerializer.CleanDirectory(this); 
                    }
                    else
                    {
                        GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1463220));
                        textBoxUser.Focus();
                    }
                }
                // Both branches reach this line, whether or not a row matched.
                cl.CloseConnection();
            
        }

        private void PasswordChange_Load(object sender, EventArgs e)
        {
            textBoxUser.Focus();
        }

        /// <summary>
        /// The button is also the form's CancelButton, so pressing Escape runs this same close.
        /// </summary>
        private void buttonXExit2_Click(object sender, EventArgs e)
        {
            DialogSerializer.CleanDirectory(this);
        }

        
        /// <summary>
        /// The order matters here. Capture must be released before the caption message is sent, or
        /// Windows will not start its own move loop for this borderless form.
        /// </summary>
        private void labelEmployer_MouseDown(object sender, MouseEventArgs e)
        {
            //برای حرکت فرم بدون نوار عنوان
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }


        /// <summary>
        /// The designer's components container is disposed only on an explicit dispose, not from a
        /// finalizer. The base form then releases its handle and child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// CodeInfo Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PasswordChange));
            this.groupPanelRecord1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.textBoxPass2 = new TB();
            this.textBoxPass1 = new TB();
            this.textBoxUser = new TB();
            this.labelEmployer = new DevComponents.DotNetBar.LabelX();
            this.reflectionLabel2 = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.buttonXExit2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonXSend = new DevComponents.DotNetBar.ButtonX();
            this.groupPanelRecord1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanelRecord1
            // 
            this.groupPanelRecord1.CanvasColor = SymbolToken.EditTemplate();
            this.groupPanelRecord1.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(345672);
            this.groupPanelRecord1.Controls.Add(this.textBoxPass2);
            this.groupPanelRecord1.Controls.Add(this.textBoxPass1);
            this.groupPanelRecord1.Controls.Add(this.textBoxUser);
            this.groupPanelRecord1.Controls.Add(this.labelEmployer);
            this.groupPanelRecord1.Controls.Add(this.reflectionLabel2);
            this.groupPanelRecord1.Controls.Add(this.panelEx1);
            this.groupPanelRecord1.Dock = (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(345676);
            this.groupPanelRecord1.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(345680), WindowDictionary.EditTemplate(345684));
            this.groupPanelRecord1.Name = SelectionInvoker.EditTemplate(1218299);
            this.groupPanelRecord1.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(345688), WindowDictionary.EditTemplate(345692));
            this.groupPanelRecord1.Style.BackColor = BitmapLayout.EditTemplate();
            this.groupPanelRecord1.Style.BackColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(IconContext.EditTemplate(), WindowDictionary.GetFloat(345704)),
            new DevComponents.DotNetBar.BackgroundColorBlend(BitmapLayout.EditTemplate(), WindowDictionary.GetFloat(345712)),
            new DevComponents.DotNetBar.BackgroundColorBlend(ToolboxEventArgs.EditTemplate(), WindowDictionary.GetFloat(345720))});
            this.groupPanelRecord1.Style.BackColorGradientAngle = WindowDictionary.EditTemplate(345724);
            this.groupPanelRecord1.Style.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(345728);
            this.groupPanelRecord1.Style.BorderBottom = (DevComponents.DotNetBar.eStyleBorderType)WindowDictionary.EditTemplate(345732);
            this.groupPanelRecord1.Style.BorderBottomWidth = WindowDictionary.EditTemplate(345736);
            this.groupPanelRecord1.Style.BorderColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(345740);
            this.groupPanelRecord1.Style.BorderLeft = (DevComponents.DotNetBar.eStyleBorderType)WindowDictionary.EditTemplate(345744);
            this.groupPanelRecord1.Style.BorderLeftWidth = WindowDictionary.EditTemplate(345748);
            this.groupPanelRecord1.Style.BorderRight = (DevComponents.DotNetBar.eStyleBorderType)WindowDictionary.EditTemplate(345752);
            this.groupPanelRecord1.Style.BorderRightWidth = WindowDictionary.EditTemplate(345756);
            this.groupPanelRecord1.Style.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)WindowDictionary.EditTemplate(345760);
            this.groupPanelRecord1.Style.BorderTopWidth = WindowDictionary.EditTemplate(345764);
            this.groupPanelRecord1.Style.Class = "";
            this.groupPanelRecord1.Style.CornerDiameter = WindowDictionary.EditTemplate(345768);
            this.groupPanelRecord1.Style.CornerType = (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(345772);
            this.groupPanelRecord1.Style.TextAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)WindowDictionary.EditTemplate(345776);
            this.groupPanelRecord1.Style.TextColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(345780);
            this.groupPanelRecord1.Style.TextLineAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)WindowDictionary.EditTemplate(345784);
            this.groupPanelRecord1.StyleMouseDown.Class = "";
            this.groupPanelRecord1.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(345788);
            this.groupPanelRecord1.StyleMouseOver.Class = "";
            this.groupPanelRecord1.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(345792);
            this.groupPanelRecord1.TabIndex = WindowDictionary.EditTemplate(345796);
            // 
            // textBoxPass2
            // 
            IconStream.EditTemplate(this.textBoxPass2, WindowDictionary.EditTemplate(345800) != 0);
            DockingPaneOptions.EditTemplate(this.textBoxPass2, (System.Windows.Forms.HorizontalAlignment)WindowDictionary.EditTemplate(345804));
            DiskQueue.EditTemplate(this.textBoxPass2, WindowDictionary.EditTemplate(345808) != 0);
            ActivityConverter.EditTemplate(this.textBoxPass2, WindowDictionary.EditTemplate(345812) != 0);
            PackageLayout.EditTemplate(this.textBoxPass2, WindowDictionary.EditTemplate(345816) != 0);
            StreamDesigner.EditTemplate(this.textBoxPass2, WindowDictionary.EditTemplate(345820) != 0);
            ToolboxInfo.EditTemplate(this.textBoxPass2, WindowDictionary.EditTemplate(345824) != 0);
            ActivityStream.EditTemplate(this.textBoxPass2, WindowDictionary.EditTemplate(345828) != 0);
            StoreToken.EditTemplate(this.textBoxPass2, WindowDictionary.EditTemplate(345832) != 0);
            FileAttribute.EditTemplate(this.textBoxPass2, (char)WindowDictionary.EditTemplate(345836));
            CommandTable.EditTemplate(this.textBoxPass2, WindowDictionary.EditTemplate(345840));
            DialogStream.EditTemplate(this.textBoxPass2, WindowDictionary.EditTemplate(345844) != 0);
            CommandQueue.EditTemplate(this.textBoxPass2, WindowDictionary.EditTemplate(345848) != 0);
            ReferenceDictionary.EditTemplate(this.textBoxPass2, "");
            EditorScope.EditTemplate(this.textBoxPass2, WindowDictionary.EditTemplate(345852));
            this.textBoxPass2.BackColor = Image.EditTemplate();
            this.textBoxPass2.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.GetFloat(345856), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(345860), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(345864), (byte)WindowDictionary.EditTemplate(345868));
            this.textBoxPass2.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(345872), WindowDictionary.EditTemplate(345876));
            this.textBoxPass2.Name = SelectionInvoker.EditTemplate(1463885);
            this.textBoxPass2.RightToLeft = (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(345880);
            this.textBoxPass2.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(345884), WindowDictionary.EditTemplate(345888));
            this.textBoxPass2.TabIndex = WindowDictionary.EditTemplate(345892);
            this.textBoxPass2.Text = SelectionInvoker.EditTemplate(1463930);
            // 
            // textBoxPass1
            // 
            IconStream.EditTemplate(this.textBoxPass1, WindowDictionary.EditTemplate(345896) != 0);
            DockingPaneOptions.EditTemplate(this.textBoxPass1, (System.Windows.Forms.HorizontalAlignment)WindowDictionary.EditTemplate(345900));
            DiskQueue.EditTemplate(this.textBoxPass1, WindowDictionary.EditTemplate(345904) != 0);
            ActivityConverter.EditTemplate(this.textBoxPass1, WindowDictionary.EditTemplate(345908) != 0);
            PackageLayout.EditTemplate(this.textBoxPass1, WindowDictionary.EditTemplate(345912) != 0);
            StreamDesigner.EditTemplate(this.textBoxPass1, WindowDictionary.EditTemplate(345916) != 0);
            ToolboxInfo.EditTemplate(this.textBoxPass1, WindowDictionary.EditTemplate(345920) != 0);
            ActivityStream.EditTemplate(this.textBoxPass1, WindowDictionary.EditTemplate(345924) != 0);
            StoreToken.EditTemplate(this.textBoxPass1, WindowDictionary.EditTemplate(345928) != 0);
            FileAttribute.EditTemplate(this.textBoxPass1, (char)WindowDictionary.EditTemplate(345932));
            CommandTable.EditTemplate(this.textBoxPass1, WindowDictionary.EditTemplate(345936));
            DialogStream.EditTemplate(this.textBoxPass1, WindowDictionary.EditTemplate(345940) != 0);
            CommandQueue.EditTemplate(this.textBoxPass1, WindowDictionary.EditTemplate(345944) != 0);
            ReferenceDictionary.EditTemplate(this.textBoxPass1, "");
            EditorScope.EditTemplate(this.textBoxPass1, WindowDictionary.EditTemplate(345948));
            this.textBoxPass1.BackColor = Image.EditTemplate();
            this.textBoxPass1.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.GetFloat(345952), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(345956), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(345960), (byte)WindowDictionary.EditTemplate(345964));
            this.textBoxPass1.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(345968), WindowDictionary.EditTemplate(345972));
            this.textBoxPass1.Name = SelectionInvoker.EditTemplate(1463963);
            this.textBoxPass1.RightToLeft = (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(345976);
            this.textBoxPass1.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(345980), WindowDictionary.EditTemplate(345984));
            this.textBoxPass1.TabIndex = WindowDictionary.EditTemplate(345988);
            this.textBoxPass1.Text = SelectionInvoker.EditTemplate(1463994);
            // 
            // textBoxUser
            // 
            IconStream.EditTemplate(this.textBoxUser, WindowDictionary.EditTemplate(345992) != 0);
            DockingPaneOptions.EditTemplate(this.textBoxUser, (System.Windows.Forms.HorizontalAlignment)WindowDictionary.EditTemplate(345996));
            DiskQueue.EditTemplate(this.textBoxUser, WindowDictionary.EditTemplate(346000) != 0);
            ActivityConverter.EditTemplate(this.textBoxUser, WindowDictionary.EditTemplate(346004) != 0);
            PackageLayout.EditTemplate(this.textBoxUser, WindowDictionary.EditTemplate(346008) != 0);
            StreamDesigner.EditTemplate(this.textBoxUser, WindowDictionary.EditTemplate(346012) != 0);
            ToolboxInfo.EditTemplate(this.textBoxUser, WindowDictionary.EditTemplate(346016) != 0);
            ActivityStream.EditTemplate(this.textBoxUser, WindowDictionary.EditTemplate(346020) != 0);
            StoreToken.EditTemplate(this.textBoxUser, WindowDictionary.EditTemplate(346024) != 0);
            FileAttribute.EditTemplate(this.textBoxUser, (char)WindowDictionary.EditTemplate(346028));
            CommandTable.EditTemplate(this.textBoxUser, WindowDictionary.EditTemplate(346032));
            DialogStream.EditTemplate(this.textBoxUser, WindowDictionary.EditTemplate(346036) != 0);
            CommandQueue.EditTemplate(this.textBoxUser, WindowDictionary.EditTemplate(346040) != 0);
            ReferenceDictionary.EditTemplate(this.textBoxUser, "");
            EditorScope.EditTemplate(this.textBoxUser, WindowDictionary.EditTemplate(346044));
            this.textBoxUser.BackColor = Image.EditTemplate();
            this.textBoxUser.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.GetFloat(346048), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(346052), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(346056), (byte)WindowDictionary.EditTemplate(346060));
            this.textBoxUser.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(346064), WindowDictionary.EditTemplate(346068));
            this.textBoxUser.Name = SelectionInvoker.EditTemplate(1464025);
            this.textBoxUser.RightToLeft = (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(346072);
            this.textBoxUser.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(346076), WindowDictionary.EditTemplate(346080));
            this.textBoxUser.TabIndex = WindowDictionary.EditTemplate(346084);
            this.textBoxUser.Text = SelectionInvoker.EditTemplate(1464064);
            // 
            // labelEmployer
            // 
            this.labelEmployer.BackColor = Image.EditTemplate();
            this.labelEmployer.BackgroundStyle.BackColor = Image.EditTemplate();
            this.labelEmployer.BackgroundStyle.BackColorGradientAngle = WindowDictionary.EditTemplate(346088);
            this.labelEmployer.BackgroundStyle.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(346092);
            this.labelEmployer.BackgroundStyle.BorderBottom = (DevComponents.DotNetBar.eStyleBorderType)WindowDictionary.EditTemplate(346096);
            this.labelEmployer.BackgroundStyle.BorderBottomColor = ImageEditor.EditTemplate();
            this.labelEmployer.BackgroundStyle.BorderBottomWidth = WindowDictionary.EditTemplate(346100);
            this.labelEmployer.BackgroundStyle.BorderColor = Image.EditTemplate();
            this.labelEmployer.BackgroundStyle.BorderColor2 = Image.EditTemplate();
            this.labelEmployer.BackgroundStyle.BorderColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(346104);
            this.labelEmployer.BackgroundStyle.BorderColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(346108);
            this.labelEmployer.BackgroundStyle.Class = "";
            this.labelEmployer.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(346112);
            this.labelEmployer.Dock = (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(346116);
            this.labelEmployer.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.GetFloat(346120), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(346124), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(346128), (byte)WindowDictionary.EditTemplate(346132));
            this.labelEmployer.ForeColor = IconContext.EditTemplate();
            this.labelEmployer.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(346136), WindowDictionary.EditTemplate(346140));
            this.labelEmployer.Name = SelectionInvoker.EditTemplate(1464095);
            this.labelEmployer.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(346144), WindowDictionary.EditTemplate(346148));
            this.labelEmployer.TabIndex = WindowDictionary.EditTemplate(346152);
            this.labelEmployer.Text = SelectionInvoker.EditTemplate(1464130);
            this.labelEmployer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelEmployer_MouseDown);
            // 
            // reflectionLabel2
            // 
            this.reflectionLabel2.BackColor = Image.EditTemplate();
            this.reflectionLabel2.BackgroundStyle.BackgroundImagePosition = (DevComponents.DotNetBar.eStyleBackgroundImage)WindowDictionary.EditTemplate(346156);
            this.reflectionLabel2.BackgroundStyle.Class = "";
            this.reflectionLabel2.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)WindowDictionary.EditTemplate(346160);
            this.reflectionLabel2.Dock = (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(346164);
            this.reflectionLabel2.Image = MethodStackMethodDesigner.EditTemplate();
            this.reflectionLabel2.ImeMode = (System.Windows.Forms.ImeMode)WindowDictionary.EditTemplate(346168);
            this.reflectionLabel2.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(346172), WindowDictionary.EditTemplate(346176));
            this.reflectionLabel2.Name = SelectionInvoker.EditTemplate(1218367);
            this.reflectionLabel2.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(346180), WindowDictionary.EditTemplate(346184));
            this.reflectionLabel2.TabIndex = WindowDictionary.EditTemplate(346188);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = SymbolToken.EditTemplate();
            this.panelEx1.Controls.Add(this.buttonXExit2);
            this.panelEx1.Controls.Add(this.buttonXSend);
            this.panelEx1.Dock = (System.Windows.Forms.DockStyle)WindowDictionary.EditTemplate(346192);
            this.panelEx1.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(346196), WindowDictionary.EditTemplate(346200));
            this.panelEx1.Name = SelectionInvoker.EditTemplate(1090785);
            this.panelEx1.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(346204), WindowDictionary.EditTemplate(346208));
            this.panelEx1.Style.Alignment = (System.Drawing.StringAlignment)WindowDictionary.EditTemplate(346212);
            this.panelEx1.Style.BackColor1.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(346216);
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(WindowDictionary.EditTemplate(346220), WindowDictionary.EditTemplate(346224), WindowDictionary.EditTemplate(346228));
            this.panelEx1.Style.BorderColor.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(346232);
            this.panelEx1.Style.ForeColor.ColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)WindowDictionary.EditTemplate(346236);
            this.panelEx1.Style.GradientAngle = WindowDictionary.EditTemplate(346240);
            this.panelEx1.TabIndex = WindowDictionary.EditTemplate(346244);
            // 
            // buttonXExit2
            // 
            this.buttonXExit2.AccessibleRole = (System.Windows.Forms.AccessibleRole)WindowDictionary.EditTemplate(346248);
            this.buttonXExit2.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(346252);
            this.buttonXExit2.ColorTable = (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(346256);
            this.buttonXExit2.DialogResult = (System.Windows.Forms.DialogResult)WindowDictionary.EditTemplate(346260);
            this.buttonXExit2.Image = ProjectEditor.EditTemplate();
            this.buttonXExit2.ImageFixedSize = new System.Drawing.Size(WindowDictionary.EditTemplate(346264), WindowDictionary.EditTemplate(346268));
            this.buttonXExit2.ImagePosition = (DevComponents.DotNetBar.eImagePosition)WindowDictionary.EditTemplate(346272);
            this.buttonXExit2.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(346276), WindowDictionary.EditTemplate(346280));
            this.buttonXExit2.Name = SelectionInvoker.EditTemplate(1130963);
            this.buttonXExit2.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(346284), WindowDictionary.EditTemplate(346288));
            this.buttonXExit2.Style = (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(346292);
            this.buttonXExit2.TabIndex = WindowDictionary.EditTemplate(346296);
            this.buttonXExit2.Text = SelectionInvoker.EditTemplate(1102200);
            // 
            // buttonXSend
            // 
            this.buttonXSend.AccessibleRole = (System.Windows.Forms.AccessibleRole)WindowDictionary.EditTemplate(346300);
            this.buttonXSend.Anchor = (System.Windows.Forms.AnchorStyles)WindowDictionary.EditTemplate(346304);
            this.buttonXSend.ColorTable = (DevComponents.DotNetBar.eButtonColor)WindowDictionary.EditTemplate(346308);
            this.buttonXSend.Image = Vector.EditTemplate();
            this.buttonXSend.ImageFixedSize = new System.Drawing.Size(WindowDictionary.EditTemplate(346312), WindowDictionary.EditTemplate(346316));
            this.buttonXSend.ImagePosition = (DevComponents.DotNetBar.eImagePosition)WindowDictionary.EditTemplate(346320);
            this.buttonXSend.Location = new System.Drawing.Point(WindowDictionary.EditTemplate(346324), WindowDictionary.EditTemplate(346328));
            this.buttonXSend.Name = SelectionInvoker.EditTemplate(1398642);
            this.buttonXSend.Size = new System.Drawing.Size(WindowDictionary.EditTemplate(346332), WindowDictionary.EditTemplate(346336));
            this.buttonXSend.Style = (DevComponents.DotNetBar.eDotNetBarStyle)WindowDictionary.EditTemplate(346340);
            this.buttonXSend.TabIndex = WindowDictionary.EditTemplate(346344);
            this.buttonXSend.Text = SelectionInvoker.EditTemplate(1102422);
            this.buttonXSend.Click += new System.EventHandler(this.buttonXSend_Click);
            // 
            // PasswordChange
            // 
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)WindowDictionary.EditTemplate(346348);
            this.BackgroundImage = PcitureContext.EditTemplate();
            this.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)WindowDictionary.EditTemplate(346352);
            this.CancelButton = this.buttonXExit2;
            this.ClientSize = new System.Drawing.Size(WindowDictionary.EditTemplate(346356), WindowDictionary.EditTemplate(346360));
            this.Controls.Add(this.groupPanelRecord1);
            this.Font = new System.Drawing.Font(SelectionInvoker.EditTemplate(962377), WindowDictionary.GetFloat(346364), (System.Drawing.FontStyle)WindowDictionary.EditTemplate(346368), (System.Drawing.GraphicsUnit)WindowDictionary.EditTemplate(346372), (byte)WindowDictionary.EditTemplate(346376));
            this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)WindowDictionary.EditTemplate(346380);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(SelectionInvoker.EditTemplate(1101144))));
            this.Margin = new System.Windows.Forms.Padding(WindowDictionary.EditTemplate(346384), WindowDictionary.EditTemplate(346388), WindowDictionary.EditTemplate(346392), WindowDictionary.EditTemplate(346396));
            this.MaximizeBox = WindowDictionary.EditTemplate(346400) != 0;
            this.MinimizeBox = WindowDictionary.EditTemplate(346404) != 0;
            this.Name = SelectionInvoker.EditTemplate(1464169);
            this.RightToLeft = (System.Windows.Forms.RightToLeft)WindowDictionary.EditTemplate(346408);
            ConditionEditor.EditTemplate(this, WindowDictionary.EditTemplate(346412) != 0);
            this.StartPosition = (System.Windows.Forms.FormStartPosition)WindowDictionary.EditTemplate(346416);
            this.Text = SelectionInvoker.EditTemplate(489937);
            this.Load += new System.EventHandler(this.PasswordChange_Load);
            this.groupPanelRecord1.ResumeLayout(WindowDictionary.EditTemplate(346420) != 0);
            this.panelEx1.ResumeLayout(WindowDictionary.EditTemplate(346424) != 0);
            this.ResumeLayout(WindowDictionary.EditTemplate(346428) != 0);
        }

        #endregion
    }
}
