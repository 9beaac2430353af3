// DevExpress 대체(stand-in): XtraBars 의 호출되는 멤버만 MenuStrip/ToolStrip/StatusStrip/ContextMenuStrip 위에 구현한다.
// 항목의 Caption/Enabled/Visibility/Down 은 그 항목의 모든 링크 화면에 바로 반영된다.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum BarCanDockStyle { All, Floating, Left, Top, Right, Bottom, Standalone }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarStaticItemSize { None, Content, Spring }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; private set; }
    }

    /// <summary>항목이 막대나 하위 메뉴에 놓인 자리 하나</summary>
    public class BarItemLink
    {
        private string m_Caption;
        internal readonly List<ToolStripItem> Views = new List<ToolStripItem>();
        internal BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; private set; }
        public string Caption
        {
            get { return m_Caption ?? Item.Caption; }
            set { m_Caption = value; Item.UpdateViews(); }
        }
    }

    /// <summary>막대나 하위 메뉴의 링크 목록: 바뀌면 화면을 다시 만든다</summary>
    public class BarItemLinkCollection
    {
        private readonly List<BarItemLink> m_Links = new List<BarItemLink>();
        private readonly Action m_Changed;
        internal BarItemLinkCollection(Action changed) { m_Changed = changed; }
        public int Count { get { return m_Links.Count; } }
        public BarItemLink this[int index] { get { return m_Links[index]; } }
        public BarItemLink Add(BarItem item) { return Add(item, false); }
        internal BarItemLink Add(BarItem item, bool beginGroup)
        {
            BarItemLink link = new BarItemLink(item, beginGroup);
            m_Links.Add(link);
            item.Links.Add(link);
            m_Changed();
            return link;
        }
        public void RemoveAt(int index)
        {
            BarItemLink link = m_Links[index];
            link.Item.Links.Remove(link);
            m_Links.RemoveAt(index);
            m_Changed();
        }
        internal void AddRange(LinkPersistInfo[] infos)
        {
            foreach (LinkPersistInfo info in infos) Add(info.Item, info.BeginGroup);
        }
        /// <summary>링크마다 화면 항목을 만들어 items 에 넣는다</summary>
        internal void Render(ToolStripItemCollection items, bool inMenu, bool inStatus)
        {
            foreach (BarItemLink link in m_Links)
            {
                if (link.BeginGroup && items.Count > 0) items.Add(new ToolStripSeparator());
                ToolStripItem view = link.Item.CreateView(link, inMenu, inStatus);
                link.Views.Add(view);
                items.Add(view);
            }
            UpdateAll();
        }
        internal void ClearViews()
        {
            foreach (BarItemLink link in m_Links)
            {
                foreach (ToolStripDropDownItem view in link.Views.OfType<ToolStripDropDownItem>()) view.DropDownItems.Clear();
                link.Views.Clear();
                if (link.Item is BarSubItem) ((BarSubItem)link.Item).ItemLinks.ClearViews();
            }
        }
        private void UpdateAll()
        {
            foreach (BarItemLink link in m_Links) link.Item.UpdateViews();
        }
    }

    public class LinksPersistCollection
    {
        private readonly BarItemLinkCollection m_Links;
        internal LinksPersistCollection(BarItemLinkCollection links) { m_Links = links; }
        public void AddRange(LinkPersistInfo[] infos) { m_Links.AddRange(infos); }
    }

    public class BarItem : Component
    {
        private string m_Caption = "";
        private bool m_Enabled = true;
        private BarItemVisibility m_Visibility;

        public BarItem() { ItemAppearance = new ItemAppearances(); }
        public class ItemAppearances { public AppearanceObject Normal { get; } = new AppearanceObject(); }

        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public ItemAppearances ItemAppearance { get; private set; }
        public List<BarItemLink> Links { get; } = new List<BarItemLink>();
        public BarShortcut ItemShortcut { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        /// <summary>
        /// Glyph, LargeGlyph, ItemAppearance, Alignment and PaintStyle are only stored in this stub
        /// and never reach the views, so no item shows an image or sits right-aligned, unlike
        /// DevExpress, which draws glyphs and honors Right alignment.
        /// </summary>
        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }
        public string Caption { get { return m_Caption; } set { m_Caption = value ?? ""; UpdateViews(); } }
        public bool Enabled { get { return m_Enabled; } set { m_Enabled = value; UpdateViews(); } }
        public BarItemVisibility Visibility { get { return m_Visibility; } set { m_Visibility = value; UpdateViews(); } }
        public event ItemClickEventHandler ItemClick;

        internal virtual ToolStripItem CreateView(BarItemLink link, bool inMenu, bool inStatus)
        {
            ToolStripItem view = inMenu ? new ToolStripMenuItem() : inStatus ? (ToolStripItem)new ToolStripStatusLabel() : new ToolStripButton();
            view.Click += (sender, e) => PerformClick(link);
            return view;
        }

        internal virtual void UpdateView(BarItemLink link, ToolStripItem view)
        {
            view.Text = link.Caption;
            view.Enabled = m_Enabled;
            // Only Never hides an item in this stub, so OnlyInCustomizing items stay visible at
            // runtime, whereas DevExpress shows them only while customizing.
            view.Visible = m_Visibility != BarItemVisibility.Never;
        }

        internal void UpdateViews()
        {
            foreach (BarItemLink link in Links)
                foreach (ToolStripItem view in link.Views) UpdateView(link, view);
        }

        internal virtual void PerformClick(BarItemLink link)
        {
            if (m_Enabled) ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
        }
    }

    public class BarButtonItem : BarItem
    {
        private bool m_Down;
        public BarButtonStyle ButtonStyle { get; set; }
        public bool Down
        {
            get { return m_Down; }
            set
            {
                if (m_Down == value) return;
                m_Down = value;
                UpdateViews();
                DownChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }
        public event ItemClickEventHandler DownChanged;

        internal override void UpdateView(BarItemLink link, ToolStripItem view)
        {
            base.UpdateView(link, view);
            if (view is ToolStripButton) ((ToolStripButton)view).Checked = m_Down;
            if (view is ToolStripMenuItem) ((ToolStripMenuItem)view).Checked = m_Down;
        }

        internal override void PerformClick(BarItemLink link)
        {
            if (Enabled && ButtonStyle == BarButtonStyle.Check) Down = !Down;
            base.PerformClick(link);
        }
    }

    public class BarLargeButtonItem : BarButtonItem
    {
        public Size MinSize { get; set; }
        internal override ToolStripItem CreateView(BarItemLink link, bool inMenu, bool inStatus)
        {
            ToolStripItem view = base.CreateView(link, inMenu, inStatus);
            if (view is ToolStripButton) view.AutoSize = false;
            return view;
        }
        internal override void UpdateView(BarItemLink link, ToolStripItem view)
        {
            base.UpdateView(link, view);
            if (view.AutoSize) return;
            view.Size = new Size(Math.Max(MinSize.Width, TextRenderer.MeasureText(view.Text, view.Font).Width + 24), 48);
            view.Owner?.PerformLayout();   // 글이 바뀌면 막대의 항목 자리를 다시 잡는다
        }
    }

    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            ItemLinks = new BarItemLinkCollection(RebuildViews);
            LinksPersistInfo = new LinksPersistCollection(ItemLinks);
        }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public LinksPersistCollection LinksPersistInfo { get; private set; }

        internal override ToolStripItem CreateView(BarItemLink link, bool inMenu, bool inStatus)
        {
            ToolStripDropDownItem view = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            FillDropDown(view);
            return view;
        }

        internal virtual void FillDropDown(ToolStripDropDownItem view)
        {
            ItemLinks.Render(view.DropDownItems, true, false);
        }

        private void RebuildViews()
        {
            List<ToolStripDropDownItem> views = Links.SelectMany(l => l.Views).OfType<ToolStripDropDownItem>().ToList();
            ItemLinks.ClearViews();
            foreach (ToolStripDropDownItem view in views)
            {
                view.DropDownItems.Clear();
                FillDropDown(view);
            }
        }
    }

    /// <summary>스킨 목록: 누르면 프로그램 기본 모양의 SkinName 을 바꾼다</summary>
    public class SkinBarSubItem : BarSubItem
    {
        internal override void FillDropDown(ToolStripDropDownItem view)
        {
            base.FillDropDown(view);
            foreach (string skin in UserLookAndFeel.SkinNames)
            {
                string name = skin;
                ToolStripMenuItem menu = new ToolStripMenuItem(name);
                menu.Click += (sender, e) => UserLookAndFeel.Default.SkinName = name;
                view.DropDownItems.Add(menu);
            }
            view.DropDownOpening += (sender, e) =>
            {
                foreach (ToolStripMenuItem menu in view.DropDownItems.OfType<ToolStripMenuItem>())
                    menu.Checked = menu.Text == UserLookAndFeel.Default.SkinName;
            };
        }
    }

    public class BarStaticItem : BarItem
    {
        public BarStaticItemSize AutoSize { get; set; }
        public StringAlignment TextAlignment { get; set; }
        public int Width { get; set; }
        internal override ToolStripItem CreateView(BarItemLink link, bool inMenu, bool inStatus)
        {
            ToolStripItem view = inStatus ? new ToolStripStatusLabel { Spring = AutoSize == BarStaticItemSize.Spring } : new ToolStripLabel();
            if (Width > 0 && AutoSize != BarStaticItemSize.Spring) { view.AutoSize = false; view.Width = Width; }
            // Any alignment other than Center is drawn left-aligned in this stub, so Far gives
            // left-aligned text where DevExpress aligns it right.
            view.TextAlign = TextAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            return view;
        }
    }

    public class BarHeaderItem : BarItem { }

    public class BarEditItem : BarItem
    {
        private object m_EditValue;
        public DevExpress.XtraEditors.Repository.RepositoryItem Edit { get; set; }
        public int EditHeight { get; set; }
        public int Width { get; set; }
        public object EditValue { get { return m_EditValue; } set { m_EditValue = value; UpdateViews(); } }
        internal override ToolStripItem CreateView(BarItemLink link, bool inMenu, bool inStatus)
        {
            // This stub hosts no editor: Edit is ignored, and the item only shows EditValue when
            // it is an Image, scaled to Width by EditHeight. DevExpress instead places the
            // repository editor in the bar.
            return new ToolStripLabel { AutoSize = false, Size = new Size(Width, EditHeight), ImageScaling = ToolStripItemImageScaling.None, DisplayStyle = ToolStripItemDisplayStyle.Image };
        }
        internal override void UpdateView(BarItemLink link, ToolStripItem view)
        {
            base.UpdateView(link, view);
            Image image = m_EditValue as Image;
            view.Image = image == null ? null : new Bitmap(image, new Size(Math.Max(1, Width), Math.Max(1, EditHeight)));
        }
    }

    public class Bar
    {
        public class BarOptions
        {
            public bool AllowQuickCustomization { get; set; }
            public bool DrawDragBorder { get; set; }
            public bool UseWholeRow { get; set; }
            public bool MultiLine { get; set; }
            public bool DrawBorder { get; set; }
        }

        internal ToolStrip Strip;
        internal bool IsMenu, IsStatus;

        public Bar()
        {
            ItemLinks = new BarItemLinkCollection(Render);
            LinksPersistInfo = new LinksPersistCollection(ItemLinks);
        }
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public BarItemLinkCollection ItemLinks { get; private set; }
        public LinksPersistCollection LinksPersistInfo { get; private set; }

        internal void Render()
        {
            if (Strip == null) return;
            Strip.SuspendLayout();
            ItemLinks.ClearViews();
            Strip.Items.Clear();
            ItemLinks.Render(Strip.Items, IsMenu, IsStatus);
            Strip.ResumeLayout(true);
        }
    }

    /// <summary>막대가 놓이는 자리 (폼 가장자리)</summary>
    public class BarDockControl : Panel { }

    public class BarManager : Component, ISupportInitialize
    {
        internal static readonly List<BarManager> Managers = new List<BarManager>();
        private readonly List<BarDockControl> m_DockControls = new List<BarDockControl>();
        private Form m_Form;

        public BarManager() { Managers.Add(this); }
        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarDockControl> DockControls { get { return m_DockControls; } }
        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<DevExpress.XtraEditors.Repository.RepositoryItem> RepositoryItems { get; } = new List<DevExpress.XtraEditors.Repository.RepositoryItem>();
        public Font DockWindowTabFont { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public Form Form
        {
            get { return m_Form; }
            set
            {
                m_Form = value;
                m_Form.KeyPreview = true;
                m_Form.KeyDown += (sender, e) =>
                {
                    BarItem item = Items.FirstOrDefault(i => i.ItemShortcut != null && i.ItemShortcut.Key == e.KeyData && i.Enabled);
                    if (item != null) { item.PerformClick(item.Links.FirstOrDefault()); e.Handled = true; }
                };
            }
        }

        public void BeginInit() { }

        /// <summary>막대마다 메뉴/도구/상태 막대를 만들어 폼 가장자리에 놓는다</summary>
        public void EndInit()
        {
            foreach (Bar bar in Bars.OrderByDescending(b => b.DockRow))
            {
                bar.IsMenu = bar == MainMenu;
                bar.IsStatus = bar == StatusBar;
                bar.Strip = bar.IsMenu ? new MenuStrip() : bar.IsStatus ? new StatusStrip() : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, AutoSize = false, Height = 52 };
                // Only Bottom docks at the bottom in this stub; Left and Right bars end up at the
                // top, and CanDockStyle, DockCol and OptionsBar have no effect. DevExpress docks
                // such bars on the left or right edge.
                bar.Strip.Dock = bar.DockStyle == BarDockStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom : System.Windows.Forms.DockStyle.Top;
                if (BarAndDockingController.ItemsFont != null) bar.Strip.Font = BarAndDockingController.ItemsFont;
                bar.Render();
                BarDockControl dock = m_DockControls.FirstOrDefault(d => d.Dock == bar.Strip.Dock);
                if (dock != null) dock.Controls.Add(bar.Strip);
                else if (m_Form != null) m_Form.Controls.Add(bar.Strip);
            }
            FitDocks();
            if (m_Form != null && MainMenu != null) m_Form.MainMenuStrip = MainMenu.Strip as MenuStrip;
        }

        internal void ApplyFont(Font font)
        {
            foreach (Bar bar in Bars.Where(b => b.Strip != null)) bar.Strip.Font = font;
            FitDocks();
        }

        // 가장자리 높이를 그 안의 막대들에 맞춘다
        private void FitDocks()
        {
            foreach (BarDockControl dock in m_DockControls)
                dock.Height = dock.Controls.Cast<Control>().Sum(c => c.Height);
        }
    }

    public class BarAndDockingController : ISupportInitialize
    {
        internal static Font ItemsFont;
        public class BarAppearances
        {
            public Font ItemsFont
            {
                get { return BarAndDockingController.ItemsFont; }
                set
                {
                    // Setting ItemsFont on any controller in this stub changes the font of every
                    // BarManager, whereas in DevExpress a controller affects only the managers
                    // that use it.
                    BarAndDockingController.ItemsFont = value;
                    foreach (BarManager manager in BarManager.Managers) manager.ApplyFont(value);
                }
            }
        }
        public class BarProperties
        {
            public Size DefaultGlyphSize { get; set; }
            public Size DefaultLargeGlyphSize { get; set; }
        }
        public BarAppearances AppearancesBar { get; } = new BarAppearances();
        public BarProperties PropertiesBar { get; } = new BarProperties();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class DefaultBarAndDockingController : Component
    {
        private static readonly BarAndDockingController s_Controller = new BarAndDockingController();
        public BarAndDockingController Controller { get { return s_Controller; } }
    }

    public class PopupMenu : Component, ISupportInitialize
    {
        private readonly ContextMenuStrip m_Menu = new ContextMenuStrip();
        private readonly BarItemLinkCollection m_Links;
        public PopupMenu()
        {
            m_Links = new BarItemLinkCollection(() => { m_Links.ClearViews(); m_Menu.Items.Clear(); m_Links.Render(m_Menu.Items, true, false); });
            LinksPersistInfo = new LinksPersistCollection(m_Links);
        }
        public LinksPersistCollection LinksPersistInfo { get; private set; }
        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public void ShowPopup(Point screenPoint) { m_Menu.Show(screenPoint); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
