// Stand-in for DevComponents DotNetBar (namespace DevComponents.DotNetBar.Validator): the Highlighter, which
// marks controls with a colour. It only styles, so it keeps the colours it is given.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Validator
{
    public enum eHighlightColor { None, Red, Blue, Green, Orange, Custom }

    public class Highlighter : Component
    {
        readonly Dictionary<Control, eHighlightColor> colors = new Dictionary<Control, eHighlightColor>();

        public Control ContainerControl { get; set; }
        public Color[] CustomHighlightColors { get; set; }
        public eHighlightColor FocusHighlightColor { get; set; }

        public void SetHighlightColor(Control control, eHighlightColor color) => colors[control] = color;
        public eHighlightColor GetHighlightColor(Control control) => colors.TryGetValue(control, out var c) ? c : eHighlightColor.None;
        public void UpdateHighlights() { }
    }
}
