// Stand-in for the DevExpress ribbon, bar items, status bar and skin gallery (see Editors.cs):
// pages are tabs, groups are boxes of captioned buttons, sub-items drop down menus.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    using DevExpress.XtraBars.Ribbon;

    public enum BarItemVisibility { Always, Never }
    public enum BarItemLinkAlignment { Default, Left, Right }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class BarItem : Component
    {
        private string caption = "";
        private bool enabled = true;
        private BarItemVisibility visibility;
        internal readonly List<Control> Views = new List<Control>();

        public int Id { get; set; }
        public string Name { get; set; }
        public int LargeImageIndex { get; set; } = -1;
        public int LargeWidth { get; set; }
        public Shortcut ShortCut { get; set; }
        internal RibbonControl Ribbon;

        public event ItemClickEventHandler ItemClick;

        public string Caption { get { return caption; } set { caption = value ?? ""; UpdateViews(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; UpdateViews(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; UpdateViews(); } }

        /// <summary>Raises ItemClick as a click on the item does, when the item is enabled.</summary>
        public void PerformClick()
        {
            if (enabled) ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        internal virtual Control CreateView()
        {
            var button = new Button { Size = new Size(LargeWidth > 0 ? LargeWidth : 90, 62), UseVisualStyleBackColor = true };
            button.TextImageRelation = TextImageRelation.ImageAboveText;
            if (Ribbon?.LargeImages != null && LargeImageIndex >= 0 && LargeImageIndex < Ribbon.LargeImages.Images.Count)
                button.Image = Ribbon.LargeImages.Images[LargeImageIndex];
            button.Click += (s, e) => OnViewClick((Control)s);
            return AddView(button);
        }

        internal Control AddView(Control view)
        {
            Views.Add(view);
            ApplyTo(view);
            return view;
        }

        internal virtual void OnViewClick(Control view) { PerformClick(); }

        protected virtual void ApplyTo(Control view)
        {
            view.Text = caption;
            view.Enabled = enabled;
            view.Visible = visibility != BarItemVisibility.Never;
        }

        private void UpdateViews()
        {
            foreach (Control view in Views)
            {
                if (view.InvokeRequired) view.BeginInvoke((Action)(() => ApplyTo(view)));
                else ApplyTo(view);
            }
        }
    }

    public class BarButtonItem : BarItem { }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
        public int Width { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public event ItemClickEventHandler ItemDoubleClick;

        internal override Control CreateView()
        {
            // TextAlignment is stored but never read here, so the label always sits middle-left;
            // in DevExpress it aligns the item's caption.
            var label = new Label { AutoSize = Width == 0, Width = Width, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(4, 4, 4, 0) };
            label.DoubleClick += (s, e) => PerformDoubleClick();
            return AddView(label);
        }

        /// <summary>Raises ItemDoubleClick as a double-click on the label does.</summary>
        public void PerformDoubleClick()
        {
            ItemDoubleClick?.Invoke(this, new ItemClickEventArgs(this));
        }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class BarItemLinkCollection : List<BarItemLink>
    {
        internal event EventHandler Changed;

        public BarItemLink Add(BarItem item) { return Add(item, false); }

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = new BarItemLink(item, beginGroup);
            base.Add(link);
            Changed?.Invoke(this, EventArgs.Empty);
            return link;
        }

        public new void Clear() { base.Clear(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class LinksInfo : List<LinkPersistInfo>
    {
        private readonly BarSubItem owner;
        internal LinksInfo(BarSubItem owner) { this.owner = owner; }
        public new void AddRange(IEnumerable<LinkPersistInfo> infos)
        {
            foreach (LinkPersistInfo info in infos) owner.ItemLinks.Add(info.Item);
        }
    }

    /// <summary>A button that drops down a menu of its links; BeginGroup puts a separator first.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem() { LinksPersistInfo = new LinksInfo(this); }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }
        internal ContextMenuStrip Menu;

        internal override void OnViewClick(Control view)
        {
            if (!Enabled) return;
            Menu = new ContextMenuStrip();
            foreach (BarItemLink link in ItemLinks)
            {
                if (link.BeginGroup && Menu.Items.Count > 0) Menu.Items.Add(new ToolStripSeparator());
                BarItem item = link.Item;
                var entry = new ToolStripMenuItem(item.Caption) { Enabled = item.Enabled, Visible = item.Visibility != BarItemVisibility.Never };
                entry.Click += (s, e) => item.PerformClick();
                Menu.Items.Add(entry);
            }
            Menu.Show(view, new Point(0, view.Height));
        }
    }

    public class RibbonGalleryBarItem : BarItem
    {
        public RibbonGalleryBarItem() { Gallery = new Ribbon.Gallery.InRibbonGallery(this); }
        public Ribbon.Gallery.InRibbonGallery Gallery { get; }

        internal override Control CreateView()
        {
            var panel = new FlowLayoutPanel { Size = new Size(440, 66), AutoScroll = true, WrapContents = true };
            Views.Add(panel);
            Gallery.Fill(panel);
            return panel;
        }

        protected override void ApplyTo(Control view) { view.Enabled = Enabled; }
    }
}

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    using DevExpress.LookAndFeel;

    public class GalleryItem
    {
        private bool visible = true;
        internal string SkinName;
        internal InRibbonGallery Owner;

        public string Caption { get; set; }

        /// <summary>An item set invisible leaves the gallery at once.</summary>
        public bool Visible { get { return visible; } set { visible = value; Owner?.Refresh(); } }

        /// <summary>Applies the item's skin, as a click on it in the gallery does.</summary>
        public void PerformClick()
        {
            if (Visible && SkinName != null) new DefaultLookAndFeel().LookAndFeel.SkinName = SkinName;
        }
    }

    public class GalleryItemGroup
    {
        public string Caption { get; set; }
        public List<GalleryItem> Items { get; } = new List<GalleryItem>();
    }

    public class InRibbonGallery
    {
        private readonly XtraBars.RibbonGalleryBarItem owner;
        internal InRibbonGallery(XtraBars.RibbonGalleryBarItem owner) { this.owner = owner; }
        public List<GalleryItemGroup> Groups { get; } = new List<GalleryItemGroup>();

        /// <summary>A button per visible item; hidden items are left out.</summary>
        internal void Fill(FlowLayoutPanel panel)
        {
            panel.Controls.Clear();
            foreach (GalleryItem item in Groups.SelectMany(g => g.Items).Where(i => i.Visible))
            {
                var button = new Button { Text = item.Caption, Size = new Size(100, 26), UseVisualStyleBackColor = true };
                Skins.Apply(button, item.SkinName);
                button.Click += (s, e) => item.PerformClick();
                panel.Controls.Add(button);
            }
        }

        internal void Refresh()
        {
            foreach (Control view in owner.Views) Fill((FlowLayoutPanel)view);
        }
    }
}

namespace DevExpress.XtraBars.Helpers
{
    using DevExpress.LookAndFeel;
    using DevExpress.XtraBars.Ribbon.Gallery;

    public static class SkinHelper
    {
        /// <summary>Fills the gallery with an item per skin of the stand-in.</summary>
        public static void InitSkinGallery(RibbonGalleryBarItem gallery, bool useDefaultCustomization)
        {
            var group = new GalleryItemGroup { Caption = "Skins" };
            foreach (string name in Skins.Schemes.Keys)
                group.Items.Add(new GalleryItem { Caption = name, SkinName = name, Owner = gallery.Gallery });
            gallery.Gallery.Groups.Clear();
            gallery.Gallery.Groups.Add(group);
            gallery.Gallery.Refresh();
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    using DevExpress.LookAndFeel;
    using DevExpress.Utils;

    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }

    public class RibbonPageGroup : Component
    {
        private bool visible = true;
        internal GroupBox View;
        public string Name { get; set; }
        public string Text { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (View == null) return;
                if (View.InvokeRequired) View.BeginInvoke((Action)(() => View.Visible = value));
                else View.Visible = value;
            }
        }
    }

    public class RibbonPage : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public List<RibbonPageGroup> Groups { get; } = new List<RibbonPageGroup>();
    }

    public class RibbonItems : List<BarItem>
    {
        private readonly RibbonControl owner;
        internal RibbonItems(RibbonControl owner) { this.owner = owner; }
        public new void AddRange(IEnumerable<BarItem> items)
        {
            foreach (BarItem item in items) { item.Ribbon = owner; Add(item); }
        }
    }

    /// <summary>Pages as tabs; a key that is an item's ShortCut, pressed in the form, clicks it.</summary>
    public class RibbonControl : Control, ISupportInitialize, IMessageFilter
    {
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        private Form form;

        public RibbonControl()
        {
            Items = new RibbonItems(this);
            Dock = DockStyle.Top;
            Controls.Add(tabs);
            Application.AddMessageFilter(this);
        }

        /// <summary>A key pressed in any control of the form, before the control takes it.</summary>
        public bool PreFilterMessage(ref Message m)
        {
            const int WM_KEYDOWN = 0x100;
            if (m.Msg != WM_KEYDOWN || form == null || !form.ContainsFocus) return false;
            Keys key = (Keys)(int)m.WParam | ModifierKeys;
            BarItem item = Items.FirstOrDefault(i => i.ShortCut != Shortcut.None && (Keys)i.ShortCut == key);
            if (item == null) return false;
            form.BeginInvoke((Action)item.PerformClick);
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            Application.RemoveMessageFilter(this);
            base.Dispose(disposing);
        }

        /// <summary>
        /// This is a bare BarItem that no view shows, so it cannot collapse the ribbon as the
        /// DevExpress ExpandCollapseItem does.
        /// </summary>
        public BarItem ExpandCollapseItem { get; } = new BarItem();
        public RibbonItems Items { get; }
        public List<RibbonPage> Pages { get; } = new List<RibbonPage>();
        public List<DevExpress.XtraEditors.Repository.RepositoryItem> RepositoryItems { get; } = new List<DevExpress.XtraEditors.Repository.RepositoryItem>();
        public ImageCollection LargeImages { get; set; }
        public int MaxItemId { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        /// <summary>
        /// ToolbarLocation is only stored; no Quick Access Toolbar is drawn here, so every value
        /// looks the same.
        /// </summary>
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        /// <summary>
        /// BeginInit does nothing in this stub.
        /// </summary>
        public void BeginInit() { }

        /// <summary>
        /// Tabs, groups and buttons are built here once from Pages. Pages, groups or links added
        /// after EndInit never appear in this stub, whereas the DevExpress ribbon shows ones added
        /// at run time.
        /// </summary>
        public void EndInit()
        {
            // The height is fixed at 124 pixels here; the DevExpress ribbon sizes itself from its
            // skin and content.
            Height = 124;
            foreach (RibbonPage page in Pages)
            {
                var tab = new TabPage(page.Text);
                var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
                foreach (RibbonPageGroup group in page.Groups)
                {
                    var box = new GroupBox { Text = group.Text, Visible = group.Visible, Height = 90 };
                    var inner = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
                    int width = 12;
                    foreach (BarItemLink link in group.ItemLinks)
                    {
                        link.Item.Ribbon = this;
                        Control view = link.Item.CreateView();
                        inner.Controls.Add(view);
                        width += view.Width + view.Margin.Horizontal;
                    }
                    box.Width = Math.Max(width, 80);
                    box.Controls.Add(inner);
                    group.View = box;
                    flow.Controls.Add(box);
                }
                tab.Controls.Add(flow);
                tabs.TabPages.Add(tab);
                Skins.Follow(tab, () => UserLookAndFeel.Default.ActiveSkinName);
            }
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (form != null) form.KeyDown -= OnFormKeyDown;
            form = FindForm();
            if (form != null) form.KeyDown += OnFormKeyDown;
        }

        private void OnFormKeyDown(object sender, KeyEventArgs e)
        {
            BarItem item = Items.FirstOrDefault(i => i.ShortCut != Shortcut.None && (Keys)i.ShortCut == e.KeyData);
            if (item == null) return;
            e.Handled = true;
            item.PerformClick();
        }
    }

    /// <summary>The labels of its links in a row; right-aligned ones at the right end.</summary>
    public class RibbonStatusBar : Control
    {
        private readonly FlowLayoutPanel left = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
        private readonly FlowLayoutPanel right = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false };

        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            Height = 27;
            Controls.Add(left);
            Controls.Add(right);
            ItemLinks.Changed += (s, e) =>
            {
                BarItemLink link = ItemLinks[ItemLinks.Count - 1];
                Control view = link.Item.CreateView();
                bool atRight = (link.Item as BarStaticItem)?.Alignment == BarItemLinkAlignment.Right;
                (atRight ? right : left).Controls.Add(view);
            };
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }
    }
}
