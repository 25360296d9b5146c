// Stand-in for DevExpress: the XtraGrid (GridControl, GridView, BandedGridView, columns, summaries, events).
// GridControl hosts a DataGridView bound to the same data source. The view works on the data source's rows
// (DataTable -> DefaultView): row handle i is row i of that view, which is also row i of the DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    /// <summary>The grid control: a DataGridView showing its MainView's columns over DataSource, plus a footer.</summary>
    public class GridControl : EditorContainer, ISupportInitialize
    {
        public const int InvalidRowHandle = -2147483648;

        internal readonly GridDataGridView Grid;
        private readonly FooterPanel footer;
        private readonly TextBox findBox;
        private object dataSource;
        private string dataMember = "";
        private BaseView mainView;
        private IBindingList boundList;
        private bool layoutPending;
        internal bool GridBound;
        internal bool Syncing;
        internal bool UserEditing;

        public GridControl()
        {
            Grid = new GridDataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                RowHeadersWidth = 24,
                BackgroundColor = SystemColors.Window,
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2,
                StandardTab = true,
            };
            footer = new FooterPanel(this) { Dock = DockStyle.Bottom, Height = 22, Visible = false };
            findBox = new TextBox { Dock = DockStyle.Top, Visible = false };
            findBox.TextChanged += (s, e) => (mainView as ColumnView)?.ApplyFindFilter(findBox.Text);
            Controls.Add(Grid);
            Controls.Add(footer);
            Controls.Add(findBox);
            ViewCollection = new ViewRepositoryCollection(this);
            EmbeddedNavigator = new ControlNavigator();

            Grid.CellFormatting += (s, e) => View?.FormatCell(e);
            Grid.CellPainting += (s, e) => View?.PaintCell(e);
            Grid.CurrentCellChanged += (s, e) => { if (GridBound && !Syncing) View?.OnGridFocusChanged(Grid.CurrentCell?.RowIndex ?? -1); };
            Grid.DataBindingComplete += (s, e) => { GridBound = true; Listen(); View?.OnGridBound(); footer.Invalidate(); };
            Grid.CellBeginEdit += (s, e) => { var v = View; if (v != null && !v.RaiseShowingEditor()) e.Cancel = true; else UserEditing = true; };
            Grid.CellEndEdit += (s, e) => { UserEditing = false; if (e.RowIndex >= 0) View?.PostRow(e.RowIndex); };
            Grid.CellValueChanged += (s, e) => { if (UserEditing && e.RowIndex >= 0 && e.ColumnIndex >= 0) View?.RaiseCellValueChanged(e.RowIndex, Grid.Columns[e.ColumnIndex].Tag as GridColumn, Grid[e.ColumnIndex, e.RowIndex].Value); footer.Invalidate(); };
            Grid.CurrentCellDirtyStateChanged += (s, e) => { if (Grid.IsCurrentCellDirty && Grid.CurrentCell is DataGridViewCheckBoxCell) Grid.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            Grid.DataError += (s, e) => { e.ThrowException = false; };
            Grid.DoubleClick += (s, e) => { View?.RaiseDoubleClick(e); OnDoubleClick(e); };
            Grid.Click += (s, e) => { View?.RaiseClick(e); OnClick(e); };
            Grid.MouseDown += (s, e) => { View?.RaiseMouseDown(e); OnMouseDown(e); };
            Grid.MouseUp += (s, e) => { View?.RaiseMouseUp(e); OnMouseUp(e); };
            Grid.KeyDown += (s, e) => { View?.RaiseKeyDown(e); if (!e.Handled) OnKeyDown(e); };
            Grid.KeyUp += (s, e) => { View?.RaiseKeyUp(e); OnKeyUp(e); };
            Grid.KeyPress += (s, e) => { View?.RaiseKeyPress(e); OnKeyPress(e); };
            Grid.SelectionChanged += (s, e) => View?.RaiseSelectionChanged();
            Grid.ColumnWidthChanged += (s, e) => { if (e.Column.Tag is GridColumn c) c.SetWidthFromGrid(e.Column.Width); footer.Invalidate(); };
            Grid.Scroll += (s, e) => footer.Invalidate();
            Grid.Sorted += (s, e) => footer.Invalidate();
            Grid.ColumnHeaderMouseClick += (s, e) => { if (e.ColumnIndex >= 0 && Grid.Columns[e.ColumnIndex].Tag is GridColumn c && !c.OptionsColumn.AllowSort) { } };
            Size = new Size(400, 200);
        }

        private ColumnView View { get { return mainView as ColumnView; } }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Bind(); }
        }

        /// <summary>The view shown by the grid.</summary>
        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                mainView = value;
                if (value != null)
                {
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                    value.SetGridControl(this);
                }
                Bind();
            }
        }
        public ViewRepositoryCollection ViewCollection { get; private set; }
        public ControlNavigator EmbeddedNavigator { get; private set; }
        /// <summary>
        /// Stored but read by nothing in this stub. DevExpress docks its record navigator under the
        /// rows when this is true, which this grid never draws.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }
        public bool IsFocused { get { return ContainsFocus; } }
        public new bool Focused { get { return ContainsFocus; } }

        public override ContextMenuStrip ContextMenuStrip
        {
            get { return base.ContextMenuStrip; }
            set { base.ContextMenuStrip = value; Grid.ContextMenuStrip = value; }
        }

        /// <summary>The rows the views work on: a DataView for tables, else the list itself.</summary>
        internal IList List { get; private set; }

        private static IList ResolveList(object source, string member)
        {
            if (source == null) return null;
            if (source is DataView dv) return dv;
            if (source is DataTable dt) return dt.DefaultView;
            if (source is DataSet ds)
            {
                DataTable t = member.Length > 0 && ds.Tables.Contains(member) ? ds.Tables[member] : ds.Tables.Count > 0 ? ds.Tables[0] : null;
                return t?.DefaultView;
            }
            if (source is IListSource ls) return ls.GetList();
            return source as IList;
        }

        private void Bind()
        {
            if (boundList != null) boundList.ListChanged -= OnListChanged;
            List = ResolveList(dataSource, dataMember);
            boundList = List as IBindingList;
            GridBound = false;
            Syncing = true;
            try
            {
                if (dataSource is DataSet && dataMember.Length == 0 && List is DataView v) Grid.DataSource = v;
                else { Grid.DataMember = dataSource is DataSet ? dataMember : ""; Grid.DataSource = dataSource; }
            }
            finally { Syncing = false; }
            Listen();
            if (Grid.DataSource == null) GridBound = true;
            View?.OnDataSourceChanged();
            RequestLayout();
        }

        /// <summary>Takes the list's changes after the inner grid (bound now or once it has a binding context), so the view's focus meets the grid's new rows.</summary>
        private void Listen()
        {
            if (boundList == null) return;
            boundList.ListChanged -= OnListChanged;
            boundList.ListChanged += OnListChanged;
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            View?.OnListChanged(e);
            footer.Invalidate();
        }

        public void RefreshDataSource()
        {
            Grid.Refresh();
            View?.OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
            footer.Invalidate();
        }

        /// <summary>Columns are rebuilt once the control exists, after a batch of changes.</summary>
        internal void RequestLayout()
        {
            if (!IsHandleCreated || initializing) { layoutPending = true; return; }
            if (layoutPending) return;
            layoutPending = true;
            BeginInvoke(new Action(() => { if (layoutPending) RebuildColumns(); }));
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (layoutPending || Grid.Columns.Count == 0) RebuildColumns();
        }

        internal void RebuildColumns()
        {
            layoutPending = false;
            var view = View;
            Syncing = true;
            try
            {
                Grid.Columns.Clear();
                if (view == null) return;
                view.EnsureColumns();
                DataTable table = (List as DataView)?.Table;
                foreach (GridColumn c in view.GetVisibleColumns())
                {
                    Type type = table != null && table.Columns.Contains(c.FieldName) ? table.Columns[c.FieldName].DataType : null;
                    DataGridViewColumn dc = type == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    dc.DataPropertyName = c.FieldName;
                    dc.HeaderText = c.GetCaption();
                    dc.Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name;
                    dc.Width = c.Width > 0 ? c.Width : 75;
                    dc.FillWeight = Math.Max(1, Math.Min(1000, dc.Width));
                    dc.MinimumWidth = Math.Max(2, c.MinWidth);
                    dc.Tag = c;
                    dc.SortMode = c.OptionsColumn.AllowSort ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                    dc.ReadOnly = !view.IsColumnEditable(c);
                    if (c.OptionsColumn.FixedWidth) dc.Resizable = DataGridViewTriState.False;
                    c.AppearanceCell.ApplyTo(dc.DefaultCellStyle);
                    c.AppearanceHeader.ApplyTo(dc.HeaderCell.Style);
                    Grid.Columns.Add(dc);
                }
                int frozen = -1, i = 0;
                // Freezing here works on a prefix: every grid column up to the last Left-fixed one
                // is frozen, unfixed columns before it included. FixedStyle.Right is ignored, so
                // such a column scrolls like any other. DevExpress moves fixed columns to their
                // edge whatever their VisibleIndex.
                foreach (DataGridViewColumn dc in Grid.Columns) { if (((GridColumn)dc.Tag).Fixed == DevExpress.XtraGrid.Columns.FixedStyle.Left) frozen = i; i++; }
                if (frozen >= 0)
                {
                    try { for (int k = 0; k <= frozen; k++) Grid.Columns[k].AutoSizeMode = DataGridViewAutoSizeColumnMode.None; Grid.Columns[frozen].Frozen = true; }
                    catch (InvalidOperationException) { }
                }
                view.ApplyOptions();
            }
            finally { Syncing = false; }
            view?.ApplyFocusToGrid();
            footer.Invalidate();
        }

        internal void ApplyViewOptions(GridView v)
        {
            Grid.ReadOnly = !v.OptionsBehavior.Editable || v.OptionsBehavior.ReadOnly;
            Grid.MultiSelect = v.OptionsSelection.MultiSelect;
            Grid.AutoSizeColumnsMode = v.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            Grid.RowHeadersVisible = v.OptionsView.ShowIndicator;
            if (v.IndicatorWidth > 0) Grid.RowHeadersWidth = Math.Max(4, v.IndicatorWidth);
            Grid.ColumnHeadersVisible = v.OptionsView.ShowColumnHeaders;
            if (v.RowHeight > 0) Grid.RowTemplate.Height = v.RowHeight;
            Grid.EditMode = v.OptionsBehavior.EditorShowMode == EditorShowMode.Click || v.OptionsBehavior.EditorShowMode == EditorShowMode.MouseDown ? DataGridViewEditMode.EditOnEnter : DataGridViewEditMode.EditOnKeystrokeOrF2;
            Grid.CellBorderStyle = v.OptionsView.ShowHorizontalLines == DefaultBoolean.False && v.OptionsView.ShowVerticalLines == DefaultBoolean.False ? DataGridViewCellBorderStyle.None
                : v.OptionsView.ShowVerticalLines == DefaultBoolean.False ? DataGridViewCellBorderStyle.SingleHorizontal
                : v.OptionsView.ShowHorizontalLines == DefaultBoolean.False ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.Single;
            v.Appearance.Row.ApplyTo(Grid.DefaultCellStyle);
            v.Appearance.HeaderPanel.ApplyTo(Grid.ColumnHeadersDefaultCellStyle);
            if (!v.Appearance.FocusedRow.BackColor.IsEmpty) Grid.DefaultCellStyle.SelectionBackColor = v.Appearance.FocusedRow.BackColor;
            if (!v.Appearance.FocusedRow.ForeColor.IsEmpty) Grid.DefaultCellStyle.SelectionForeColor = v.Appearance.FocusedRow.ForeColor;
            if (v.OptionsView.EnableAppearanceEvenRow && !v.Appearance.EvenRow.BackColor.IsEmpty) Grid.AlternatingRowsDefaultCellStyle.BackColor = v.Appearance.EvenRow.BackColor;
            if (!v.Appearance.Empty.BackColor.IsEmpty) Grid.BackgroundColor = v.Appearance.Empty.BackColor;
            footer.Visible = v.OptionsView.ShowFooter;
            footer.Font = v.Appearance.FooterPanel.Font ?? Font;
            findBox.Visible = v.FindPanelVisible;
            Grid.EnableHeadersVisualStyles = v.Appearance.HeaderPanel.BackColor.IsEmpty;
            footer.Invalidate();
        }

        internal void InvalidateFooter() { footer.Invalidate(); }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Grid.Focus(); }

        private bool initializing;
        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; if (layoutPending) { layoutPending = false; RequestLayout(); } }

        /// <summary>
        /// The preview and print here are a plain text table: each visible column's display text
        /// goes in an equal-width column, with no colours or cell styles. DevExpress prints the
        /// grid through its printing system, much as the grid appears on screen.
        /// </summary>
        public void ShowPrintPreview(string title) { GridPrinter.Preview(this, title); }
        public void Print() { GridPrinter.Print(this, FindForm()?.Text ?? ""); }

        internal class GridDataGridView : DataGridView
        {
            public GridDataGridView() { DoubleBuffered = true; }
        }

        /// <summary>Draws the column summaries under their columns.</summary>
        private class FooterPanel : Panel
        {
            private readonly GridControl owner;
            public FooterPanel(GridControl owner) { this.owner = owner; DoubleBuffered = true; ResizeRedraw = true; }
            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                var g = e.Graphics;
                g.DrawLine(SystemPens.ControlDark, 0, 0, Width, 0);
                var view = owner.View;
                if (view == null) return;
                foreach (DataGridViewColumn dc in owner.Grid.Columns)
                {
                    var c = dc.Tag as GridColumn;
                    if (c == null || c.SummaryItem.SummaryType == SummaryItemType.None) continue;
                    Rectangle r = owner.Grid.GetColumnDisplayRectangle(dc.Index, false);
                    if (r.Width <= 0) continue;
                    r = new Rectangle(r.X + 2, 1, r.Width - 4, Height - 2);
                    var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine;
                    var h = c.AppearanceCell.TextOptions.HAlignment;
                    if (h == HorzAlignment.Far) flags |= TextFormatFlags.Right; else if (h == HorzAlignment.Center) flags |= TextFormatFlags.HorizontalCenter;
                    TextRenderer.DrawText(g, c.SummaryItem.GetDisplayText(), Font, r, ForeColor, flags);
                }
            }
        }
    }

    /// <summary>Printing and text export of what a grid shows (visible columns, display text).</summary>
    internal static class GridPrinter
    {
        private static List<string[]> Rows(GridControl grid, out string[] headers)
        {
            var view = grid.MainView as ColumnView;
            var cols = view?.GetVisibleColumns() ?? new List<GridColumn>();
            headers = cols.Select(c => c.GetCaption()).ToArray();
            var rows = new List<string[]>();
            if (view == null) return rows;
            for (int h = 0; h < view.RowCount; h++) rows.Add(cols.Select(c => view.GetRowCellDisplayText(h, c)).ToArray());
            return rows;
        }

        internal static System.Drawing.Printing.PrintDocument Document(GridControl grid, string title)
        {
            string[] headers;
            var rows = Rows(grid, out headers);
            var doc = new System.Drawing.Printing.PrintDocument { DocumentName = title };
            int next = 0;
            doc.BeginPrint += (s, e) => next = 0;
            doc.PrintPage += (s, e) =>
            {
                var g = e.Graphics;
                Rectangle m = DevExpress.XtraPrinting.PageInPoints.Bounds(s, g, e.MarginBounds);
                using (var font = new Font(FontFamily.GenericSansSerif, 9f))
                using (var bold = new Font(font, FontStyle.Bold))
                {
                    float y = m.Top;
                    float lh = font.GetHeight(g) + 4;
                    float colW = headers.Length == 0 ? m.Width : (float)m.Width / headers.Length;
                    if (next == 0 && !string.IsNullOrEmpty(title)) { g.DrawString(title, bold, Brushes.Black, m.Left, y); y += lh * 1.5f; }
                    for (int i = 0; i < headers.Length; i++) g.DrawString(headers[i], bold, Brushes.Black, new RectangleF(m.Left + i * colW, y, colW, lh));
                    y += lh;
                    g.DrawLine(Pens.Black, m.Left, y - 2, m.Right, y - 2);
                    while (next < rows.Count && y + lh <= m.Bottom)
                    {
                        for (int i = 0; i < headers.Length; i++) g.DrawString(rows[next][i], font, Brushes.Black, new RectangleF(m.Left + i * colW, y, colW, lh));
                        y += lh; next++;
                    }
                    e.HasMorePages = next < rows.Count;
                }
            };
            return doc;
        }

        internal static void Preview(GridControl grid, string title)
        {
            DevExpress.XtraPrinting.PrintPreviewForm.Show(Document(grid, title), 800, 600, grid.FindForm());
        }

        internal static void Print(GridControl grid, string title) { Document(grid, title).Print(); }
    }

    /// <summary>A summary over one field of the rows (footer or group).</summary>
    public class GridSummaryItem
    {
        private SummaryItemType summaryType = SummaryItemType.None; private string fieldName = ""; private string displayFormat = "";
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType type, string fieldName, string displayFormat) { summaryType = type; this.fieldName = fieldName ?? ""; this.displayFormat = displayFormat ?? ""; }
        internal ColumnView OwnerView;
        public SummaryItemType SummaryType { get { return summaryType; } set { summaryType = value; Changed(); } }
        public virtual string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(); } }
        public string DisplayFormat { get { return displayFormat; } set { displayFormat = value ?? ""; Changed(); } }
        protected void Changed() { (OwnerView?.GridControl)?.InvalidateFooter(); }

        /// <summary>The value computed over the view's rows now.</summary>
        public object SummaryValue { get { return Compute(OwnerView, FieldName, SummaryType); } }

        public string GetDisplayText() { return GetDisplayText(SummaryValue, false); }
        public string GetDisplayText(object value, bool forExport)
        {
            if (SummaryType == SummaryItemType.None) return "";
            string fmt = string.IsNullOrEmpty(DisplayFormat) ? "{0}" : DisplayFormat;
            return FormatInfo.Apply(fmt, value ?? "");
        }

        internal static object Compute(ColumnView view, string field, SummaryItemType type)
        {
            if (view == null) return null;
            int n = view.RowCount;
            if (type == SummaryItemType.Count) return n;
            // Custom summaries give null in this stub. DevExpress computes them in the view's
            // CustomSummaryCalculate event, which this stub does not have.
            if (type == SummaryItemType.None || type == SummaryItemType.Custom) return null;
            decimal sum = 0; int count = 0; object min = null, max = null;
            for (int h = 0; h < n; h++)
            {
                object v = view.GetRowCellValue(h, field);
                if (v == null || v is DBNull) continue;
                if (type == SummaryItemType.Min || type == SummaryItemType.Max)
                {
                    var cv = v as IComparable;
                    if (cv == null) continue;
                    if (min == null || cv.CompareTo(min) < 0) min = v;
                    if (max == null || cv.CompareTo(max) > 0) max = v;
                    continue;
                }
                try { sum += Convert.ToDecimal(v, CultureInfo.CurrentCulture); count++; }
                catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) { }
            }
            switch (type)
            {
                case SummaryItemType.Sum: return sum;
                case SummaryItemType.Average: return count == 0 ? 0m : sum / count;
                case SummaryItemType.Min: return min;
                case SummaryItemType.Max: return max;
            }
            return null;
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        private readonly GridColumn column;
        internal GridColumnSummaryItem(GridColumn column) { this.column = column; }
        public override string FieldName
        {
            get { string f = base.FieldName; return string.IsNullOrEmpty(f) && column != null ? column.FieldName : f; }
            set { base.FieldName = value; }
        }
        internal void Attach(ColumnView view) { OwnerView = view; }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem(SummaryItemType type, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat) : base(type, fieldName, displayFormat) { ShowInGroupColumnFooter = showInGroupColumnFooter; }
        public GridColumn ShowInGroupColumnFooter { get; set; }
    }

    /// <summary>
    /// Items are only stored here, with their owner view set. The stub has no grouping, so no group
    /// summary is ever computed or shown, while DevExpress shows them in group rows and group
    /// footers.
    /// </summary>
    public class GridGroupSummaryItemCollection : CollectionBase
    {
        private readonly ColumnView view;
        internal GridGroupSummaryItemCollection(ColumnView view) { this.view = view; }
        public int Add(GridSummaryItem item) { item.OwnerView = view; return List.Add(item); }
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
    }
}

