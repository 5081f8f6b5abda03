// Stand-in for DevExpress.XtraGrid: GridControl shows its GridView's columns over a DataGridView in virtual mode.
// Rows come from DataSource (a BindingSource, DataView or list); the focused row follows BindingSource.Current and
// back; FieldName may be a dotted path; find filter, sort info, display formats, summaries and the events are real.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Container
{
    public class EditorContainer : Control
    {
        public IDXMenuManager MenuManager { get; set; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
    }
}

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        { SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat; }
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat, object tag) : base(summaryType, fieldName, displayFormat) { Tag = tag; }
    }

    public class GridColumnSummaryItemCollection : List<GridSummaryItem> { }

    public class GridLevelNode
    {
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
    }

    public class GridLevelTree
    {
        public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>();
    }

    public class ViewRepositoryCollection : List<BaseView> { }

    /// <summary>The grid: a DataGridView showing <see cref="MainView"/>'s rows, plus a footer for column summaries.</summary>
    public class GridControl : XtraEditors.Container.EditorContainer, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        internal readonly GridBox Box = new GridBox();
        internal readonly Label Footer = new Label { Dock = DockStyle.Bottom, Height = 20, Visible = false, TextAlign = ContentAlignment.MiddleRight };
        object dataSource;
        BaseView mainView;

        public GridControl()
        {
            Box.Dock = DockStyle.Fill;
            Controls.Add(Box);
            Controls.Add(Footer);
            Box.Click += (s, e) => OnClick(e);
            Box.DoubleClick += (s, e) => OnDoubleClick(e);
            Box.KeyDown += (s, e) => OnKeyDown(e);
            Box.KeyPress += (s, e) => OnKeyPress(e);
            Box.KeyUp += (s, e) => OnKeyUp(e);
            Box.MouseDown += (s, e) => OnMouseDown(e);
        }

        public BaseView MainView { get => mainView; set { mainView = value; value?.Attach(this); } }
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        /// <summary>
        /// Nodes added here are kept but never used, so no detail views appear in this stub,
        /// whereas DevExpress shows detail views for master rows according to its level tree.
        /// </summary>
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        public DefaultBoolean AllowRestoreSelectionAndFocusedRow { get; set; }
        public string DataMember { get; set; } = "";

        public object DataSource
        {
            get => dataSource;
            set
            {
                if (dataSource is BindingSource old) { old.ListChanged -= SourceListChanged; old.PositionChanged -= SourcePositionChanged; }
                dataSource = value;
                if (value is BindingSource bs) { bs.ListChanged += SourceListChanged; bs.PositionChanged += SourcePositionChanged; }
                mainView?.RefreshData();
            }
        }

        void SourceListChanged(object sender, ListChangedEventArgs e) => mainView?.RefreshData();
        void SourcePositionChanged(object sender, EventArgs e) => (mainView as ColumnView)?.FollowSource();

        internal IList List => dataSource == null ? null : ListBindingHelper.GetList(dataSource, DataMember) as IList;

        public void BeginInit() { }
        public void EndInit() => mainView?.RefreshData();
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Box.Focus(); }
        protected override void Select(bool directed, bool forward) => Box.Select();
    }

    /// <summary>The DataGridView inside the grid: Enter is left to the grid's KeyDown handlers instead of moving down.</summary>
    class GridBox : DataGridView
    {
        public GridBox()
        {
            // The box is always read-only, so cells are never edited in place in this stub,
            // whereas a DevExpress grid lets users edit cells while OptionsBehavior.Editable is
            // true, which is its default.
            VirtualMode = true; ReadOnly = true; AllowUserToAddRows = false; AllowUserToDeleteRows = false; AllowUserToResizeRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect; MultiSelect = false; RowHeadersWidth = 24;
            BackgroundColor = SystemColors.Window; StandardTab = true; ForeColor = SystemColors.WindowText;
            DefaultCellStyle.ForeColor = SystemColors.WindowText; DefaultCellStyle.BackColor = SystemColors.Window;
        }
        protected override bool ProcessDataGridViewKey(KeyEventArgs e) => e.KeyCode != Keys.Enter && base.ProcessDataGridViewKey(e);
        protected override bool ProcessDialogKey(Keys keyData) => (keyData & Keys.KeyCode) != Keys.Enter && base.ProcessDialogKey(keyData);
    }

    /// <summary>Shows a grid and, on demand, a second one; here the grid fills the first panel.</summary>
    public class GridSplitContainer : XtraEditors.SplitContainerControl, ISupportInitialize
    {
        GridControl grid;
        public GridControl Grid
        {
            get => grid;
            set { grid = value; if (value != null) { value.Dock = DockStyle.Fill; Panel1.Controls.Add(value); } }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowGroup { get; set; }
        public DefaultBoolean AllowMerge { get; set; }
        public DefaultBoolean AllowSort { get; set; }
    }

    public class OptionsColumnFilter
    {
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
    }

    public class AppearanceObjectEx : AppearanceObject { }

    public class GridColumn
    {
        string caption = "", fieldName = "";
        bool visible;
        int visibleIndex = -1, width = 75;
        internal ColumnView View;
        void Changed() => View?.SyncColumns();

        public string Name { get; set; }
        public string Caption { get => caption; set { caption = value; Changed(); } }
        public string FieldName { get => fieldName; set { fieldName = value; Changed(); } }
        public bool Visible { get => visible; set { visible = value; if (!value) visibleIndex = -1; else if (visibleIndex < 0) visibleIndex = int.MaxValue; Changed(); } }
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; visible = value >= 0; Changed(); } }
        public int Width { get => width; set { width = value; Changed(); } }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public AppearanceObjectEx AppearanceCell { get; } = new AppearanceObjectEx();
        public AppearanceObjectEx AppearanceHeader { get; } = new AppearanceObjectEx();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) { c.View = view; Items.Add(c); } view.SyncColumns(); }
        protected override void InsertItem(int index, GridColumn item) { item.View = view; base.InsertItem(index, item); view.SyncColumns(); }
        protected override void RemoveItem(int index) { this[index].View = null; base.RemoveItem(index); view.SyncColumns(); }
        protected override void ClearItems() { base.ClearItems(); view.SyncColumns(); }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : List<GridColumnSortInfo>
    {
        internal ColumnView View;
        public new void AddRange(IEnumerable<GridColumnSortInfo> items) { base.AddRange(items); View?.RefreshData(); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText, int listSourceRowIndex)
        { Column = column; Value = value; DisplayText = displayText; ListSourceRowIndex = listSourceRowIndex; }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class ColumnViewOptionsBehavior
    {
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public DefaultBoolean AllowFixedGroups { get; set; }
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    /// <summary>Options the views accept and keep (customization, menus, filter, detail, find, print).</summary>
    public class ViewOptions
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowFilterEditor { get; set; } = true;
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool EnableMasterViewMode { get; set; } = true;
    }

    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string PaintStyleName { get; set; }
        public GridControl GridControl
        {
            get => Grid;
            set { Attach(value); if (value != null && value.MainView == null) value.MainView = this; }
        }
        internal GridControl Grid;
        internal virtual void Attach(GridControl grid) { Grid = grid; }
        public virtual void RefreshData() { }
        public void Focus() => Grid?.Focus();
        public void BeginInit() { }
        public virtual void EndInit() { }
    }

    /// <summary>
    /// Rows and columns of the grid. A row handle is a row's place on screen (after find filter and sort); the data
    /// source index of row h is rows[h].
    /// </summary>
    public class ColumnView : BaseView
    {
        readonly List<int> rows = new List<int>();
        readonly HashSet<object> ticked = new HashSet<object>();
        int focused = GridControl.InvalidRowHandle;
        bool busy;
        string findText = "";

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection { View = this };
        }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        /// <summary>
        /// This stub stores the flag but never reads it and filters rows only by FindFilterText,
        /// whereas DevExpress applies the view's active filter only while this property is true.
        /// </summary>
        public bool ActiveFilterEnabled { get; set; } = true;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event SelectionChangedEventHandler SelectionChanged;
        public event EventHandler RowCountChanged;
        protected virtual bool MultiSelect => false;
        /// <summary>Check box selection: the selected rows are the ticked ones (kept by row object), not the focused one.</summary>
        protected virtual bool CheckBoxSelect => false;
        public string FindFilterText { get => findText; set { findText = value ?? ""; RefreshData(); } }

        GridBox Box => Grid?.Box;
        IList List => Grid?.List;

        internal override void Attach(GridControl grid)
        {
            if (Grid == grid) return;
            base.Attach(grid);
            if (grid == null) return;
            var b = grid.Box;
            b.CellValueNeeded += (s, e) => { if (e.RowIndex < rows.Count) e.Value = b.Columns[e.ColumnIndex].Tag is GridColumn c ? GetRowCellDisplayText(e.RowIndex, c) : (object)ticked.Contains(GetRow(e.RowIndex)); };
            b.CellFormatting += (s, e) => OnCellFormatting(e);
            b.CurrentCellChanged += (s, e) => { if (!busy && b.CurrentCell != null) SetFocus(b.CurrentCell.RowIndex); };
            b.SizeChanged += (s, e) => { if (focused >= 0) SetFocus(focused); };
            b.VisibleChanged += (s, e) => { if (focused >= 0) SetFocus(focused); };
            b.SelectionChanged += (s, e) => { if (!busy && !CheckBoxSelect) SelectionChanged?.Invoke(this, new SelectionChangedEventArgs()); };
            b.CellClick += (s, e) =>
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (!(b.Columns[e.ColumnIndex].Tag is GridColumn c)) { var row = GetRow(e.RowIndex); if (!ticked.Remove(row)) ticked.Add(row); b.InvalidateRow(e.RowIndex); SelectionChanged?.Invoke(this, new SelectionChangedEventArgs()); return; }
                c.ColumnEdit?.RaiseClick(this);
                if (c.ColumnEdit is RepositoryItemButtonEdit edit) edit.RaiseButtonClick(this, edit.Buttons.FirstOrDefault() ?? new EditorButton());
            };
            SyncColumns();
        }

        public override void EndInit() => SyncColumns();
        protected virtual void OnCellFormatting(DataGridViewCellFormattingEventArgs e) { }
        protected virtual void ApplyLook(DataGridView box) { }

        /// <summary>Rebuilds the DataGridView's columns from the visible GridColumns.</summary>
        internal void SyncColumns()
        {
            var b = Box;
            if (b == null) return;
            busy = true;
            Clear(b);
            b.Columns.Clear();
            ApplyLook(b);
            if (CheckBoxSelect) b.Columns.Add(new DataGridViewCheckBoxColumn { Width = 30, FillWeight = 30 });
            // Each column below is made NotSortable, so clicking a header never sorts in this stub
            // and only SortInfo orders rows, whereas in DevExpress a header click sorts by that
            // column when sorting is allowed.
            foreach (var c in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                // The column style starts as a full copy: Mono paints a column style's empty colours as they are.
                var dc = new DataGridViewTextBoxColumn { HeaderText = c.Caption, Tag = c, Width = Math.Max(c.Width, 5), SortMode = DataGridViewColumnSortMode.NotSortable, FillWeight = Math.Max(c.Width, 5), DefaultCellStyle = new DataGridViewCellStyle(b.DefaultCellStyle) };
                if (c.AppearanceCell.Options.UseFont) dc.DefaultCellStyle.Font = c.AppearanceCell.Font;
                var h = c.AppearanceCell.TextOptions.HAlignment;
                if (h == HorzAlignment.Far || h == HorzAlignment.Default && c.DisplayFormat.FormatType == FormatType.Numeric) dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                else if (h == HorzAlignment.Center) dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                b.Columns.Add(dc);
            }
            // Rows as tall as their largest font (Mono draws no text that does not fit the row).
            int fit = b.Columns.Cast<DataGridViewColumn>().Select(c => (c.DefaultCellStyle.Font ?? b.DefaultCellStyle.Font ?? b.Font).Height + 9).DefaultIfEmpty(0).Max();
            if (fit > b.RowTemplate.Height) b.RowTemplate.Height = fit;
            busy = false;
            RefreshData();
        }

        public override void RefreshData()
        {
            var b = Box;
            if (b == null) return;
            var list = List;
            int before = rows.Count;
            rows.Clear();
            if (list != null)
            {
                var shown = Columns.Where(c => c.Visible).ToList();
                for (int i = 0; i < list.Count; i++)
                    if (findText == "" || shown.Any(c => DisplayText(c, list[i], i).IndexOf(findText, StringComparison.CurrentCultureIgnoreCase) >= 0)) rows.Add(i);
                foreach (var s in Enumerable.Reverse(SortInfo))
                {
                    var keyed = rows.Select((r, n) => new { r, n, k = ValueOf(list[r], s.Column.FieldName) }).ToList();
                    keyed.Sort((x, y) => { int c = Comparer.Default.Compare(x.k, y.k); return c != 0 ? (s.SortOrder == ColumnSortOrder.Descending ? -c : c) : x.n.CompareTo(y.n); });
                    for (int n = 0; n < keyed.Count; n++) rows[n] = keyed[n].r;
                }
            }
            busy = true;
            int shownRows = b.Columns.Count == 0 ? 0 : rows.Count;
            if (b.RowCount != shownRows) { Clear(b); b.RowCount = shownRows; }
            b.Invalidate();
            busy = false;
            ShowSummaries();
            if (Grid.DataSource is BindingSource) FollowSource();
            else SetFocus(rows.Count == 0 ? GridControl.InvalidRowHandle : Math.Max(0, Math.Min(focused, rows.Count - 1)));
            if (rows.Count != before) RowCountChanged?.Invoke(this, EventArgs.Empty);
        }

        // Mono keeps removed rows in its selection: drop the selection and current cell before removing rows.
        static void Clear(DataGridView b) { b.CurrentCell = null; b.ClearSelection(); b.RowCount = 0; }

        /// <summary>
        /// All summaries of all columns are joined into one right-aligned label under the grid,
        /// whereas DevExpress draws each column's summary in the footer cell beneath that column.
        /// </summary>
        void ShowSummaries()
        {
            var items = Columns.SelectMany(c => c.Summary).ToList();
            bool show = ShowFooter && items.Count > 0;
            Grid.Footer.Visible = show;
            if (!show) return;
            var list = List;
            Grid.Footer.Text = string.Join("   ", items.Select(s =>
            {
                var values = rows.Select(r => ValueOf(list[r], s.FieldName)).Where(v => v != null && v != DBNull.Value).ToList();
                object result = s.SummaryType == SummaryItemType.Count ? (object)rows.Count : values.Count == 0 ? 0m
                    : s.SummaryType == SummaryItemType.Sum ? values.Sum(v => Convert.ToDecimal(v)) : s.SummaryType == SummaryItemType.Average ? values.Average(v => Convert.ToDecimal(v))
                    : s.SummaryType == SummaryItemType.Min ? values.Min(v => Convert.ToDecimal(v)) : (object)values.Max(v => Convert.ToDecimal(v));
                return string.Format(string.IsNullOrEmpty(s.DisplayFormat) ? "{0}" : s.DisplayFormat, result);
            }));
        }

        protected virtual bool ShowFooter => false;

        /// <summary>Focuses the row of BindingSource.Current.</summary>
        internal void FollowSource()
        {
            if (busy || !(Grid?.DataSource is BindingSource bs)) return;
            int h = rows.IndexOf(bs.Position);
            SetFocus(h >= 0 ? h : rows.Count > 0 ? 0 : GridControl.InvalidRowHandle);
        }

        void SetFocus(int handle)
        {
            if (handle != GridControl.InvalidRowHandle && (handle < 0 || handle >= rows.Count)) handle = rows.Count > 0 ? Math.Max(0, Math.Min(handle, rows.Count - 1)) : GridControl.InvalidRowHandle;
            int prev = focused;
            focused = handle;
            var b = Box;
            if (!busy && b != null)
            {
                busy = true;
                // Mono's DataGridView fails to scroll to a row while no row is on screen: the move waits for a size.
                if (handle >= 0 && b.Columns.Count > 0 && b.DisplayedRowCount(false) > 0 && (b.CurrentCell == null || b.CurrentCell.RowIndex != handle))
                    b.CurrentCell = b.Rows[handle].Cells[b.CurrentCell?.ColumnIndex ?? b.Columns.GetFirstColumn(DataGridViewElementStates.Visible)?.Index ?? 0];
                // While the source resets its list, its old position may lie past the new end: it settles itself afterwards.
                if (Grid.DataSource is BindingSource bs && handle >= 0 && bs.Position < bs.Count && bs.Position != rows[handle]) bs.Position = rows[handle];
                busy = false;
            }
            if (prev != handle) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, handle));
        }

        public int RowCount => rows.Count;
        public int FocusedRowHandle { get => focused; set => SetFocus(value); }
        bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < rows.Count;
        public int GetRowHandle(int dataSourceIndex) => rows.IndexOf(dataSourceIndex);
        object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? List[rows[rowHandle]] : null;
        public object GetFocusedRow() => GetRow(focused);
        public object GetRowCellValue(int rowHandle, string fieldName) => ValueOf(GetRow(rowHandle), fieldName);
        public object GetRowCellValue(int rowHandle, GridColumn column) => GetRowCellValue(rowHandle, column.FieldName);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(focused, fieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(focused, column.FieldName);
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => IsValidRowHandle(rowHandle) ? DisplayText(column, List[rows[rowHandle]], rows[rowHandle]) : "";
        /// <summary>
        /// The body is empty in this stub, whereas DevExpress marks the focused row as modified.
        /// </summary>
        public void SetFocusedRowModified() { }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null) return;
            var parts = fieldName.Split('.');
            for (int i = 0; i < parts.Length - 1 && row != null; i++) row = TypeDescriptor.GetProperties(row)[parts[i]]?.GetValue(row);
            var pd = row == null ? null : TypeDescriptor.GetProperties(row)[parts[parts.Length - 1]];
            if (pd == null) return;
            var type = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
            if (value == DBNull.Value || value is string s && s == "" && type != typeof(string)) value = null;
            else if (value != null && !type.IsInstanceOfType(value)) value = Convert.ChangeType(value, type);
            pd.SetValue(row, value);
            Box?.InvalidateRow(rowHandle);
        }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) => SetRowCellValue(rowHandle, column.FieldName, value);

        public int[] GetSelectedRows()
        {
            if (CheckBoxSelect) return Enumerable.Range(0, rows.Count).Where(h => ticked.Contains(GetRow(h))).ToArray();
            if (!MultiSelect || Box == null) return focused >= 0 ? new[] { focused } : new int[0];
            return Box.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
        }
        public void SelectAll()
        {
            if (!CheckBoxSelect) { if (MultiSelect) Box?.SelectAll(); return; }
            ticked.UnionWith(Enumerable.Range(0, rows.Count).Select(GetRow));
            Box?.Invalidate();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
        }

        /// <summary>Removes the selected rows from the data source.</summary>
        public void DeleteSelectedRows()
        {
            var list = List;
            if (list == null) return;
            foreach (int i in GetSelectedRows().Select(h => rows[h]).OrderByDescending(i => i))
                if (Grid.DataSource is BindingSource bs) bs.RemoveAt(i); else list.RemoveAt(i);
            RefreshData();
        }

        string DisplayText(GridColumn column, object row, int listIndex)
        {
            object value = string.IsNullOrEmpty(column.FieldName) ? null : ValueOf(row, column.FieldName);
            string text = column.DisplayFormat.Format(value);
            if (CustomColumnDisplayText == null) return text;
            var e = new CustomColumnDisplayTextEventArgs(column, value, text, listIndex);
            CustomColumnDisplayText(this, e);
            return e.DisplayText;
        }

        /// <summary>Value of a (possibly dotted) field path of a row object.</summary>
        internal static object ValueOf(object row, string path)
        {
            if (string.IsNullOrEmpty(path)) return null;
            foreach (var part in path.Split('.'))
            {
                if (row == null) return null;
                var pd = TypeDescriptor.GetProperties(row)[part];
                if (pd == null) return null;
                row = pd.GetValue(row);
            }
            return row;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class GridOptionsBehavior : ColumnViewOptionsBehavior { }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
    }

    public class GridView : ColumnView
    {
        public GridView() { }
        public GridView(GridControl grid) { GridControl = grid; }
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public ViewOptions OptionsCustomization { get; } = new ViewOptions();
        public ViewOptions OptionsMenu { get; } = new ViewOptions();
        public ViewOptions OptionsFilter { get; } = new ViewOptions();
        public ViewOptions OptionsDetail { get; } = new ViewOptions();
        public int RowHeight { get; set; } = -1;
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int GroupRowHeight { get; set; } = -1;
        public event RowStyleEventHandler RowStyle;
        protected override bool MultiSelect => OptionsSelection.MultiSelect;
        protected override bool CheckBoxSelect => MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect;
        protected override bool ShowFooter => OptionsView.ShowFooter;

        protected override void ApplyLook(DataGridView b)
        {
            b.MultiSelect = OptionsSelection.MultiSelect;
            b.RowHeadersVisible = OptionsView.ShowIndicator;
            b.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            if (RowHeight > 0) b.RowTemplate.Height = RowHeight;
            if (ColumnPanelRowHeight > 0) { b.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing; b.ColumnHeadersHeight = ColumnPanelRowHeight; }
            if (Appearance.Row.Options.UseFont) b.DefaultCellStyle.Font = Appearance.Row.Font;
            if (Appearance.Row.Options.UseForeColor) b.DefaultCellStyle.ForeColor = Appearance.Row.ForeColor;
            if (Appearance.HeaderPanel.Options.UseFont) b.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.Font;
            if (Appearance.FocusedRow.Options.UseBackColor) b.DefaultCellStyle.SelectionBackColor = Appearance.FocusedRow.BackColor;
            if (Appearance.FocusedRow.Options.UseForeColor) b.DefaultCellStyle.SelectionForeColor = Appearance.FocusedRow.ForeColor;
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            if (RowStyle == null || e.RowIndex < 0) return;
            var args = new RowStyleEventArgs(e.RowIndex);
            RowStyle(this, args);
            // Only the fore and back colours of the appearance are applied here, whereas
            // DevExpress also applies other appearance settings such as the font.
            if (!args.Appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = args.Appearance.ForeColor;
            if (!args.Appearance.BackColor.IsEmpty) e.CellStyle.BackColor = args.Appearance.BackColor;
        }
    }
}
