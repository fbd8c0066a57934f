// Stand-in for DevComponents DotNetBar: its controls, each the Windows Forms control it is nearest to.
// Members that only style a control keep the value they are given.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public Size ImageFixedSize { get; set; }
        public Image ImageDisabled { get; set; }
        public eButtonTextAlignment TextAlignment { get; set; }
        public ShapeDescriptor Shape { get; set; }
        public string Tooltip { get; set; } = "";
        public bool FocusCuesEnabled { get; set; } = true;
        public Color DisabledBackColor { get; set; }
        public List<eShortcut> Shortcuts { get; } = new List<eShortcut>();
        public List<BaseItem> SubItems { get; } = new List<BaseItem>();
        public bool ShowSubItems { get; set; } = true;
        public bool AutoExpandOnClick { get; set; }
        public bool Expanded { get; set; }
        public bool Checked { get; set; }
        public bool AutoCheckOnClick { get; set; }

        protected override void OnClick(EventArgs e)
        {
            if (AutoCheckOnClick) Checked = !Checked;
            base.OnClick(e);
        }
    }

    /// <summary>A button that lets the user pick a colour.</summary>
    public class ColorPickerButton : ButtonX
    {
        public Color SelectedColor { get; set; }
        public Rectangle SelectedColorImageRectangle { get; set; }

        protected override void OnClick(EventArgs e)
        {
            using (var dialog = new ColorDialog { Color = SelectedColor })
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK) SelectedColor = dialog.Color;
            base.OnClick(e);
        }
    }

    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public StringAlignment TextAlignment { get; set; }
        public StringAlignment TextLineAlignment { get; set; }
        public bool WordWrap { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public int PaddingTop { get; set; }
        public int PaddingBottom { get; set; }
    }

    public class PanelEx : Panel
    {
        public ItemStyle Style { get; } = new ItemStyle();
        public ItemStyle StyleMouseOver { get; } = new ItemStyle();
        public ItemStyle StyleMouseDown { get; } = new ItemStyle();
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
    }

    /// <summary>The page of a TabControl that a TabItem shows.</summary>
    public class TabControlPanel : Panel
    {
        public ItemStyle Style { get; } = new ItemStyle();
        public ItemStyle StyleMouseOver { get; } = new ItemStyle();
        public TabItem TabItem { get; set; }
    }

    /// <summary>
    /// A Windows Forms TabControl whose tabs are TabItems: each TabItem is shown as a TabPage holding its
    /// AttachedControl. The TabControlPanels the designer adds to Controls are placed by their TabItem.
    /// </summary>
    public class TabControl : System.Windows.Forms.TabControl
    {
        int selected = -1;
        bool showing;

        public TabControl() { Tabs = new TabsCollection(this); }

        public TabsCollection Tabs { get; }
        public TabColorScheme ColorScheme { get; } = new TabColorScheme();
        public bool CanReorderTabs { get; set; }
        public eTabStripStyle Style { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }
        public Font SelectedTabFont { get; set; }

        public event TabStrip.SelectedTabChangedEventHandler SelectedTabChanged;
        public event TabStrip.SelectedTabChangingEventHandler SelectedTabChanging;

        public new TabItem SelectedTab => selected >= 0 && selected < Tabs.Count ? Tabs[selected] : null;

        /// <summary>The index in Tabs of the shown tab; it may be set before the tabs are added.</summary>
        public int SelectedTabIndex
        {
            get => selected;
            set
            {
                var old = SelectedTab;
                var next = value >= 0 && value < Tabs.Count ? Tabs[value] : null;
                if (next != null && next != old && Changing(old, next)) return;
                selected = value;
                if (next != null && next.Visible) base.SelectedTab = next.Page;
                if (next != null && next != old) SelectedTabChanged?.Invoke(this, new TabStripTabChangedEventArgs(old, next));
            }
        }

        bool Changing(TabItem old, TabItem next)
        {
            var args = new TabStripTabChangingEventArgs(old, next);
            SelectedTabChanging?.Invoke(this, args);
            return args.Cancel;
        }

        TabItem ItemOf(TabPage page)
        {
            foreach (var item in Tabs) if (item.Page == page) return item;
            return null;
        }

        /// <summary>Shows the visible tabs, in order, as the TabPages, keeping the selected one.</summary>
        internal void ShowTabs()
        {
            showing = true;
            TabPages.Clear();
            foreach (var item in Tabs) if (item.Visible) TabPages.Add(item.Page);
            showing = false;
            if (SelectedTab == null) return;
            if (SelectedTab.Visible) base.SelectedTab = SelectedTab.Page;
            else selected = Tabs.IndexOf(ItemOf(base.SelectedTab));
        }

        /// <summary>A tab the user picks: the events are raised here, the program's own choices in SelectedTabIndex.</summary>
        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            var next = ItemOf(e.TabPage);
            if (!showing && next != null && next != SelectedTab) e.Cancel = Changing(SelectedTab, next);
            base.OnSelecting(e);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            var next = ItemOf(base.SelectedTab);
            if (!showing && next != null && next != SelectedTab)
            {
                var old = SelectedTab;
                selected = Tabs.IndexOf(next);
                SelectedTabChanged?.Invoke(this, new TabStripTabChangedEventArgs(old, next));
            }
            base.OnSelectedIndexChanged(e);
        }

        protected override Control.ControlCollection CreateControlsInstance() => new PanelCollection(this);

        /// <summary>Takes TabPages as a TabControl does; any other control waits for its TabItem.</summary>
        class PanelCollection : System.Windows.Forms.TabControl.ControlCollection
        {
            public PanelCollection(TabControl owner) : base(owner) { }
            public override void Add(Control value)
            {
                if (value is TabPage) base.Add(value);
            }
        }

        public class TabsCollection : Collection<TabItem>
        {
            readonly TabControl owner;
            internal TabsCollection(TabControl owner) { this.owner = owner; }
            protected override void InsertItem(int index, TabItem item)
            {
                base.InsertItem(index, item);
                item.Owner = owner;
                owner.ShowTabs();
            }
            protected override void RemoveItem(int index)
            {
                base.RemoveItem(index);
                owner.ShowTabs();
            }
        }
    }

    public static class MessageBoxEx
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
    }

    /// <summary>Sets the colour style of every DotNetBar control of an application; only styles.</summary>
    public class StyleManager : Component
    {
        public StyleManager() { }
        public StyleManager(IContainer container) { container?.Add(this); }
        public eStyle ManagerStyle { get; set; }
        public Color ManagerColorTint { get; set; }
        public Metro.ColorTables.MetroColorGeneratorParameters MetroColorParameters { get; set; }
    }
}
