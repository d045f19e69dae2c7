// Stands in for the XPTable library: the header renderer, plus the Editors and Sorting
// namespaces that TableUtil imports without using any type from them. A namespace only
// exists in a compiled library when it holds a type, hence the two internal placeholders.
using System.Drawing;
using System.Windows.Forms;

namespace XPTable.Renderers
{
    /// <summary>
    /// XP 风格的表头
    /// </summary>
    public class XPHeaderRenderer
    {
        internal void Paint(Graphics g, Rectangle r, string text, Font font, Color foreColor)
        {
            using (Brush back = new SolidBrush(Color.FromArgb(235, 234, 219)))
            {
                g.FillRectangle(back, r);
            }
            g.DrawLine(SystemPens.ControlDark, r.Right - 1, r.Top + 3, r.Right - 1, r.Bottom - 4);
            using (Pen line = new Pen(Color.FromArgb(214, 210, 194), 3))
            {
                g.DrawLine(line, r.Left, r.Bottom - 2, r.Right, r.Bottom - 2);
            }
            r.Inflate(-3, 0);
            TextRenderer.DrawText(g, text, font, r, foreColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
        }
    }
}

namespace XPTable.Editors
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace XPTable.Sorting
{
    internal static class NamespacePlaceholder
    {
    }
}
