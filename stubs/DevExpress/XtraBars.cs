// Stand-in for DevExpress.XtraBars (bar manager, bars, items), .Ribbon, .Navigation and .Docking2010
// (WindowsUIButtonPanel): bars become ToolStrips inside the designer's BarDockControls, ribbon pages become tab
// pages with a ToolStrip per page, button panels hold real buttons; clicks raise ItemClick / ButtonClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always = 1, Never = 2, OnlyInCustomizing = 3, OnlyInRuntime = 4 }
    public enum BarItemPaintStyle { Standard = 0, Caption = 1, CaptionInMenu = 2, CaptionGlyph = 3 }
    public enum BarItemLinkAlignment { Default = 0, Left = 1, Right = 2 }
    public enum BarDockStyle { None = 0, Left = 1, Top = 2, Right = 3, Bottom = 4, Standalone = 5 }
    [Flags] public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8 }

    public class StateAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public class BarItemImageOptions : ImageOptions { }

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>A menu or toolbar command; every place it is shown (a ToolStripItem) follows its caption, state and visibility.</summary>
    public class BarItem : Component
    {
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility = BarItemVisibility.Always;
        internal readonly List<ToolStripItem> Links = new List<ToolStripItem>();

        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public Guid CategoryGuid { get; set; }
        public int LargeWidth { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BorderStyles Border { get; set; }
        public Ribbon.RibbonItemStyles RibbonStyle { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public StateAppearances ItemAppearance { get; } = new StateAppearances();
        public StateAppearances ItemInMenuAppearance { get; } = new StateAppearances();
        public string Caption { get => caption; set { caption = value; Update(); } }
        public bool Enabled { get => enabled; set { enabled = value; Update(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; Update(); } }
        public event ItemClickEventHandler ItemClick;
        internal void PerformClick() => ItemClick?.Invoke(this, new ItemClickEventArgs(this));

        void Update()
        {
            foreach (var l in Links)
            {
                // HTML tags are stripped here rather than rendered, so a bold tag around a word
                // just leaves the plain word. DevExpress draws that markup as formatting.
                l.Text = AllowHtmlText == DefaultBoolean.True ? System.Text.RegularExpressions.Regex.Replace(caption ?? "", "<[^>]*>", "") : caption;
                l.Enabled = enabled;
                l.Visible = visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing;
                if (!ItemAppearance.Normal.ForeColor.IsEmpty) l.ForeColor = ItemAppearance.Normal.ForeColor;
            }
        }

        /// <summary>Makes one shown copy of the item (in a menu when <paramref name="inMenu"/>).</summary>
        internal ToolStripItem CreateLink(bool inMenu, bool large)
        {
            var l = MakeLink(inMenu);
            l.Image = large ? ImageOptions.LargeImage ?? ImageOptions.Image : ImageOptions.Image ?? ImageOptions.LargeImage;
            if (large) { l.TextImageRelation = TextImageRelation.ImageAboveText; l.ImageScaling = ToolStripItemImageScaling.None; }
            if (Alignment == BarItemLinkAlignment.Right) l.Alignment = ToolStripItemAlignment.Right;
            if (ItemAppearance.Normal.Options.UseFont) l.Font = ItemAppearance.Normal.Font;
            // Only a link made as a menu item gets ShortcutKeys, and toolbar buttons get none.
            // DevExpress's bar manager handles an item's shortcut wherever the item is linked.
            if (l is ToolStripMenuItem mi && ItemShortcut != null) mi.ShortcutKeys = ItemShortcut.Key;
            l.Click += (s, e) => PerformClick();
            Links.Add(l);
            Update();
            return l;
        }
        protected virtual ToolStripItem MakeLink(bool inMenu) => inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
    }

    public class BarButtonItem : BarItem { }

    public class BarStaticItem : BarItem
    {
        protected override ToolStripItem MakeLink(bool inMenu) => new ToolStripLabel();
    }

    public class BarHeaderItem : BarItem
    {
        protected override ToolStripItem MakeLink(bool inMenu) => new ToolStripLabel { Font = new Font(Control.DefaultFont, FontStyle.Bold) };
    }

    public class BarEditItem : BarItem
    {
        object editValue;
        public RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; }
        public object EditValue { get => editValue; set { editValue = value; foreach (var l in Links.OfType<ToolStripTextBox>()) l.Text = Convert.ToString(value); } }
        protected override ToolStripItem MakeLink(bool inMenu) => new ToolStripLabel();
        /// <summary>
        /// Edit is never used: the value shows in a read-only text box placed after the link, on
        /// toolbars only, and 100 pixels wide when EditWidth is not positive. DevExpress hosts the
        /// repository item's own editor for input.
        /// </summary>
        internal ToolStripTextBox MakeBox() => new ToolStripTextBox { Text = Convert.ToString(editValue), ReadOnly = true, Width = EditWidth > 0 ? EditWidth : 100 };
    }

    public class LinksInfo : List<LinkPersistInfo> { }

    public class BarSubItem : BarItem
    {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        protected override ToolStripItem MakeLink(bool inMenu)
        {
            var d = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            // The drop-down is filled once, when the link is made, so links added to
            // LinksPersistInfo later do not appear. A DevExpress sub-menu shows its current links.
            Bar.AddLinks(d.DropDownItems, LinksPersistInfo, true, false);
            return d;
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle) { Item = item; PaintStyle = paintStyle; }
        /// <summary>
        /// userDefines is ignored and AddLinks never reads Caption or PaintStyle, so a link always
        /// shows its item's own caption. In DevExpress a link can override the caption.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string caption, bool beginGroup) { Item = item; Caption = caption; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
        public string Caption { get; }
        public BarItemPaintStyle PaintStyle { get; }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawBorder { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();

        internal static void AddLinks(ToolStripItemCollection target, IEnumerable<LinkPersistInfo> links, bool inMenu, bool large)
        {
            foreach (var l in links)
            {
                if (l.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                var link = l.Item.CreateLink(inMenu, large);
                target.Add(link);
                if (l.Item is BarEditItem edit && !inMenu) target.Add(edit.MakeBox());
            }
        }
    }

    public class Bars : List<Bar> { }
    public class BarManagerItems : List<BarItem> { }
    public class BarDockControls : List<BarDockControl> { }

    /// <summary>Owns the bars; at EndInit each bar becomes a ToolStrip in the dock control on its side of the form.</summary>
    public class BarManager : Component, ISupportInitialize, IDXMenuManager
    {
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }
        public Bars Bars { get; } = new Bars();
        public BarManagerItems Items { get; } = new BarManagerItems();
        public BarDockControls DockControls { get; } = new BarDockControls();
        public Control Form { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public void BeginInit() { }
        public void EndInit()
        {
            // Bars become strips only here, once, so bars or links added after EndInit never
            // appear. DockRow, DockCol and CanDockStyle are ignored, so bars on one side simply
            // stack.
            foreach (var bar in Bars)
            {
                // Standalone and None fall back to the top here. DevExpress puts a standalone bar
                // in its own standalone dock control.
                var dock = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : bar.DockStyle == BarDockStyle.Left ? DockStyle.Left : bar.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
                ToolStrip strip = bar == StatusBar ? new StatusStrip { SizingGrip = false } : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                Bar.AddLinks(strip.Items, bar.LinksPersistInfo, false, false);
                var host = DockControls.FirstOrDefault(d => d.Dock == dock);
                if (host == null) { strip.Dock = dock; Form?.Controls.Add(strip); continue; }
                strip.Dock = dock;
                host.Controls.Add(strip);
                if (dock == DockStyle.Top || dock == DockStyle.Bottom) host.Height = strip.PreferredSize.Height;
            }
        }
    }
}

namespace DevExpress.XtraBars.Controls
{
    public class CustomControl : Control
    {
        public BarManager Manager { get; set; }
    }
}

namespace DevExpress.XtraBars
{
    public class BarDockControl : Controls.CustomControl { }
}

namespace DevExpress.XtraBars.Ribbon
{
    [Flags] public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }

    public class RibbonPageGroup : Component
    {
        bool visible = true;
        internal RibbonControl Ribbon;
        public string Name { get; set; }
        public string Text { get; set; }
        public DefaultBoolean CaptionButtonVisible { get; set; }
        public ItemLinkList ItemLinks { get; } = new ItemLinkList();
        public bool Visible { get => visible; set { visible = value; Ribbon?.Rebuild(); } }
    }

    public class ItemLinkList : List<LinkPersistInfo>
    {
        public void Add(BarItem item) => Add(new LinkPersistInfo(item));
    }

    public class RibbonPage : Component
    {
        bool visible = true;
        internal RibbonControl Ribbon;
        public string Name { get; set; }
        public string Text { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public RibbonPageGroupCollection Groups { get; }
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public bool Visible { get => visible; set { visible = value; Ribbon?.Rebuild(); } }
    }

    public class RibbonPageGroupCollection : List<RibbonPageGroup>
    {
        readonly RibbonPage page;
        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }
        public new void AddRange(IEnumerable<RibbonPageGroup> groups) { foreach (var g in groups) { g.Ribbon = page.Ribbon; Add(g); } }
    }

    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; }
    }

    public class ApplicationMenu : Component, ISupportInitialize
    {
        public ApplicationMenu() { }
        public ApplicationMenu(IContainer container) { container?.Add(this); }
        public string Name { get; set; }
        public RibbonControl Ribbon { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The ribbon: one tab per visible page, each a ToolStrip of the visible groups' items.</summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        bool initializing;
        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 120;
            Controls.Add(tabs);
            Pages = new RibbonPageCollection(this);
        }
        public RibbonPageCollection Pages { get; }
        public BarManagerItems Items { get; } = new BarManagerItems();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public BarItem ExpandCollapseItem { get; } = new BarButtonItem();
        public BarItem SearchEditItem { get; } = new BarButtonItem();
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public bool AutoHideEmptyItems { get; set; }
        public int MaxItemId { get; set; }
        RibbonPage SelectedPage
        {
            get => tabs.SelectedTab?.Tag as RibbonPage;
            set { var t = tabs.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Tag == value); if (t != null) tabs.SelectedTab = t; }
        }
        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Rebuild(); }

        /// <summary>
        /// Each rebuild replaces every tab and strip. Each page is a plain tab, and group captions,
        /// the application button and the quick access toolbar are not shown in this stub, unlike
        /// the DevExpress ribbon.
        /// </summary>
        internal void Rebuild()
        {
            if (initializing) return;
            var selected = SelectedPage;
            tabs.SuspendLayout();
            foreach (TabPage t in tabs.TabPages) t.Dispose();
            tabs.TabPages.Clear();
            foreach (var page in Pages.Where(p => p.Visible))
            {
                var tab = new TabPage(page.Text) { Tag = page };
                var strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new Size(32, 32) };
                foreach (var g in page.Groups.Where(g => g.Visible))
                {
                    if (strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                    Bar.AddLinks(strip.Items, g.ItemLinks, false, true);
                }
                tab.Controls.Add(strip);
                tabs.TabPages.Add(tab);
            }
            tabs.ResumeLayout();
            if (selected != null) SelectedPage = selected;
        }
    }

    public class RibbonPageCollection : List<RibbonPage>
    {
        readonly RibbonControl ribbon;
        internal RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }
        public new void AddRange(IEnumerable<RibbonPage> pages)
        {
            foreach (var p in pages) { p.Ribbon = ribbon; foreach (var g in p.Groups) g.Ribbon = ribbon; Add(p); }
            ribbon.Rebuild();
        }
    }
}