namespace DevExpress.XtraEditors
{
    public class NavigatorButton
    {
        public bool Visible { get; set; } = true;
    }

    public class NavigatorButtons
    {
        public NavigatorButton PrevPage { get; } = new NavigatorButton();
        public NavigatorButton NextPage { get; } = new NavigatorButton();
        public NavigatorButton Append { get; } = new NavigatorButton();
        public NavigatorButton Remove { get; } = new NavigatorButton();
        public NavigatorButton Edit { get; } = new NavigatorButton();
        public NavigatorButton EndEdit { get; } = new NavigatorButton();
        public NavigatorButton CancelEdit { get; } = new NavigatorButton();
    }

    /// <summary>The grid's record navigator settings (the stand-in grid shows no navigator).</summary>
    public class ControlNavigator
    {
        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
    }
}

namespace DevExpress.XtraGrid.Repository
{
    public class ViewRepositoryCollection : CollectionBase
    {
        private readonly GridControl owner;
        internal ViewRepositoryCollection(GridControl owner) { this.owner = owner; }
        public int Add(BaseView view) { int i = List.Add(view); view.SetGridControl(owner); return i; }
        public void AddRange(BaseView[] views) { foreach (var v in views) if (!List.Contains(v)) Add(v); }
        public bool Contains(BaseView view) { return List.Contains(view); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn
    {
        internal Action Changed;
        private bool allowEdit = true, readOnly, allowSort = true, fixedWidth;
        public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; Changed?.Invoke(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Changed?.Invoke(); } }
        public bool AllowSort { get { return allowSort; } set { allowSort = value; Changed?.Invoke(); } }
        public bool FixedWidth { get { return fixedWidth; } set { fixedWidth = value; Changed?.Invoke(); } }
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    /// <summary>
    /// Empty in this stub. DevExpress's class carries the column's filter settings, such as
    /// AllowFilter.
    /// </summary>
    public class OptionsColumnFilter
    {
    }

    /// <summary>A column of a grid view: which field it shows and how.</summary>
    public class GridColumn : IDisposable
    {
        private string fieldName = "", caption = "", name = "";
        private bool visible; private int visibleIndex = -1; private int width = 75;
        private FixedStyle fixedStyle;
        internal ColumnView View;

        public GridColumn()
        {
            SummaryItem = new GridColumnSummaryItem(this);
            AppearanceCell = new AppearanceObjectEx(); AppearanceCell.Changed += (s, e) => Layout();
            AppearanceHeader = new AppearanceObjectEx(); AppearanceHeader.Changed += (s, e) => Layout();
            DisplayFormat = new FormatInfo();
            OptionsColumn = new OptionsColumn { Changed = Layout };
            OptionsFilter = new OptionsColumnFilter();
        }

        private void Layout() { View?.OnColumnChanged(this); }

        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Layout(); } }
        public string Caption { get { return caption; } set { caption = value ?? ""; Layout(); } }
        public string CustomizationCaption { get; set; }
        public string Name { get { return name; } set { name = value ?? ""; } }
        public string GetCaption() { return string.IsNullOrEmpty(caption) ? fieldName : caption; }

