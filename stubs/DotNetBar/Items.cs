// Stand-in for DevComponents DotNetBar: the items that buttons and tab controls hold, and the tab events.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>An item of a button's drop-down or of a tab strip.</summary>
    public class BaseItem : Component
    {
        public string Name { get; set; } = "";
        public virtual string Text { get; set; } = "";
        public virtual bool Visible { get; set; } = true;
        public bool GlobalItem { get; set; }
        public object Tag { get; set; }
    }

    public class ButtonItem : BaseItem
    {
        public event EventHandler Click;
        public void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);
    }

    public class LabelItem : BaseItem { }

    /// <summary>An item that shows a control in a drop-down.</summary>
    public class ControlContainerItem : BaseItem
    {
        public Control Control { get; set; }
        public bool AllowItemResize { get; set; }
        public bool Stretch { get; set; }
        public eMenuVisibility MenuVisibility { get; set; }
    }

    /// <summary>A tab of a TabControl: a TabPage of it that holds the AttachedControl.</summary>
    public class TabItem : BaseItem
    {
        internal readonly TabPage Page = new TabPage();
        internal TabControl Owner;
        Control attached;

        public TabItem() { }
        public TabItem(IContainer container) { container?.Add(this); }

        public override string Text { get => Page.Text; set => Page.Text = value; }
        public override bool Visible { get => base.Visible; set { base.Visible = value; Owner?.ShowTabs(); } }
        public Control AttachedControl
        {
            get => attached;
            set
            {
                attached = value;
                if (value != null) { value.Dock = DockStyle.Fill; Page.Controls.Add(value); }
            }
        }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Color TextColor { get; set; }
        public Icon Icon { get; set; }
        public eTabItemColor PredefinedColor { get; set; }
    }

    /// <summary>Holds the tab-change delegate types, as the forms name them.</summary>
    public class TabStrip : Control
    {
        public delegate void SelectedTabChangedEventHandler(object sender, TabStripTabChangedEventArgs e);
        public delegate void SelectedTabChangingEventHandler(object sender, TabStripTabChangingEventArgs e);
    }

    public class TabStripTabChangedEventArgs : EventArgs
    {
        public TabStripTabChangedEventArgs(TabItem oldTab, TabItem newTab) { OldTab = oldTab; NewTab = newTab; }
        public TabItem OldTab { get; }
        public TabItem NewTab { get; }
    }

    public class TabStripTabChangingEventArgs : EventArgs
    {
        public TabStripTabChangingEventArgs(TabItem oldTab, TabItem newTab) { OldTab = oldTab; NewTab = newTab; }
        public TabItem OldTab { get; }
        public TabItem NewTab { get; }
        public bool Cancel { get; set; }
    }
}