namespace DevExpress.XtraBars.Navigation
{
    public class TileNavDropDownOptions
    {
        public Color BeakColor { get; set; }
    }

    public class TileNavTile
    {
        public string Name { get; set; }
        public TileItemElementCollection Elements { get; } = new TileItemElementCollection();
        public TileNavDropDownOptions DropDownOptions { get; } = new TileNavDropDownOptions();
    }

    /// <summary>Navigation elements the dashboard's designer creates and captions (never shown by the code).</summary>
    public class TileNavElement : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public TileNavTile Tile { get; } = new TileNavTile();
    }

    public class TileNavCategory : TileNavElement
    {
        public List<TileNavItem> Items { get; } = new List<TileNavItem>();
    }

    public class TileNavItem : TileNavElement { }

    public class TileNavSubItem : TileNavElement { }
}

namespace DevExpress.XtraEditors.ButtonPanel
{
    public interface IButtonProperties
    {
        string Caption { get; set; }
        bool Enabled { get; set; }
        bool Visible { get; set; }
        object Tag { get; set; }
    }

    public interface IBaseButton
    {
        IButtonProperties Properties { get; }
    }

    public class BaseButtonCollection : NotifyingList<IBaseButton> { }
}

namespace DevExpress.XtraBars.Docking2010
{
    using DevExpress.XtraEditors.ButtonPanel;

