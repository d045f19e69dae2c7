// Stand-in for the DevComponents DotNetBar library: style objects and enums.
// Style-only values are stored; GroupPanel paints its back colour and border from ElementStyle.
using System.Drawing;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Style of GroupPanel, the background of IntegerInput, or a standalone named style.
    /// </summary>
    public class ElementStyle
    {
        /// <summary>
        /// Only BackColor, BackColor2, BackColorGradientAngle and BorderTop are read in this stub,
        /// and only by GroupPanel. The other values are kept for the designer, while the library
        /// uses them when rendering.
        /// </summary>
        public string Name { get; set; }
        public string Class { get; set; }
        public Font Font { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
    }

    /// <summary>
    /// Style of PanelDockContainer and TabControlPanel.
    /// </summary>
    public class ItemStyle
    {
        private ColorEx backColor1 = new ColorEx();
        private ColorEx backColor2 = new ColorEx();
        private ColorEx borderColor = new ColorEx();
        private ColorEx foreColor = new ColorEx();

        public StringAlignment Alignment { get; set; }
        public ColorEx BackColor1 { get { return backColor1; } }
        public ColorEx BackColor2 { get { return backColor2; } }
        public ColorEx BorderColor { get { return borderColor; } }
        public ColorEx ForeColor { get { return foreColor; } }
        public int GradientAngle { get; set; }
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; }
    }

    /// <summary>
    /// A colour given directly or by a part of the colour scheme.
    /// </summary>
    public class ColorEx
    {
        public Color Color { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>
    /// These enums hold just the values that the designer code here needs; the library's enums
    /// define many more members.
    /// </summary>
    public enum eShortcut { F1, CtrlC, CtrlA, CtrlV, CtrlX, CtrlZ, CtrlY, Del, Ins }
    public enum eDotNetBarStyle { Office2007 }
    public enum eOrientation { Horizontal, Vertical }
    public enum eGrabHandleStyle { None, Caption, Office2003, ResizeHandle }
    public enum eLayoutType { DockContainer }
    public enum eColorSchemePart { BarBackground, BarBackground2, BarDockedBorder, ItemText, PanelBorder, PanelText }
    public enum eDockSide { Top }
    public enum eTabStripStyle { Office2007Document }
    public enum eTabStripAlignment { Top }
    public enum eTabLayoutType { FixedWithNavigationBox }
    public enum eBorderType { SingleLine }
    [System.Flags]
    public enum eBorderSide { Left = 1, Right = 2, Bottom = 4 }
    public enum eStyleBorderType { None, Solid }
    public enum eCornerType { Rounded, Square }
    public enum eStyleTextAlignment { Near, Center }
    public enum eButtonColor { OrangeWithBackground, Flat }
}
