// Stand-in for the DevComponents DotNetBar library: manager, dock sites, bars and their items,
// built on Windows Forms (a Bar shows its ButtonItems in a MenuStrip, or the panel of its
// DockContainerItem under a caption).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Holds the settings the designer gives; the dock sites lay themselves out.
    /// </summary>
    public class DotNetBarManager : Component
    {
        /// <summary>
        /// These shortcuts are only stored and nothing in this stub reads them, whereas the
        /// library's manager passes such shortcuts on to the control that has the input focus.
        /// </summary>
        private List<eShortcut> autoDispatchShortcuts = new List<eShortcut>();

        public DotNetBarManager(IContainer container)
        {
            container.Add(this);
        }

        public List<eShortcut> AutoDispatchShortcuts { get { return autoDispatchShortcuts; } }
        /// <summary>
        /// The manager does not arrange these dock sites or move bars between them; each DockSite
        /// only lays out its own children, while the library's manager handles dragging, docking
        /// and floating of bars.
        /// </summary>
        public DockSite BottomDockSite { get; set; }
        public DockSite LeftDockSite { get; set; }
        public DockSite RightDockSite { get; set; }
        public DockSite TopDockSite { get; set; }
        public DockSite ToolbarBottomDockSite { get; set; }
        public DockSite ToolbarLeftDockSite { get; set; }
        public DockSite ToolbarRightDockSite { get; set; }
        public DockSite ToolbarTopDockSite { get; set; }
        public string DefinitionName { get; set; }
        public bool MdiSystemItemVisible { get; set; }
        public Form ParentForm { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    /// <summary>
    /// A docked strip that stacks its visible bars along its edge and takes their total size.
    /// </summary>
    public class DockSite : Control
    {
        public DocumentDockContainer DocumentDockContainer { get; set; }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            bool across = Dock == DockStyle.Top || Dock == DockStyle.Bottom;
            int pos = 0;
            foreach (Control c in Controls)
            {
                Bar bar = c as Bar;
                if (bar != null && !bar.Shown)
                {
                    continue;
                }
                if (across)
                {
                    c.SetBounds(0, pos, Width, c.Height);
                    pos += c.Height;
                }
                else
                {
                    c.SetBounds(pos, 0, c.Width, Height);
                    pos += c.Width;
                }
            }
            if (across && Height != pos)
            {
                Height = pos;
            }
            else if (!across && Width != pos)
            {
                Width = pos;
            }
        }
    }

    public abstract class DocumentBaseContainer
    {
    }

    public class DocumentBarContainer : DocumentBaseContainer
    {
        /// <summary>
        /// The bar and size are ignored here, unlike the library, where this container keeps the
        /// bar and its size for the document dock layout.
        /// </summary>
        public DocumentBarContainer(Bar bar, int width, int height)
        {
        }
    }

    public class DocumentDockContainer : DocumentBaseContainer
    {
        public DocumentDockContainer()
        {
        }

        /// <summary>
        /// The items and orientation are dropped, so this container holds no documents, unlike the
        /// library's, which lays its documents out side by side or stacked.
        /// </summary>
        public DocumentDockContainer(DocumentBaseContainer[] items, eOrientation orientation)
        {
        }
    }

    /// <summary>
    /// Items of a bar or sub-items of a button; each added item also goes into the tool strip
    /// items that show it.
    /// </summary>
    public class SubItemsCollection : List<BaseItem>
    {
        private ToolStripItemCollection target;

        public SubItemsCollection(ToolStripItemCollection target)
        {
            this.target = target;
        }

        public new void AddRange(IEnumerable<BaseItem> items)
        {
            foreach (BaseItem item in items)
            {
                Add(item);
                item.AddTo(target);
            }
        }
    }

    /// <summary>
    /// A menu bar, toolbar, status bar or docked window. ButtonItems show in a MenuStrip;
    /// a docked window shows its caption and the control of the selected DockContainerItem.
    /// </summary>
    public class Bar : Control, ISupportInitialize
    {
        private const int CaptionHeight = 20;
        private MenuStrip strip = new MenuStrip();
        private SubItemsCollection items;
        internal bool Shown = true;

        public Bar()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
            strip.Dock = DockStyle.Fill;
            strip.ShowItemToolTips = true;
            items = new SubItemsCollection(strip.Items);
        }

        public SubItemsCollection Items { get { return items; } }
        /// <summary>
        /// The docking flags and DockLine are stored but never read, so bars cannot be dragged,
        /// undocked or auto-hidden. DockSite stacks bars in control order, not by DockLine as the
        /// library does.
        /// </summary>
        public bool CanAutoHide { get; set; }
        public bool CanDockBottom { get; set; }
        public bool CanDockLeft { get; set; }
        public bool CanDockRight { get; set; }
        public bool CanDockTop { get; set; }
        public bool CanUndock { get; set; }
        public int DockLine { get; set; }
        public eOrientation DockOrientation { get; set; }
        public eDockSide DockSide { get; set; }
        public bool EqualButtonSize { get; set; }
        public eGrabHandleStyle GrabHandleStyle { get; set; }
        public int ItemSpacing { get; set; }
        public eLayoutType LayoutType { get; set; }
        public bool MenuBar { get; set; }
        public int SelectedDockTab { get; set; }
        public bool Stretch { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public bool TabNavigation { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void SetVisibleCore(bool value)
        {
            Shown = value;
            base.SetVisibleCore(value);
            if (Parent != null)
            {
                Parent.PerformLayout();
            }
        }

        protected override void OnCreateControl()
        {
            if (strip.Items.Count > 0 && strip.Parent == null)
            {
                Controls.Add(strip);
            }
            base.OnCreateControl();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            int index = 0;
            foreach (BaseItem item in items)
            {
                DockContainerItem dock = item as DockContainerItem;
                if (dock != null && dock.Control != null)
                {
                    dock.Control.SetBounds(3, CaptionHeight + 3, Width - 6, Height - CaptionHeight - 6);
                    dock.Control.Visible = index == SelectedDockTab;
                    index++;
                }
            }
            base.OnLayout(levent);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (GrabHandleStyle == eGrabHandleStyle.Caption)
            {
                Rectangle caption = new Rectangle(0, 0, Width, CaptionHeight);
                e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, caption);
                TextRenderer.DrawText(e.Graphics, Text, Font, caption, SystemColors.ActiveCaptionText,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }
    }

    /// <summary>
    /// A bar for context menus; with no items it stays hidden.
    /// </summary>
    public class ContextMenuBar : Bar
    {
        public ContextMenuBar()
        {
            Visible = false;
        }
    }

    /// <summary>
    /// The panel a DockContainerItem shows inside its bar.
    /// </summary>
    public class PanelDockContainer : Panel
    {
        private ItemStyle style = new ItemStyle();

        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ItemStyle Style { get { return style; } }
    }

    /// <summary>
    /// This class has no members and shows no tooltips, unlike the library's SuperTooltip.
    /// </summary>
    public class SuperTooltip : Component
    {
    }

    /// <summary>
    /// Element of every Items/SubItems list.
    /// </summary>
    public class BaseItem
    {
        public virtual string Name { get; set; }
        public virtual string Text { get; set; }

        internal virtual void AddTo(ToolStripItemCollection target)
        {
        }
    }

    public class DockContainerItem : BaseItem
    {
        public Control Control { get; set; }
    }

    /// <summary>
    /// A menu or toolbar button, shown by a ToolStripMenuItem; a separator before it shows BeginGroup.
    /// </summary>
    public class ButtonItem : BaseItem
    {
        private ToolStripMenuItem item = new ToolStripMenuItem();
        private ToolStripSeparator separator = new ToolStripSeparator();
        private SubItemsCollection subItems;

        public ButtonItem()
        {
            separator.Available = false;
            subItems = new SubItemsCollection(item.DropDownItems);
            item.Click += delegate(object sender, EventArgs e)
            {
                if (Click != null)
                {
                    Click(this, e);
                }
            };
        }

        public event EventHandler Click;

        public override string Name
        {
            get { return item.Name; }
            set { item.Name = value; }
        }

        public override string Text
        {
            get { return item.Text; }
            set { item.Text = value; }
        }

        public Image Image
        {
            get { return item.Image; }
            set { item.Image = value; }
        }

        public string Tooltip
        {
            get { return item.ToolTipText; }
            set { item.ToolTipText = value; }
        }

        public bool Checked
        {
            get { return item.Checked; }
            set { item.Checked = value; }
        }

        public bool BeginGroup
        {
            get { return separator.Available; }
            set { separator.Available = value; }
        }

        public int ImagePaddingHorizontal { get; set; }
        public bool GlobalItem { get; set; }
        public SubItemsCollection SubItems { get { return subItems; } }

        internal override void AddTo(ToolStripItemCollection target)
        {
            target.Add(separator);
            target.Add(item);
        }
    }
}