    public enum ButtonStyle { PushButton, CheckButton }

    public class WindowsUIButtonImageOptions : ImageOptions { }

    public class ButtonEventArgs : EventArgs
    {
        public ButtonEventArgs(IBaseButton button) { Button = button; }
        public IBaseButton Button { get; }
    }
    public delegate void ButtonEventHandler(object sender, ButtonEventArgs e);

    public class WindowsUIButton : IBaseButton, IButtonProperties
    {
        string caption; bool enabled = true, visible = true;
        internal event Action Changed;
        public WindowsUIButton(string caption, bool useCaption, WindowsUIButtonImageOptions imageOptions, ButtonStyle style, string toolTip, int groupIndex,
            bool enabled, object superTip, bool visible, bool isChecked, bool useImage, object tag, int visibleIndex, bool isLeft)
        {
            this.caption = caption; UseCaption = useCaption; ImageOptions = imageOptions ?? new WindowsUIButtonImageOptions();
            this.enabled = enabled; this.visible = visible; Tag = tag;
        }
        public IButtonProperties Properties => this;
        public WindowsUIButtonImageOptions ImageOptions { get; } = new WindowsUIButtonImageOptions();
        public bool UseCaption { get; }
        public object Tag { get; set; }
        public string Caption { get => caption; set { caption = value; Changed?.Invoke(); } }
        public bool Enabled { get => enabled; set { enabled = value; Changed?.Invoke(); } }
        public bool Visible { get => visible; set { visible = value; Changed?.Invoke(); } }
    }