        /// <summary>Visible=true puts a hidden column at the end; false sets VisibleIndex to -1.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                if (!value) visibleIndex = -1;
                else if (visibleIndex < 0) visibleIndex = View != null ? View.NextVisibleIndex() : 0;
                Layout();
            }
        }
        /// <summary>Display order; a negative index hides the column.</summary>
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; visible = value >= 0; Layout(); }
        }
        public int Width { get { return width; } set { width = value; Layout(); } }
        internal void SetWidthFromGrid(int w) { width = w; }
        public int MinWidth { get; set; } = 20;
        public GridColumnSummaryItem SummaryItem { get; private set; }
        public AppearanceObjectEx AppearanceCell { get; private set; }
        public AppearanceObjectEx AppearanceHeader { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public OptionsColumn OptionsColumn { get; private set; }
        public OptionsColumnFilter OptionsFilter { get; private set; }
        public FixedStyle Fixed { get { return fixedStyle; } set { fixedStyle = value; Layout(); } }
        /// <summary>
        /// In this stub, ColumnEdit only shapes the display text (see FormatValue); cells are still
        /// edited as plain text or check boxes. DevExpress uses the repository item as the in-place
        /// editor of the column's cells.
        /// </summary>
        public RepositoryItem ColumnEdit { get; set; }

        public void BestFit()
        {
            var g = View?.GridControl?.Grid;
            if (g == null) return;
            foreach (DataGridViewColumn dc in g.Columns) if (dc.Tag == this) { dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None; g.AutoResizeColumn(dc.Index); width = dc.Width; }
        }

        /// <summary>The cell text for a value: DisplayFormat when set.</summary>
        internal string FormatValue(object value)
        {
            if (value == null || value is DBNull) return "";
            if (DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(DisplayFormat.FormatString)) return FormatInfo.Apply(DisplayFormat.FormatString, value);
            if (ColumnEdit != null && !ColumnEdit.DisplayFormat.IsEmpty) return ColumnEdit.GetDisplayText(value);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        public void Dispose() { }
        public override string ToString() { return GetCaption(); }
    }

    public class GridColumnCollection : CollectionBase
    {
        internal readonly ColumnView View;
        internal GridColumnCollection(ColumnView view) { View = view; }

        /// <summary>The column with this FieldName (or, failing that, this Name); null if none.</summary>
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName) ?? ColumnByName(fieldName); } }
        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn c in List) if (string.Equals(c.FieldName, fieldName, StringComparison.Ordinal)) return c;
            foreach (GridColumn c in List) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }
        public GridColumn ColumnByName(string name)
        {
            foreach (GridColumn c in List) if (c.Name == name) return c;
            return null;
        }
        public GridColumn Add() { var c = new GridColumn(); Add(c); return c; }
        public int Add(GridColumn column) { return List.Add(column); }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        public void Remove(GridColumn column) { if (column != null && List.Contains(column)) List.Remove(column); }
        protected override void OnInsertComplete(int index, object value)
        {
            var c = (GridColumn)value;
            c.View = View;
            c.SummaryItem.Attach(View);
            if (c.Visible && c.VisibleIndex < 0 && View != null) c.VisibleIndex = View.NextVisibleIndex();
            View?.OnColumnChanged(c);
        }
        protected override void OnRemoveComplete(int index, object value) { ((GridColumn)value).View = null; View?.OnColumnChanged(null); }
        protected override void OnClearComplete() { View?.OnColumnChanged(null); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>Base of the views: name, owning grid and the mouse/key events.</summary>
    public class BaseView : Component, ISupportInitialize
    {
        private GridControl grid;
        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return grid; }
            set { SetGridControl(value); }
        }
        internal virtual void SetGridControl(GridControl g)
        {
            if (grid == g) return;
            grid = g;
            OnDataSourceChanged();
            grid?.RequestLayout();
        }
        internal virtual void OnDataSourceChanged() { }

        public event EventHandler DoubleClick;
        public event EventHandler Click;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        internal void RaiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
        internal void RaiseClick(EventArgs e) { Click?.Invoke(this, e); }
        internal void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        internal void RaiseKeyUp(KeyEventArgs e) { KeyUp?.Invoke(this, e); }
        internal void RaiseKeyPress(KeyPressEventArgs e) { KeyPress?.Invoke(this, e); }
        internal void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
        internal void RaiseMouseUp(MouseEventArgs e) { MouseUp?.Invoke(this, e); }

        public virtual void RefreshData() { grid?.RefreshDataSource(); }
        public void BeginInit() { }
        public void EndInit() { grid?.RequestLayout(); }
    }

    public class ColumnViewOptionsBehavior
    {
        internal Action Changed;
        private bool editable = true, readOnly;
        protected void Raise() { Changed?.Invoke(); }
        public bool Editable { get { return editable; } set { editable = value; Raise(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Raise(); } }
        public bool AutoPopulateColumns { get; set; } = true;
    }

    public class ColumnViewOptionsSelection
    {
        internal Action Changed;
        private bool multiSelect;
        public bool MultiSelect { get { return multiSelect; } set { multiSelect = value; Changed?.Invoke(); } }
        /// <summary>
        /// Stored only; the focused cell has no separate look here, unlike DevExpress, which paints
        /// it with its own appearance when this is true.
        /// </summary>
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class CustomDrawEventArgs : EventArgs
    {
        public CustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance) { Graphics = graphics; Bounds = bounds; Appearance = appearance ?? new AppearanceObject(); }
        public Graphics Graphics { get; private set; }
        public Rectangle Bounds { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public bool Handled { get; set; }
    }

    public class RowCellCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue, string displayText, Graphics graphics, Rectangle bounds, AppearanceObject appearance)
            : base(graphics, bounds, appearance) { RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public string DisplayText { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(int rowHandle, GridColumn column, object value, string displayText) { RowHandle = rowHandle; ListSourceRowIndex = rowHandle; Column = column; Value = value; DisplayText = displayText; }
        public int RowHandle { get; private set; }
        public int ListSourceRowIndex { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    /// <summary>A view of rows and columns over the grid's data source.</summary>
    public class ColumnView : BaseView
    {
        private int focusedRowHandle = GridControl.InvalidRowHandle;
        private int topRowIndex;
        private bool raisingFocus;

        public ColumnView()
        {
            Columns = CreateColumnCollection();
            OptionsBehavior = new GridOptionsBehavior { Changed = OnOptionsChanged };
            OptionsSelection = new GridOptionsSelection { Changed = OnOptionsChanged };
            GroupSummary = new DevExpress.XtraGrid.GridGroupSummaryItemCollection(this);
        }
        protected virtual GridColumnCollection CreateColumnCollection() { return new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; private set; }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }
        public DevExpress.XtraGrid.GridGroupSummaryItemCollection GroupSummary { get; private set; }
        public bool FindPanelVisible { get; set; }
        public string FindFilterText { get; private set; } = "";

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event EventHandler SelectionChanged;
        public event EventHandler RowCountChanged;
        public event EventHandler ColumnFilterChanged;
        public event CancelEventHandler ShowingEditor;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;

        protected void OnOptionsChanged() { GridControl?.RequestLayout(); }
        internal virtual void ApplyOptions() { }
        internal void OnColumnChanged(GridColumn c) { GridControl?.RequestLayout(); }

        internal int NextVisibleIndex()
        {
            int max = -1;
            foreach (GridColumn c in Columns) if (c.Visible && c.VisibleIndex > max) max = c.VisibleIndex;
            return max + 1;
        }

        /// <summary>The shown columns in display order.</summary>
        internal List<GridColumn> GetVisibleColumns()
        {
            var all = Columns.Cast<GridColumn>().ToList();
            return all.Where(c => c.Visible && c.VisibleIndex >= 0).OrderBy(c => c.VisibleIndex).ThenBy(c => all.IndexOf(c)).ToList();
        }
        public List<GridColumn> VisibleColumns { get { return GetVisibleColumns(); } }

        /// <summary>With no declared columns, one column per field of the data source (AutoPopulateColumns).</summary>
        internal void EnsureColumns()
        {
            if (Columns.Count > 0 || !OptionsBehavior.AutoPopulateColumns) return;
            PopulateColumns();
        }
        public void PopulateColumns()
        {
            var list = GridControl?.List;
            if (list == null) return;
            Columns.Clear();
            int i = 0;
            foreach (PropertyDescriptor pd in ListProperties(list))
                Columns.Add(new GridColumn { FieldName = pd.Name, Caption = pd.Name, Name = "col" + pd.Name, VisibleIndex = i++ });
        }
        private static PropertyDescriptorCollection ListProperties(IList list)
        {
            if (list is ITypedList tl) return tl.GetItemProperties(null);
            if (list.Count > 0 && list[0] != null) return TypeDescriptor.GetProperties(list[0]);
            return new PropertyDescriptorCollection(new PropertyDescriptor[0]);
        }

        internal bool IsColumnEditable(GridColumn c) { return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly; }

        // ---- rows ----

        private IList List { get { return GridControl?.List; } }
        public int RowCount { get { return List?.Count ?? 0; } }
        public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < RowCount; }

        public object GetRow(int rowHandle) { return IsValidRowHandle(rowHandle) ? List[rowHandle] : null; }
        public DataRow GetDataRow(int rowHandle) { return (GetRow(rowHandle) as DataRowView)?.Row; }
        public DataRow GetFocusedDataRow() { return GetDataRow(FocusedRowHandle); }

        public int GetDataSourceRowIndex(int rowHandle)
        {
            var r = GetDataRow(rowHandle);
            if (r != null) return r.Table.Rows.IndexOf(r);
            return IsValidRowHandle(rowHandle) ? rowHandle : -1;
        }
        public int GetFocusedDataSourceRowIndex() { return GetDataSourceRowIndex(FocusedRowHandle); }
        public int GetRowHandle(int dataSourceIndex)
        {
            var dv = List as DataView;
            if (dv == null) return dataSourceIndex >= 0 && dataSourceIndex < RowCount ? dataSourceIndex : GridControl.InvalidRowHandle;
            if (dataSourceIndex < 0 || dataSourceIndex >= dv.Table.Rows.Count) return GridControl.InvalidRowHandle;
            DataRow target = dv.Table.Rows[dataSourceIndex];
            for (int i = 0; i < dv.Count; i++) if (dv[i].Row == target) return i;
            return GridControl.InvalidRowHandle;
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            if (row == null || string.IsNullOrEmpty(fieldName)) return null;
            if (row is DataRowView drv) return drv.Row.Table.Columns.Contains(fieldName) ? drv[fieldName] : null;
            var pd = TypeDescriptor.GetProperties(row)[fieldName];
            return pd?.GetValue(row);
        }
        public object GetRowCellValue(int rowHandle, GridColumn column) { return column == null ? null : GetRowCellValue(rowHandle, column.FieldName); }
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null) return "";
            object v = GetRowCellValue(rowHandle, column);
            return GetDisplayText(rowHandle, column, v);
        }

        internal void RaiseCellValueChanged(int rowHandle, GridColumn column, object value)
        {
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }
        internal bool RaiseShowingEditor()
        {
            var e = new CancelEventArgs();
            ShowingEditor?.Invoke(this, e);
            return !e.Cancel;
        }
        internal void RaiseSelectionChanged() { SelectionChanged?.Invoke(this, EventArgs.Empty); }

        /// <summary>Ends the row edit started by in-place editing, so the table holds the value.</summary>
        internal void PostRow(int rowHandle) { (GetRow(rowHandle) as DataRowView)?.EndEdit(); }
        /// <summary>
        /// Always returns true in this stub, even when ending the edit fails. DevExpress returns
        /// false when the editor's value does not pass validation.
        /// </summary>
        public bool PostEditor() { var g = GridControl?.Grid; if (g != null && g.IsCurrentCellInEditMode) g.EndEdit(); return true; }

        public void DeleteRow(int rowHandle)
        {
            object row = GetRow(rowHandle);
            if (row == null) return;
            if (row is DataRowView drv) drv.Delete();
            else List.RemoveAt(rowHandle);
            ClampFocus();
        }

        // ---- focus ----

        /// <summary>The focused row: 0..RowCount-1, or a negative handle for none.</summary>
        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set
            {
                if (value >= RowCount) return;
                SetFocusedRow(value < 0 ? GridControl.InvalidRowHandle : value, true);
            }
        }

        private void SetFocusedRow(int handle, bool toGrid)
        {
            int prev = focusedRowHandle;
            focusedRowHandle = handle;
            if (toGrid) ApplyFocusToGrid();
            if (prev != handle && !raisingFocus)
            {
                raisingFocus = true;
                try { FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, handle)); }
                finally { raisingFocus = false; }
            }
        }

        internal void ApplyFocusToGrid()
        {
            var gc = GridControl; var g = gc?.Grid;
            if (g == null || !gc.GridBound || g.Columns.Count == 0) return;
            gc.Syncing = true;
            try
            {
                if (focusedRowHandle >= 0 && focusedRowHandle < g.Rows.Count)
                {
                    int col = g.CurrentCell != null && g.CurrentCell.ColumnIndex >= 0 ? g.CurrentCell.ColumnIndex : FirstVisibleGridColumn(g);
                    if (col >= 0 && (g.CurrentCell == null || g.CurrentCell.RowIndex != focusedRowHandle)) g.CurrentCell = g[col, focusedRowHandle];
                    if (!OptionsSelection.MultiSelect && focusedRowHandle < g.Rows.Count) { g.ClearSelection(); g.Rows[focusedRowHandle].Selected = true; }
                }
                else if (focusedRowHandle < 0 && g.CurrentCell != null && g.Rows.Count == 0) g.CurrentCell = null;
            }
            catch (InvalidOperationException) { }
            finally { gc.Syncing = false; }
        }
        private static int FirstVisibleGridColumn(DataGridView g)
        {
            foreach (DataGridViewColumn c in g.Columns) if (c.Visible) return c.Index;
            return -1;
        }

        internal void OnGridFocusChanged(int rowIndex)
        {
            SetFocusedRow(rowIndex >= 0 ? rowIndex : (RowCount > 0 ? focusedRowHandle : GridControl.InvalidRowHandle), false);
        }

        internal void OnGridBound()
        {
            ApplyFocusToGrid();
            ApplyTopRow();
        }

        internal override void OnDataSourceChanged()
        {
            FindFilterText = "";
            SetFocusedRow(RowCount > 0 ? 0 : GridControl.InvalidRowHandle, true);
            RowCountChanged?.Invoke(this, EventArgs.Empty);
        }

        internal void OnListChanged(ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged || e.ListChangedType == ListChangedType.PropertyDescriptorChanged) return;
            ClampFocus();
            RowCountChanged?.Invoke(this, EventArgs.Empty);
        }
        private void ClampFocus()
        {
            int n = RowCount;
            if (focusedRowHandle >= n) SetFocusedRow(n > 0 ? n - 1 : GridControl.InvalidRowHandle, true);
            else if (focusedRowHandle < 0 && n > 0) SetFocusedRow(0, true);
        }

        public int TopRowIndex
        {
            get
            {
                var g = GridControl?.Grid;
                if (g != null && g.Rows.Count > 0 && g.FirstDisplayedScrollingRowIndex >= 0) return g.FirstDisplayedScrollingRowIndex;
                return topRowIndex;
            }
            set { topRowIndex = Math.Max(0, value); ApplyTopRow(); }
        }
        private void ApplyTopRow()
        {
            var g = GridControl?.Grid;
            if (g == null || g.Rows.Count == 0) return;
            try { g.FirstDisplayedScrollingRowIndex = Math.Min(topRowIndex, g.Rows.Count - 1); } catch (InvalidOperationException) { }
        }
        /// <summary>Focuses the row at a data source index and scrolls back to a saved top row (after a reload).</summary>
        public void RestorePosition(int topRowIndex, int dataSourceRowIndex)
        {
            int h = GetRowHandle(dataSourceRowIndex);
            if (h >= 0) FocusedRowHandle = h;
            TopRowIndex = topRowIndex;
        }

        /// <summary>First row at or after startRowHandle whose field equals the value; InvalidRowHandle when none.</summary>
        public int LocateByValue(int startRowHandle, GridColumn column, object value)
        {
            if (column == null) return GridControl.InvalidRowHandle;
            return LocateByValue(startRowHandle, column.FieldName, value);
        }
        public int LocateByValue(int startRowHandle, string fieldName, object value)
        {
            for (int h = Math.Max(0, startRowHandle); h < RowCount; h++)
            {
                object v = GetRowCellValue(h, fieldName);
                if (Equals(v, value) || (v != null && value != null && Convert.ToString(v, CultureInfo.InvariantCulture) == Convert.ToString(value, CultureInfo.InvariantCulture))) return h;
            }
            return GridControl.InvalidRowHandle;
        }

        // ---- selection ----

        public int[] GetSelectedRows()
        {
            var g = GridControl?.Grid;
            if (g != null && GridControl.GridBound && g.Rows.Count > 0 && OptionsSelection.MultiSelect)
            {
                var sel = g.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
                if (sel.Length > 0) return sel;
            }
            return focusedRowHandle >= 0 && focusedRowHandle < RowCount ? new[] { focusedRowHandle } : new int[0];
        }
        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }
        public void SelectRow(int rowHandle)
        {
            var g = GridControl?.Grid;
            if (g != null && rowHandle >= 0 && rowHandle < g.Rows.Count) g.Rows[rowHandle].Selected = true;
        }
        public void UnselectRow(int rowHandle)
        {
            var g = GridControl?.Grid;
            if (g != null && rowHandle >= 0 && rowHandle < g.Rows.Count) g.Rows[rowHandle].Selected = false;
        }

        // ---- display ----

        internal string GetDisplayText(int rowHandle, GridColumn column, object value)
        {
            string text = column.FormatValue(value);
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(rowHandle, column, value, text);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text;
        }

        internal virtual void FormatCell(DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var g = GridControl.Grid;
            var c = g.Columns[e.ColumnIndex].Tag as GridColumn;
            if (c == null || g.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) return;
            e.Value = GetDisplayText(e.RowIndex, c, e.Value);
            e.FormattingApplied = true;
        }

        internal virtual void PaintCell(DataGridViewCellPaintingEventArgs e) { }

        /// <summary>Filters the rows on the find panel's text (any shown column containing it).</summary>
        internal void ApplyFindFilter(string text)
        {
            // The find text is turned into DataView.RowFilter here, so it overwrites any RowFilter
            // the program set on the same view, and an empty text clears it. Lists that are not
            // DataViews are never filtered. DevExpress filters inside the grid and leaves the data
            // source untouched.
            FindFilterText = text ?? "";
            var dv = GridControl?.List as DataView;
            if (dv == null) return;
            if (FindFilterText.Trim().Length == 0) { dv.RowFilter = ""; }
            else
            {
                string esc = FindFilterText.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
                var parts = GetVisibleColumns().Where(c => dv.Table.Columns.Contains(c.FieldName))
                    .Select(c => "CONVERT([" + c.FieldName.Replace("]", "\\]") + "], 'System.String') LIKE '%" + esc + "%'");
                dv.RowFilter = string.Join(" OR ", parts);
            }
            ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus }

    public class GridOptionsBehavior : ColumnViewOptionsBehavior
    {
        private EditorShowMode editorShowMode;
        public EditorShowMode EditorShowMode { get { return editorShowMode; } set { editorShowMode = value; Raise(); } }
        public bool CopyToClipboardWithColumnHeaders { get; set; } = true;
    }

    public class GridOptionsSelection : ColumnViewOptionsSelection
    {
    }

    public class GridOptionsView
    {
        internal Action Changed;
        private bool showFooter, columnAutoWidth = true, showIndicator = true, showColumnHeaders = true;
        private DefaultBoolean hLines, vLines;
        private void Raise() { Changed?.Invoke(); }
        /// <summary>
        /// Stored only; no group panel is drawn in this stub. DevExpress shows the group-by box
        /// above the column headers when this is true.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ColumnAutoWidth { get { return columnAutoWidth; } set { columnAutoWidth = value; Raise(); } }
        public bool ShowFooter { get { return showFooter; } set { showFooter = value; Raise(); } }
        public bool ShowIndicator { get { return showIndicator; } set { showIndicator = value; Raise(); } }
        public bool ShowColumnHeaders { get { return showColumnHeaders; } set { showColumnHeaders = value; Raise(); } }
        public DefaultBoolean ShowHorizontalLines { get { return hLines; } set { hLines = value; Raise(); } }
        public DefaultBoolean ShowVerticalLines { get { return vLines; } set { vLines = value; Raise(); } }
        public bool EnableAppearanceEvenRow { get; set; }
        /// <summary>
        /// Neither this flag nor Appearance.OddRow is applied here; only EvenRow reaches the grid,
        /// through AlternatingRowsDefaultCellStyle.
        /// </summary>
        public bool EnableAppearanceOddRow { get; set; }
    }

    public class GridOptionsMenu
    {
        public bool ShowGroupSortSummaryItems { get; set; } = true;
    }

    public class GridOptionsNavigation
    {
        /// <summary>
        /// Stored only; Enter keeps the DataGridView's own behaviour here. In DevExpress, a true
        /// value makes Enter move focus to the next column.
        /// </summary>
        public bool EnterMoveNextColumn { get; set; }
    }

    public class GridViewAppearances
    {
        internal Action Changed;
        public GridViewAppearances()
        {
            foreach (var a in new[] { Row, HeaderPanel, FocusedRow, FocusedCell, SelectedRow, EvenRow, OddRow, FooterPanel, Empty }) a.Changed += (s, e) => Changed?.Invoke();
        }
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        /// <summary>
        /// FocusedCell, SelectedRow and OddRow are never copied to the grid in this stub.
        /// DevExpress paints the focused cell, selected rows and odd rows with them.
        /// </summary>
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
    }

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; CellValue = cellValue; Appearance = appearance; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class IndicatorObjectInfoArgs
    {
        public string DisplayText { get; set; }
    }
    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle, Graphics graphics, Rectangle bounds) { RowHandle = rowHandle; Graphics = graphics; Bounds = bounds; Info = new IndicatorObjectInfoArgs(); Appearance = new AppearanceObject(); }
        public int RowHandle { get; private set; }
        public Graphics Graphics { get; private set; }
        public Rectangle Bounds { get; private set; }
        public IndicatorObjectInfoArgs Info { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public bool Handled { get; set; }
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    /// <summary>The table view: columns over rows, footer summaries, custom cell drawing.</summary>
    public class GridView : ColumnView
    {
        public GridView()
        {
            OptionsView = new GridOptionsView { Changed = OnOptionsChanged };
            Appearance = new GridViewAppearances { Changed = OnOptionsChanged };
        }

        public GridOptionsView OptionsView { get; private set; }
        /// <summary>
        /// Nothing here reads these menu options; the stub shows no column-header context menu,
        /// while DevExpress does.
        /// </summary>
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridViewAppearances Appearance { get; private set; }
        /// <summary>
        /// FocusRectStyle, PaintStyleName and FixedLineWidth are stored but read by nothing in this
        /// stub. DevExpress uses them for the focus frame, the paint style and the line beside
        /// fixed columns.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public string PaintStyleName { get; set; }
        public int FixedLineWidth { get; set; } = 2;
        private int indicatorWidth = -1, rowHeight = -1;
        public int IndicatorWidth { get { return indicatorWidth; } set { indicatorWidth = value; OnOptionsChanged(); } }
        public int RowHeight { get { return rowHeight; } set { rowHeight = value; OnOptionsChanged(); } }

        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;

        internal override void ApplyOptions() { GridControl?.ApplyViewOptions(this); }

        /// <summary>Cell colours from RowStyle/RowCellStyle/CustomDrawCell, applied before the DataGridView paints.</summary>
        internal override void PaintCell(DataGridViewCellPaintingEventArgs e)
        {
            var g = GridControl.Grid;
            if (e.RowIndex >= 0 && e.ColumnIndex < 0 && CustomDrawRowIndicator != null)
            {
                var ie = new RowIndicatorCustomDrawEventArgs(e.RowIndex, e.Graphics, e.CellBounds);
                CustomDrawRowIndicator(this, ie);
                if (ie.Handled) { e.Handled = true; return; }
                if (!string.IsNullOrEmpty(ie.Info.DisplayText))
                {
                    e.PaintBackground(e.ClipBounds, false);
                    TextRenderer.DrawText(e.Graphics, ie.Info.DisplayText, e.CellStyle.Font, e.CellBounds, e.CellStyle.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    e.Handled = true;
                }
                return;
            }
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var c = g.Columns[e.ColumnIndex].Tag as GridColumn;
            if (c == null) return;
            if (RowStyle != null)
            {
                var ap = new AppearanceObject();
                // RowStyle is raised once for each painted cell of the row here, with a fresh
                // appearance each time. A handler therefore runs several times per row and must
                // give the same answer every time.
                RowStyle(this, new RowStyleEventArgs(e.RowIndex, ap));
                ap.ApplyTo(e.CellStyle);
            }
            object value = GetRowCellValue(e.RowIndex, c);
            if (RowCellStyle != null)
            {
                var ap = new AppearanceObject();
                ap.Assign(c.AppearanceCell);
                RowCellStyle(this, new RowCellStyleEventArgs(e.RowIndex, c, value, ap));
                ap.ApplyTo(e.CellStyle);
            }
            if (CustomDrawCell != null)
            {
                var ap = new AppearanceObject();
                ap.Assign(c.AppearanceCell);
                string text = Convert.ToString(e.FormattedValue, CultureInfo.CurrentCulture);
                var ce = new RowCellCustomDrawEventArgs(e.RowIndex, c, value, text, e.Graphics, e.CellBounds, ap);
                CustomDrawCell(this, ce);
                if (ce.Handled) { e.Handled = true; return; }
                ap.ApplyTo(e.CellStyle);
                if (!string.Equals(ce.DisplayText, text, StringComparison.Ordinal) && !(g.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn))
                {
                    bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
                    e.PaintBackground(e.ClipBounds, selected);
                    var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine;
                    var h = ap.TextOptions.HAlignment;
                    if (h == HorzAlignment.Far) flags |= TextFormatFlags.Right; else if (h == HorzAlignment.Center) flags |= TextFormatFlags.HorizontalCenter;
                    TextRenderer.DrawText(e.Graphics, ce.DisplayText ?? "", e.CellStyle.Font, Rectangle.Inflate(e.CellBounds, -2, 0), selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor, flags);
                    e.Handled = true;
                }
            }
        }

        public void CopyToClipboard()
        {
            var g = GridControl?.Grid;
            if (g == null || g.Rows.Count == 0) return;
            g.ClipboardCopyMode = OptionsBehavior.CopyToClipboardWithColumnHeaders ? DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText : DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            var content = g.GetClipboardContent();
            if (content != null) Clipboard.SetDataObject(content);
        }

        public void BestFitColumns() { foreach (GridColumn c in GetVisibleColumns()) c.BestFit(); }

        /// <summary>A small window to tick which columns are shown.</summary>
        public void ShowCustomization()
        {
            // The window opens modally here, so this call returns only after it is closed.
            // DevExpress's customization form is a non-modal floating window, and the call returns
            // at once.
            using (var f = new Form { Text = "Columns", Size = new Size(260, 360), StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.SizableToolWindow })
            {
                var list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
                var cols = Columns.Cast<GridColumn>().Where(c => c.OptionsColumn.ShowInCustomizationForm).ToList();
                foreach (var c in cols) list.Items.Add(c.CustomizationCaption ?? c.GetCaption(), c.Visible);
                list.ItemCheck += (s, e) => cols[e.Index].Visible = e.NewValue == CheckState.Checked;
                f.Controls.Add(list);
                f.ShowDialog(GridControl?.FindForm());
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; set; }
    }

    public class BandedGridColumnCollection : GridColumnCollection
    {
        internal BandedGridColumnCollection(ColumnView view) : base(view) { }
        public void AddRange(BandedGridColumn[] columns) { foreach (var c in columns) Add(c); }
    }

    public class GridBandColumnCollection : CollectionBase
    {
        private readonly GridBand band;
        internal GridBandColumnCollection(GridBand band) { this.band = band; }
        public int Add(BandedGridColumn column) { column.OwnerBand = band; return List.Add(column); }
    }

    /// <summary>A header band over some columns (the stand-in grid shows the columns without the band row).</summary>
    public class GridBand
    {
        public GridBand() { Columns = new GridBandColumnCollection(this); AppearanceHeader = new AppearanceObjectEx(); Children = new GridBandCollection(); }
        public string Caption { get; set; } = "";
        public string Name { get; set; } = "";
        public int Width { get; set; } = 75;
        public GridBandColumnCollection Columns { get; private set; }
        public AppearanceObjectEx AppearanceHeader { get; private set; }
        public GridBandCollection Children { get; private set; }
    }

    public class GridBandCollection : CollectionBase
    {
        public int Add(GridBand band) { return List.Add(band); }
        public void AddRange(GridBand[] bands) { foreach (var b in bands) Add(b); }
    }

    public class BandedGridView : GridView
    {
        public BandedGridView() { }
        protected override GridColumnCollection CreateColumnCollection() { return new BandedGridColumnCollection(this); }
        public new BandedGridColumnCollection Columns { get { return (BandedGridColumnCollection)base.Columns; } }
        public GridBandCollection Bands { get; } = new GridBandCollection();
    }
}

namespace DevExpress.XtraGrid.Base { internal static class Placeholder { } }
namespace DevExpress.XtraGrid.Registrator { internal static class Placeholder { } }
namespace DevExpress.XtraGrid.ViewInfo { internal static class Placeholder { } }
namespace DevExpress.XtraGrid.Views.Layout { public class LayoutView : DevExpress.XtraGrid.Views.Grid.GridView { } }
namespace DevExpress.XtraGrid.Views.Card.Drawing { internal static class Placeholder { } }
namespace DevExpress.XtraGrid.Views.Printing { internal static class Placeholder { } }
namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo { internal static class Placeholder { } }
namespace DevExpress.XtraGrid.Views.Base.ViewInfo { internal static class Placeholder { } }
