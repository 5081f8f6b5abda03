// Stand-in for DevExpress.XtraTab (tab control and pages), DevExpress.XtraTreeList, DevExpress.XtraWaitForm and the
// split container of DevExpress.XtraEditors, on the matching System.Windows.Forms controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class SplitGroupPanel : PanelControl { }

    /// <summary>Two panels; only GridSplitContainer is made by the code and it never splits: Panel1 fills the control.</summary>
    public class SplitContainerControl : Control
    {
        /// <summary>
        /// In this stub Panel1 always fills the whole control, Panel2 stays hidden and there is no
        /// splitter. The DevExpress control shows both panels side by side with a splitter between
        /// them.
        /// </summary>
        public SplitContainerControl()
        {
            Panel1.Dock = DockStyle.Fill;
            Panel2.Visible = false;
            Controls.Add(Panel1);
            Controls.Add(Panel2);
        }
        public SplitGroupPanel Panel1 { get; } = new SplitGroupPanel();
        public SplitGroupPanel Panel2 { get; } = new SplitGroupPanel();
    }
}

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Left, Right, Bottom }
    public enum TabOrientation { Default, Horizontal, Vertical }

    public class PageAppearance
    {
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    /// <summary>A tab page; PageVisible takes its tab out of (or back into) the tab control.</summary>
    public class XtraTabPage : TabPage
    {
        bool pageVisible = true;
        internal XtraTabControl Owner;
        internal int Order;
        public PageAppearance Appearance { get; } = new PageAppearance();
        public bool PageVisible
        {
            get => pageVisible;
            // Hiding a page removes it from the WinForms TabPages. Showing it again puts it back
            // at an index equal to the number of shown pages with a smaller Order, so it returns
            // to its place in the Add order. In DevExpress a hidden page stays in TabPages and
            // only its header is hidden.
            set
            {
                if (pageVisible == value) return;
                pageVisible = value;
                var o = Owner ?? Parent as XtraTabControl;
                if (o == null) return;
                if (!value) o.TabPages.Remove(this);
                else o.TabPages.Insert(o.TabPages.Cast<XtraTabPage>().Count(p => p.Order < Order), this);
            }
        }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public new XtraTabPageCollection TabPages { get; }
        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }
        /// <summary>
        /// These are stored only, and the headers stay at the top. DevExpress moves the headers
        /// according to HeaderLocation.
        /// </summary>
        public TabHeaderLocation HeaderLocation { get; set; }
        public TabOrientation HeaderOrientation { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XtraTabPageCollection
    {
        readonly XtraTabControl owner;
        int next;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        TabControl.TabPageCollection Pages => ((TabControl)owner).TabPages;
        public void Add(XtraTabPage page) { page.Owner = owner; page.Order = next++; if (page.PageVisible) Pages.Add(page); }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) Add(p); }
        internal void Remove(XtraTabPage page) => Pages.Remove(page);
        internal void Insert(int index, XtraTabPage page) => Pages.Insert(index, page);
        public IEnumerable<T> Cast<T>() => Pages.Cast<T>();
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class TreeListOptionsColumnFilter
    {
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
    }

    public class TreeListColumn
    {
        public string Name { get; set; }
        public string Caption { get; set; } = "";
        public string FieldName { get; set; } = "";
        public bool Visible { get; set; }
        public int VisibleIndex { get => Visible ? visibleIndex : -1; set { visibleIndex = value; Visible = value >= 0; } }
        int visibleIndex = -1;
        public int Width { get; set; } = 75;
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo Format { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public TreeListOptionsColumnFilter OptionsFilter { get; } = new TreeListOptionsColumnFilter();
    }
}

namespace DevExpress.XtraTreeList
{
    using DevExpress.XtraTreeList.Columns;

    public class TreeListOptions
    {
        public bool ShowButtons { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowRoot { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool AllowExpandOnDblClick { get; set; } = true;
        public bool ResizeNodes { get; set; } = true;
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; } = true;
    }

    public class TreeListAppearanceCollection
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
    }

    public class TreeListColumnCollection : List<TreeListColumn> { }

    /// <summary>The tree list shows its columns over the rows of DataSource (top level only) in a DataGridView.</summary>
    public class TreeList : Control, ISupportInitialize
    {
        readonly DataGridView box = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        public TreeList() { Controls.Add(box); }
        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();
        public TreeListOptions OptionsView { get; } = new TreeListOptions();
        public TreeListOptions OptionsBehavior { get; } = new TreeListOptions();
        public TreeListOptions OptionsMenu { get; } = new TreeListOptions();
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public object StateImageList { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public void BeginInit() { }
        /// <summary>
        /// The grid columns are built only here, from the visible columns in VisibleIndex order, so
        /// columns changed after EndInit are not shown. The grid stays read-only whatever
        /// OptionsColumn.AllowEdit says, unlike the DevExpress tree list, where cells can be edited
        /// by default.
        /// </summary>
        public void EndInit()
        {
            box.Columns.Clear();
            foreach (var c in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
                box.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = c.Caption, DataPropertyName = c.FieldName, Width = c.Width, Name = c.Name });
            box.RowHeadersVisible = OptionsView.ShowIndicator;
        }
    }
}

namespace DevExpress.XtraWaitForm
{
    using DevExpress.Utils.Animation;

    public enum ShowFormOnTopMode { Default, AboveParent, AboveAll, ObsoleteAboveParent }

    /// <summary>Shows a caption and a description under a moving bar.</summary>
    public class ProgressPanel : Control
    {
        string caption = "", description = "";
        public ProgressPanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            Appearance = new AppearanceObject(this);
        }
        public AppearanceObject Appearance { get; }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();
        public string Caption { get => caption; set { caption = value ?? ""; Invalidate(); } }
        public string Description { get => description; set { description = value ?? ""; Invalidate(); } }
        public bool ShowDescription { get; set; } = true;
        public bool AutoHeight { get; set; }
        public ContentAlignment ContentAlignment { get; set; }
        public int LineAnimationElementHeight { get; set; }
        public int RingAnimationDiameter { get; set; }
        public WaitingAnimatorType WaitAnimationType { get; set; }
        /// <summary>
        /// Only the two texts are drawn, at fixed offsets and with no waiting animation.
        /// WaitAnimationType, the animation sizes, ContentAlignment and AutoHeight are ignored,
        /// whereas DevExpress draws the chosen animation beside the texts.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var capFont = AppearanceCaption.Options.UseFont ? AppearanceCaption.Font : new Font(Font, FontStyle.Bold);
            TextRenderer.DrawText(e.Graphics, caption, capFont, new Point(8, 8), ForeColor);
            if (ShowDescription) TextRenderer.DrawText(e.Graphics, description, AppearanceDescription.Options.UseFont ? AppearanceDescription.Font : Font, new Point(8, 12 + capFont.Height), ForeColor);
        }
    }

    public class WaitForm : XtraForm
    {
        public ShowFormOnTopMode ShowOnTopMode { get; set; }
        public virtual void SetCaption(string caption) => Text = caption;
        public virtual void SetDescription(string description) { }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }
}
