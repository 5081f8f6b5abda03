// Stand-in for DevExpress.XtraEditors' tile control: TileControl lays its groups' tiles out as buttons (groups start
// on a new line), so tiles made at run time appear and their ItemClick runs when pressed.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum TileItemSize { Default, Small, Medium, Wide, Large }
    public enum TileItemContentAlignment { Default = 0, TopLeft = 1, TopCenter = 2, TopRight = 3, MiddleLeft = 4, MiddleCenter = 5, MiddleRight = 6, BottomLeft = 7, BottomCenter = 8, BottomRight = 9, Manual = 10 }
    public enum TileItemContentAnimationType { Default, None, Fade, SegmentedFade, RandomSegmentedFade, ScrollTop, ScrollLeft, ScrollRight, ScrollDown, Push }
    public enum TileItemImageScaleMode { Default, NoScale, Squeeze, Stretch, ZoomInside, ZoomOutside }
    public enum TileControlScrollMode { Default = 0, None = 1, ScrollButtons = 2, ScrollBar = 3 }

    public class TileItemEventArgs : EventArgs
    {
        public TileItemEventArgs(TileItem item) { Item = item; }
        public TileItem Item { get; }
    }
    public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);

    public class TileItemElementImageOptions : ImageOptions
    {
        public TileItemContentAlignment ImageAlignment { get; set; }
        public TileItemImageScaleMode ImageScaleMode { get; set; }
    }

    public class TileItemElement
    {
        public string Text { get; set; } = "";
        public TileItemContentAlignment TextAlignment { get; set; }
        public TileItemElementImageOptions ImageOptions { get; } = new TileItemElementImageOptions();
    }

    public class TileItemElementCollection : NotifyingList<TileItemElement> { }

    public class TileItemFrame
    {
        public TileItemContentAnimationType Animation { get; set; }
        public Image Image { get; set; }
        public int Interval { get; set; }
        public TileItemElementCollection Elements { get; } = new TileItemElementCollection();
    }

    public class TileItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Selected { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
    }

    /// <summary>A tile; its text is its own Text followed by its elements' texts.</summary>
    public class TileItem
    {
        bool visible = true;
        internal TileGroup Group;
        public TileItem() { Elements.Changed += Changed; }
        void Changed() => Group?.Control?.Rebuild();

        public string Name { get; set; }
        public int Id { get; set; }
        public int CurrentFrameIndex { get; set; }
        public TileItemSize ItemSize { get; set; }
        public TileItemContentAlignment TextAlignment { get; set; }
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        public TileItemElementCollection Elements { get; } = new TileItemElementCollection();
        /// <summary>
        /// Frames are only stored in this stub and nothing shows or animates them. A DevExpress
        /// tile cycles its content through its frames.
        /// </summary>
        public List<TileItemFrame> Frames { get; } = new List<TileItemFrame>();
        /// <summary>The first element's text (an element is made for it when there is none).</summary>
        public string Text
        {
            get => Elements.Count > 0 ? Elements[0].Text : "";
            set { if (Elements.Count == 0) Elements.Add(new TileItemElement { Text = value ?? "" }); else { Elements[0].Text = value ?? ""; Changed(); } }
        }
        public bool Visible { get => visible; set { visible = value; Changed(); } }
        public event TileItemClickEventHandler ItemClick;
        internal void PerformClick() => ItemClick?.Invoke(this, new TileItemEventArgs(this));
        internal string ShownText => string.Join(Environment.NewLine, Elements.Select(e => e.Text).Where(t => !string.IsNullOrEmpty(t)));
    }

    public class TileItemCollection : NotifyingList<TileItem>
    {
        readonly TileGroup group;
        internal TileItemCollection(TileGroup group) { this.group = group; Changed += () => group.Control?.Rebuild(); }
        protected override void InsertItem(int index, TileItem item) { item.Group = group; base.InsertItem(index, item); }
    }

    public class TileGroup
    {
        bool visible = true;
        internal TileControl Control;
        public TileGroup() { Items = new TileItemCollection(this); }
        public string Name { get; set; }
        public string Text { get; set; }
        public TileItemCollection Items { get; }
        public bool Visible { get => visible; set { visible = value; Control?.Rebuild(); } }
    }

    public class TileGroupCollection : NotifyingList<TileGroup>
    {
        readonly TileControl control;
        internal TileGroupCollection(TileControl control) { this.control = control; Changed += control.Rebuild; }
        protected override void InsertItem(int index, TileGroup item) { item.Control = control; base.InsertItem(index, item); }
    }

    public class TileControlHitInfo
    {
        public TileItem Item { get; internal set; }
        public bool InItem => Item != null;
    }

    public class TileControl : FlowLayoutPanel
    {
        readonly Dictionary<TileItem, Button> buttons = new Dictionary<TileItem, Button>();
        public TileControl()
        {
            Groups = new TileGroupCollection(this);
            AutoScroll = true;
        }
        public TileGroupCollection Groups { get; }
        int itemSize = 120;
        public int ItemSize { get => itemSize; set { itemSize = value; Rebuild(); } }
        const int IndentBetweenItems = 8;
        /// <summary>
        /// These switches are stored but change nothing in this stub. In DevExpress they let users
        /// drag tiles, highlight the tile under the mouse and keep a selected tile.
        /// </summary>
        public bool AllowDrag { get; set; }
        public bool AllowItemHover { get; set; }
        public bool AllowSelectedItem { get; set; }
        public int MaxId { get; set; }
        public TileControlScrollMode ScrollMode { get; set; }
        public TileItemContentAlignment ItemImageAlignment { get; set; }
        public VertAlignment VerticalContentAlignment { get; set; }
        public AppearanceObject AppearanceText { get; } = new AppearanceObject();
        public AppearanceObject AppearanceGroupText { get; } = new AppearanceObject();
        public ContextItemCollectionOptions ContextButtonOptions { get; } = new ContextItemCollectionOptions();
        public Orientation Orientation { get => FlowDirection == FlowDirection.TopDown ? Orientation.Horizontal : Orientation.Vertical; set => FlowDirection = value == Orientation.Horizontal ? FlowDirection.TopDown : FlowDirection.LeftToRight; }

        public TileControlHitInfo CalcHitInfo(Point pt) =>
            new TileControlHitInfo { Item = buttons.FirstOrDefault(p => p.Value.Visible && p.Value.Bounds.Contains(pt)).Key };

        /// <summary>
        /// Writes a small XML format of its own, holding only each group's and item's name, shown
        /// text and visibility. It is not the DevExpress layout format.
        /// </summary>
        public void SaveLayoutToXml(string path)
        {
            using (var w = XmlWriter.Create(path, new XmlWriterSettings { Indent = true }))
            {
                w.WriteStartElement("TileControl");
                foreach (var g in Groups)
                {
                    w.WriteStartElement("Group"); w.WriteAttributeString("Name", g.Name ?? ""); w.WriteAttributeString("Visible", g.Visible.ToString());
                    foreach (var i in g.Items)
                    {
                        w.WriteStartElement("Item"); w.WriteAttributeString("Name", i.Name ?? ""); w.WriteAttributeString("Text", i.ShownText); w.WriteAttributeString("Visible", i.Visible.ToString()); w.WriteEndElement();
                    }
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }

        /// <summary>Shows one button per visible tile of the visible groups; a group starts on a new line.</summary>
        internal void Rebuild()
        {
            SuspendLayout();
            var old = new Dictionary<TileItem, Button>(buttons);
            Controls.Clear();
            buttons.Clear();
            foreach (var g in Groups.Where(g => g.Visible))
            {
                Button last = null;
                foreach (var item in g.Items.Where(i => i.Visible))
                {
                    if (!old.TryGetValue(item, out var b)) b = MakeButton(item); else old.Remove(item);
                    Style(item, b);
                    buttons[item] = b;
                    Controls.Add(b);
                    last = b;
                }
                if (last != null) SetFlowBreak(last, true);
            }
            foreach (var b in old.Values) b.Dispose();
            ResumeLayout();
        }

        Button MakeButton(TileItem item)
        {
            var b = new Button { FlatStyle = FlatStyle.Flat, TabStop = false, Margin = new Padding(IndentBetweenItems / 2) };
            b.Click += (s, e) => item.PerformClick();
            b.KeyDown += (s, e) => OnKeyDown(e);
            b.MouseMove += (s, e) => OnMouseMove(new MouseEventArgs(e.Button, e.Clicks, e.X + b.Left, e.Y + b.Top, e.Delta));
            return b;
        }

        void Style(TileItem item, Button b)
        {
            int unit = ItemSize;
            b.Size = item.ItemSize == TileItemSize.Small ? new Size(unit / 2, unit / 2) : item.ItemSize == TileItemSize.Wide ? new Size(unit * 2 + IndentBetweenItems, unit)
                : item.ItemSize == TileItemSize.Large ? new Size(unit * 2 + IndentBetweenItems, unit * 2 + IndentBetweenItems) : new Size(unit, unit);
            b.Text = item.ShownText;
            var n = item.AppearanceItem.Normal;
            // An unset or translucent normal BackColor becomes the system highlight colour here,
            // whereas DevExpress takes unset tile colours from the skin.
            b.BackColor = n.BackColor.IsEmpty || n.BackColor.A < 255 ? SystemColors.Highlight : n.BackColor;
            b.ForeColor = n.ForeColor.IsEmpty ? (AppearanceText.ForeColor.IsEmpty ? Color.White : AppearanceText.ForeColor) : n.ForeColor;
            b.FlatAppearance.BorderColor = n.BorderColor.IsEmpty ? b.BackColor : n.BorderColor;
            if (AppearanceText.Options.UseFont) b.Font = AppearanceText.Font;
            // Only the first element image found is drawn, above the text. DevExpress places each
            // element's image by that element's own alignment and scale mode.
            var img = item.Elements.Select(e => e.ImageOptions.Image).FirstOrDefault(i => i != null);
            b.Image = img;
            b.TextImageRelation = img == null ? TextImageRelation.Overlay : TextImageRelation.ImageAboveText;
            // Only TopLeft, MiddleLeft and BottomRight keep their place here, and every other
            // alignment centres the text. DevExpress honours all nine positions.
            b.TextAlign = item.TextAlignment == TileItemContentAlignment.TopLeft ? ContentAlignment.TopLeft : item.TextAlignment == TileItemContentAlignment.MiddleLeft ? ContentAlignment.MiddleLeft
                : item.TextAlignment == TileItemContentAlignment.BottomRight ? ContentAlignment.BottomRight : ContentAlignment.MiddleCenter;
        }
    }
}
