// Stand-in for DevComponents DotNetBar: the style enumerations the forms set. They only style a control.
namespace DevComponents.DotNetBar
{
    public enum eCornerType { Inherit, Square, Rounded, Round, Diagonal }
    public enum eButtonColor { Orange, OrangeWithBackground, Office2007WithBackground, BlueWithBackground, BlueOrb, Magenta, MagentaWithBackground, Flat, BrushedSteel }
    public enum eColorSchemePart
    {
        None, PanelBorder, PanelText, PanelBackground, PanelBackground2, BarDockedBorder, BarBackground, BarBackground2,
        BarCaptionBackground, BarCaptionBackground2, ItemText, ItemBorder, ItemBackground2, TabItemText, ToolTipBorderBottom, PrimaryClientArea
    }
    public enum eDotNetBarStyle { StyleManagerControlled, Office2007, Office2010, VS2005, VisualStudio2012, Windows7, Metro, Blue }
    public enum eStyle { Office2010Blue }
    public enum eImagePosition { Left, Right, Top, Bottom }
    [System.Flags]
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8, All = 15 }
    public enum eStyleBorderType { None, Solid, Double }
    public enum eBorderType { None, SingleLine, Etched }
    public enum eShortcut { None, F1, F2, F3, F4, F5, F6, F12, CtrlN, CtrlQ, CtrlS, CtrlY }
    public enum eStyleTextAlignment { Near, Center, Far }
    public enum eCheckBoxStyle { CheckBox, RadioButton, SwitchOnOff }
    public enum eTabLayoutType { Fixed, FixedWithNavigationBox, MultilineNoNavigationBox }
    public enum eTabStripStyle { Office2007Document, VS2005Document, Classic, VS2005Dock }
    public enum eButtonTextAlignment { Center, Left, Right }
    public enum eStyleBackgroundImage { Stretch, Center }
    public enum eTabItemColor { Default, Blue }
    public enum eMenuVisibility { VisibleAlways, VisibleIfRecentlyUsed }
}
