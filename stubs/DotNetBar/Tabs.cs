// Stand-in for the DevComponents DotNetBar library: TabStrip (tabs for MDI children), TabControl
// with its panels, and TabItem, drawn on plain Windows Forms controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Draws a row of tabs, each with an optional close mark, and reports clicks on them.
    /// </summary>
    public abstract class TabHeaderControl : Control
    {
        protected const int TabHeight = 26;
        private const int CloseWidth = 16;
        /// <summary>
        /// Tabs are filled with this fixed colour or with white, not from a colour scheme, unlike
        /// the library's tab controls, which paint from their colour scheme.
        /// </summary>
        private static readonly Brush TabBrush = new SolidBrush(Color.FromArgb(215, 229, 247));
        private List<TabItem> tabs = new List<TabItem>();
        internal TabItem selected;

        protected TabHeaderControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public List<TabItem> Tabs { get { return tabs; } }
        /// <summary>
        /// CanReorderTabs and TabLayoutType are stored but unused, so tabs cannot be dragged into a
        /// new order and no navigation box is drawn, unlike in the library.
        /// </summary>
        public bool CanReorderTabs { get; set; }
        public Font SelectedTabFont { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }
        internal bool CloseMarks;

        internal abstract void SelectItem(TabItem item);

        internal virtual void CloseItem(TabItem item)
        {
        }

        // 可见选项卡及其位置；放不下时平均缩窄
        private List<KeyValuePair<TabItem, Rectangle>> TabBounds()
        {
            List<TabItem> shown = tabs.FindAll(delegate(TabItem t) { return t.Visible; });
            List<KeyValuePair<TabItem, Rectangle>> list = new List<KeyValuePair<TabItem, Rectangle>>();
            int x = 2;
            foreach (TabItem t in shown)
            {
                t.Owner = this;
                int w = TextRenderer.MeasureText(t.Text, SelectedTabFont ?? Font).Width + 16 + (CloseMarks ? CloseWidth : 0);
                w = Math.Min(w, (Width - 4) / shown.Count);
                list.Add(new KeyValuePair<TabItem, Rectangle>(t, new Rectangle(x, 2, w, TabHeight - 2)));
                x += w;
            }
            return list;
        }

        private static Rectangle CloseBounds(Rectangle tab)
        {
            return new Rectangle(tab.Right - CloseWidth - 2, tab.Top, CloseWidth, tab.Height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            g.DrawLine(SystemPens.ControlDark, 0, TabHeight - 1, Width, TabHeight - 1);
            foreach (KeyValuePair<TabItem, Rectangle> p in TabBounds())
            {
                bool isSelected = p.Key == selected;
                Rectangle r = p.Value;
                g.FillRectangle(isSelected ? Brushes.White : TabBrush, r);
                g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                Rectangle text = r;
                if (CloseMarks)
                {
                    text.Width -= CloseWidth;
                    TextRenderer.DrawText(g, "×", Font, CloseBounds(r), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
                TextRenderer.DrawText(g, p.Key.Text, isSelected && SelectedTabFont != null ? SelectedTabFont : Font, text, ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            foreach (KeyValuePair<TabItem, Rectangle> p in TabBounds())
            {
                if (p.Value.Contains(e.Location))
                {
                    if (CloseMarks && CloseBounds(p.Value).Contains(e.Location))
                    {
                        CloseItem(p.Key);
                    }
                    else
                    {
                        SelectItem(p.Key);
                    }
                    return;
                }
            }
        }
    }

    /// <summary>
    /// Tab row for the MDI children of MdiForm: one tab per child, titled with its Text.
    /// </summary>
    public class TabStrip : TabHeaderControl
    {
        private Form mdiForm;

        /// <summary>
        /// These TabStrip settings have no effect. Once MdiForm is set, the strip tracks its
        /// children whatever MdiTabbedDocuments holds, draws no child icons and places tabs only
        /// along its top.
        /// </summary>
        public bool AutoSelectAttachedControl { get; set; }
        public bool MdiTabbedDocuments { get; set; }
        public bool ShowMdiChildIcon { get; set; }
        public eTabStripStyle Style { get; set; }
        public eTabStripAlignment TabAlignment { get; set; }

        public bool CloseButtonVisible
        {
            get { return CloseMarks; }
            set { CloseMarks = value; Invalidate(); }
        }

        public Form MdiForm
        {
            get { return mdiForm; }
            set
            {
                mdiForm = value;
                mdiForm.MdiChildActivate += new EventHandler(MdiChildActivated);
            }
        }

        public TabItem SelectedTab
        {
            get { return selected; }
            set
            {
                selected = value;
                if (value != null && value.Form != null && mdiForm.ActiveMdiChild != value.Form)
                {
                    value.Form.Activate();
                }
                Invalidate();
            }
        }

        internal override void SelectItem(TabItem item)
        {
            SelectedTab = item;
        }

        internal override void CloseItem(TabItem item)
        {
            item.Form.Close();
        }

        // 子窗体激活时：新窗体加一个选项卡，并选中当前窗体的选项卡
        private void MdiChildActivated(object sender, EventArgs e)
        {
            Form child = mdiForm.ActiveMdiChild;
            if (child == null || child.IsDisposed)
            {
                return;
            }
            TabItem tab = Tabs.Find(delegate(TabItem t) { return t.Form == child; });
            if (tab == null)
            {
                tab = new TabItem();
                tab.Form = child;
                tab.Text = child.Text;
                Tabs.Add(tab);
                child.TextChanged += delegate { tab.Text = child.Text; };
                child.FormClosed += delegate
                {
                    // 移除后选中主窗体当前活动子窗体的选项卡
                    Tabs.Remove(tab);
                    Form active = mdiForm.ActiveMdiChild;
                    selected = Tabs.Find(delegate(TabItem t) { return t.Form == active; });
                    Invalidate();
                };
            }
            selected = tab;
            Invalidate();
        }
    }

    /// <summary>
    /// One tab of a TabStrip (an MDI child) or of a TabControl (its AttachedControl panel).
    /// </summary>
    public class TabItem : Component
    {
        private string text;
        private bool visible = true;
        internal Control Owner;
        internal Form Form;

        public TabItem()
        {
        }

        public TabItem(IContainer container)
        {
            container.Add(this);
        }

        public string Name { get; set; }
        public Control AttachedControl { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value; Refresh(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Refresh(); }
        }

        private void Refresh()
        {
            if (Owner != null)
            {
                Owner.Invalidate();
            }
        }
    }

    /// <summary>
    /// Tab control whose tabs show their AttachedControl panels below the tab row.
    /// </summary>
    public class TabControl : TabHeaderControl, ISupportInitialize
    {
        private int selectedTabIndex;
        private TabColorScheme colorScheme = new TabColorScheme();

        public TabColorScheme ColorScheme { get { return colorScheme; } }
        /// <summary>
        /// ThemeAware and the ColorScheme blends are never read, unlike the library's TabControl,
        /// which paints its tabs from them.
        /// </summary>
        public bool ThemeAware { get; set; }

        public int SelectedTabIndex
        {
            get { return selectedTabIndex; }
            set { selectedTabIndex = value; ShowSelected(); }
        }

        public override Rectangle DisplayRectangle
        {
            get { return new Rectangle(0, TabHeight, Width, Math.Max(0, Height - TabHeight)); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            ShowSelected();
        }

        protected override void OnCreateControl()
        {
            ShowSelected();
            base.OnCreateControl();
        }

        internal override void SelectItem(TabItem item)
        {
            SelectedTabIndex = Tabs.IndexOf(item);
        }

        // 只显示选中选项卡的面板
        private void ShowSelected()
        {
            selected = selectedTabIndex >= 0 && selectedTabIndex < Tabs.Count ? Tabs[selectedTabIndex] : null;
            foreach (TabItem t in Tabs)
            {
                if (t.AttachedControl != null)
                {
                    t.AttachedControl.Visible = t == selected;
                }
            }
            Invalidate();
        }
    }

    public class TabControlPanel : Panel
    {
        private ItemStyle style = new ItemStyle();

        public ItemStyle Style { get { return style; } }
        /// <summary>
        /// Style and ThemeAware are never applied, so this draws as a plain Panel, unlike the
        /// library's panel, which uses its ItemStyle colours and border.
        /// </summary>
        public TabItem TabItem { get; set; }
        public bool ThemeAware { get; set; }
    }

    public class TabColorScheme
    {
        private List<BackgroundColorBlend> tabItemBackgroundColorBlend = new List<BackgroundColorBlend>();
        private List<BackgroundColorBlend> tabItemHotBackgroundColorBlend = new List<BackgroundColorBlend>();
        private List<BackgroundColorBlend> tabItemSelectedBackgroundColorBlend = new List<BackgroundColorBlend>();

        public Color TabBackground { get; set; }
        public List<BackgroundColorBlend> TabItemBackgroundColorBlend { get { return tabItemBackgroundColorBlend; } }
        public List<BackgroundColorBlend> TabItemHotBackgroundColorBlend { get { return tabItemHotBackgroundColorBlend; } }
        public List<BackgroundColorBlend> TabItemSelectedBackgroundColorBlend { get { return tabItemSelectedBackgroundColorBlend; } }
    }

    public class BackgroundColorBlend
    {
        public BackgroundColorBlend(Color color, float position)
        {
            Color = color;
            Position = position;
        }

        public Color Color { get; set; }
        public float Position { get; set; }
    }
}