    public class WindowsUISeparator : IBaseButton, IButtonProperties
    {
        public IButtonProperties Properties => this;
        public string Caption { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
    }

    /// <summary>A row of buttons centred in the panel; pressing one raises ButtonClick with that button.</summary>
    public class WindowsUIButtonPanel : Panel
    {
        readonly Dictionary<WindowsUIButton, Button> shown = new Dictionary<WindowsUIButton, Button>();
        public WindowsUIButtonPanel()
        {
            Buttons.Changed += Rebuild;
        }
        public BaseButtonCollection Buttons { get; } = new BaseButtonCollection();
        public int ButtonInterval { get; set; } = 4;
        public event ButtonEventHandler ButtonClick;

        void Rebuild()
        {
            SuspendLayout();
            foreach (var b in shown.Values) { Controls.Remove(b); b.Dispose(); }
            shown.Clear();
            foreach (var wb in Buttons.OfType<WindowsUIButton>())
            {
                var btn = new Button { TextImageRelation = TextImageRelation.ImageAboveText, FlatStyle = FlatStyle.Flat, TabStop = false, AutoSize = false };
                btn.FlatAppearance.BorderSize = 0;
                btn.Click += (s, e) => ButtonClick?.Invoke(this, new ButtonEventArgs(wb));
                wb.Changed -= UpdateButtons;
                wb.Changed += UpdateButtons;
                shown[wb] = btn;
                Controls.Add(btn);
            }
            ResumeLayout(false);
            UpdateButtons();
        }

        void UpdateButtons()
        {
            foreach (var p in shown)
            {
                p.Value.Text = p.Key.UseCaption ? p.Key.Caption : "";
                // The image shows whenever one is set, because useImage is not kept. DevExpress
                // hides it when useImage is false.
                p.Value.Image = p.Key.ImageOptions.Image;
                p.Value.Enabled = p.Key.Enabled;
                p.Value.Visible = p.Key.Visible;
            }
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            var list = Buttons.Where(b => b.Properties.Visible).ToList();
            int h = Math.Max(20, ClientSize.Height - 4), x = 0;
            var widths = list.Select(b => b is WindowsUIButton w ? Math.Max(h, TextRenderer.MeasureText(w.Caption ?? "", Font).Width + 16) : 12).ToList();
            x = Math.Max(0, (ClientSize.Width - widths.Sum() - ButtonInterval * Math.Max(0, list.Count - 1)) / 2);
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i] is WindowsUIButton w && shown.TryGetValue(w, out var b)) b.SetBounds(x, 2, widths[i], h);
                x += widths[i] + ButtonInterval;
            }
        }
    }
}
