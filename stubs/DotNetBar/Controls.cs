// Stand-in for the DevComponents DotNetBar library: ButtonX and GroupPanel on Windows Forms controls.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// A push button; with SubItems it gets an arrow part on the right that drops them down.
    /// </summary>
    public class ButtonX : Button
    {
        private const int ArrowWidth = 14;
        private ContextMenuStrip dropDown = new ContextMenuStrip();
        private SubItemsCollection subItems;
        private bool arrowPressed;

        public ButtonX()
        {
            TextImageRelation = TextImageRelation.ImageBeforeText;
            subItems = new SubItemsCollection(dropDown.Items);
        }

        /// <summary>
        /// This value is stored only, and the button paints with the standard system look, whereas
        /// the library's ButtonX draws with the chosen colour table.
        /// </summary>
        public eButtonColor ColorTable { get; set; }
        public SubItemsCollection SubItems { get { return subItems; } }

        protected override void OnCreateControl()
        {
            if (subItems.Count > 0)
            {
                Padding = new Padding(0, 0, ArrowWidth, 0);
            }
            base.OnCreateControl();
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            arrowPressed = subItems.Count > 0 && mevent.X >= Width - ArrowWidth;
            base.OnMouseDown(mevent);
        }

        protected override void OnClick(EventArgs e)
        {
            if (arrowPressed)
            {
                arrowPressed = false;
                dropDown.Show(this, 0, Height);
                return;
            }
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            if (subItems.Count > 0)
            {
                int x = Width - ArrowWidth;
                int y = Height / 2;
                pevent.Graphics.DrawLine(SystemPens.ControlDark, x, 4, x, Height - 5);
                pevent.Graphics.FillPolygon(SystemBrushes.ControlText, new Point[] { new Point(x + 4, y - 1), new Point(x + 10, y - 1), new Point(x + 7, y + 2) });
            }
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>
    /// A container painted with the back colours and border of its Style.
    /// </summary>
    public class GroupPanel : Panel
    {
        private ElementStyle style = new ElementStyle();

        public GroupPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public bool DrawTitleBox { get; set; }
        public ElementStyle Style { get { return style; } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = ClientRectangle;
            if (r.Width <= 0 || r.Height <= 0)
            {
                return;
            }
            if (!style.BackColor.IsEmpty)
            {
                Color back2 = style.BackColor2.IsEmpty ? style.BackColor : style.BackColor2;
                using (Brush b = new LinearGradientBrush(r, style.BackColor, back2, style.BackColorGradientAngle))
                {
                    e.Graphics.FillRectangle(b, r);
                }
            }
            // Only BorderTop decides whether a border is drawn, and then it is one system-coloured
            // rectangle on all sides. Widths, corners and the other sides are ignored, unlike the
            // library's GroupPanel.
            if (style.BorderTop == eStyleBorderType.Solid)
            {
                e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, r.Width - 1, r.Height - 1);
            }
        }
    }
}
