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
        public const int NewItemRowHandle = -2147483647;
        public const int AutoFilterRowHandle = -2147483646;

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
            Grid.DataBindingComplete += (s, e) => { GridBound = true; View?.OnGridBound(); footer.Invalidate(); };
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
        public string DataMember { get { return dataMember; } set { dataMember = value ?? ""; Bind(); } }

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
        public BaseView DefaultView { get { return mainView; } }
        public BaseView FocusedView { get { return mainView; } set { } }
        public BaseView KeyboardFocusView { get { return mainView; } }
        public ViewRepositoryCollection ViewCollection { get; private set; }
        public ControlNavigator EmbeddedNavigator { get; private set; }
        public bool UseEmbeddedNavigator { get; set; }
        public bool ShowOnlyPredefinedDetails { get; set; }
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
            if (boundList != null) boundList.ListChanged += OnListChanged;
            GridBound = false;
            Syncing = true;
            try
            {
                if (dataSource is DataSet && dataMember.Length == 0 && List is DataView v) Grid.DataSource = v;
                else { Grid.DataMember = dataSource is DataSet ? dataMember : ""; Grid.DataSource = dataSource; }
            }
            finally { Syncing = false; }
            if (Grid.DataSource == null) GridBound = true;
            View?.OnDataSourceChanged();
            RequestLayout();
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
        public void BeginUpdate() { Grid.SuspendLayout(); }
        public void EndUpdate() { Grid.ResumeLayout(); RefreshDataSource(); }
        public void ForceInitialize() { if (!IsHandleCreated) CreateControl(); RebuildColumns(); }

        /// <summary>Prints the rows through a print preview of the DataGridView contents.</summary>
        public void ShowPrintPreview() { GridPrinter.Preview(this, FindForm()?.Text ?? ""); }
        public void ShowPrintPreview(string title) { GridPrinter.Preview(this, title); }
        public void Print() { GridPrinter.Print(this, FindForm()?.Text ?? ""); }
        public void ExportToText(string path) { GridPrinter.ExportText(this, path, "\t"); }
        public void ExportToCsv(string path) { GridPrinter.ExportText(this, path, ","); }
        /// <summary>Tab-separated text, which Excel opens as a sheet.</summary>
        public void ExportToXls(string path) { GridPrinter.ExportText(this, path, "\t"); }
        public void ShowExportExcelDialog(string title)
        {
            using (var dlg = new SaveFileDialog { Filter = "Excel (*.xls)|*.xls|CSV (*.csv)|*.csv", FileName = title ?? "" })
                if (dlg.ShowDialog(FindForm()) == DialogResult.OK) GridPrinter.ExportText(this, dlg.FileName, dlg.FilterIndex == 2 ? "," : "\t");
        }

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

        internal static void ExportText(GridControl grid, string path, string sep)
        {
            string[] headers;
            var rows = Rows(grid, out headers);
            var lines = new List<string> { string.Join(sep, headers) };
            lines.AddRange(rows.Select(r => string.Join(sep, r)));
            System.IO.File.WriteAllLines(path, lines, System.Text.Encoding.UTF8);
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
                using (var font = new Font(FontFamily.GenericSansSerif, 9f))
                using (var bold = new Font(font, FontStyle.Bold))
                {
                    float y = e.MarginBounds.Top;
                    float lh = font.GetHeight(g) + 4;
                    float colW = headers.Length == 0 ? e.MarginBounds.Width : (float)e.MarginBounds.Width / headers.Length;
                    if (next == 0 && !string.IsNullOrEmpty(title)) { g.DrawString(title, bold, Brushes.Black, e.MarginBounds.Left, y); y += lh * 1.5f; }
                    for (int i = 0; i < headers.Length; i++) g.DrawString(headers[i], bold, Brushes.Black, new RectangleF(e.MarginBounds.Left + i * colW, y, colW, lh));
                    y += lh;
                    g.DrawLine(Pens.Black, e.MarginBounds.Left, y - 2, e.MarginBounds.Right, y - 2);
                    while (next < rows.Count && y + lh <= e.MarginBounds.Bottom)
                    {
                        for (int i = 0; i < headers.Length; i++) g.DrawString(rows[next][i], font, Brushes.Black, new RectangleF(e.MarginBounds.Left + i * colW, y, colW, lh));
                        y += lh; next++;
                    }
                    e.HasMorePages = next < rows.Count;
                }
            };
            return doc;
        }

        internal static void Preview(GridControl grid, string title)
        {
            using (var dlg = new PrintPreviewDialog { Document = Document(grid, title), Width = 800, Height = 600 }) dlg.ShowDialog(grid.FindForm());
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
        public object Tag { get; set; }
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
        public GridColumnSummaryItem() { }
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
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType type, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat) : base(type, fieldName, displayFormat) { ShowInGroupColumnFooter = showInGroupColumnFooter; }
        public GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public class GridGroupSummaryItemCollection : CollectionBase
    {
        private readonly ColumnView view;
        internal GridGroupSummaryItemCollection(ColumnView view) { this.view = view; }
        public GridSummaryItem this[int index] { get { return (GridSummaryItem)List[index]; } }
        public int Add(GridSummaryItem item) { item.OwnerView = view; return List.Add(item); }
        public GridGroupSummaryItem Add(SummaryItemType type, string fieldName, GridColumn column, string displayFormat) { var i = new GridGroupSummaryItem(type, fieldName, column, displayFormat); Add(i); return i; }
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
    }
}

namespace DevExpress.XtraEditors
{
    public class NavigatorButton
    {
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public string Hint { get; set; }
    }

    public class NavigatorButtons
    {
        public NavigatorButton First { get; } = new NavigatorButton();
        public NavigatorButton PrevPage { get; } = new NavigatorButton();
        public NavigatorButton Prev { get; } = new NavigatorButton();
        public NavigatorButton Next { get; } = new NavigatorButton();
        public NavigatorButton NextPage { get; } = new NavigatorButton();
        public NavigatorButton Last { get; } = new NavigatorButton();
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
        public bool ShowToolTips { get; set; }
        public string TextStringFormat { get; set; }
    }
}

namespace DevExpress.XtraGrid.Repository
{
    public class ViewRepositoryCollection : CollectionBase
    {
        private readonly GridControl owner;
        internal ViewRepositoryCollection(GridControl owner) { this.owner = owner; }
        public BaseView this[int index] { get { return (BaseView)List[index]; } }
        public int Add(BaseView view) { int i = List.Add(view); view.SetGridControl(owner); return i; }
        public void AddRange(BaseView[] views) { foreach (var v in views) if (!List.Contains(v)) Add(v); }
        public bool Contains(BaseView view) { return List.Contains(view); }
        public void Remove(BaseView view) { List.Remove(view); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }

    public class OptionsColumn
    {
        internal Action Changed;
        private bool allowEdit = true, readOnly, allowSort = true, fixedWidth;
        public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; Changed?.Invoke(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Changed?.Invoke(); } }
        public bool AllowSort { get { return allowSort; } set { allowSort = value; Changed?.Invoke(); } }
        public bool FixedWidth { get { return fixedWidth; } set { fixedWidth = value; Changed?.Invoke(); } }
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; } = true;
        public bool TabStop { get; set; } = true;
        public DefaultBoolean AllowMerge { get; set; }
        public bool ShowInExpressionEditor { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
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
        public string GetTextCaption() { return GetCaption(); }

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
        public int MaxWidth { get; set; }
        public int AbsoluteIndex { get { return View == null ? -1 : View.Columns.IndexOf(this); } }
        public GridColumnSummaryItem SummaryItem { get; private set; }
        public AppearanceObjectEx AppearanceCell { get; private set; }
        public AppearanceObjectEx AppearanceHeader { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public OptionsColumn OptionsColumn { get; private set; }
        public OptionsColumnFilter OptionsFilter { get; private set; }
        public FixedStyle Fixed { get { return fixedStyle; } set { fixedStyle = value; Layout(); } }
        public RepositoryItem ColumnEdit { get; set; }
        public RepositoryItem RealColumnEdit { get { return ColumnEdit; } }
        public ColumnSortOrder SortOrder { get; set; }
        public int SortIndex { get; set; } = -1;
        public int GroupIndex { get; set; } = -1;
        public UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public int ImageIndex { get; set; } = -1;
        public Type ColumnType
        {
            get { var t = (View?.GridControl?.List as DataView)?.Table; return t != null && t.Columns.Contains(fieldName) ? t.Columns[fieldName].DataType : typeof(object); }
        }
        public ColumnView ViewInfo { get { return View; } }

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
        public GridColumnCollection() { }
        internal GridColumnCollection(ColumnView view) { View = view; }

        public GridColumn this[int index] { get { return (GridColumn)List[index]; } }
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
        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName }; Add(c); return c; }
        public GridColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
        public GridColumn AddVisible(string fieldName, string caption) { var c = AddVisible(fieldName); c.Caption = caption; return c; }
        public void Insert(int index, GridColumn column) { List.Insert(index, column); }
        public void Remove(GridColumn column) { if (column != null && List.Contains(column)) List.Remove(column); }
        public int IndexOf(GridColumn column) { return List.IndexOf(column); }
        public bool Contains(GridColumn column) { return List.Contains(column); }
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
        public string ViewCaption { get; set; }
        public object Tag { get; set; }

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
        public object DataSource { get { return grid?.DataSource; } }
        internal virtual void OnDataSourceChanged() { }

        public event EventHandler DoubleClick;
        public event EventHandler Click;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;
        internal void RaiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
        internal void RaiseClick(EventArgs e) { Click?.Invoke(this, e); }
        internal void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        internal void RaiseKeyUp(KeyEventArgs e) { KeyUp?.Invoke(this, e); }
        internal void RaiseKeyPress(KeyPressEventArgs e) { KeyPress?.Invoke(this, e); }
        internal void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
        internal void RaiseMouseUp(MouseEventArgs e) { MouseUp?.Invoke(this, e); }

        public bool IsFocusedView { get { return grid != null && grid.ContainsFocus; } }
        public void Focus() { grid?.Focus(); }
        public virtual void RefreshData() { grid?.RefreshDataSource(); }
        public void LayoutChanged() { grid?.RequestLayout(); }
        public void BeginUpdate() { }
        public void EndUpdate() { LayoutChanged(); }
        public void BeginDataUpdate() { }
        public void EndDataUpdate() { RefreshData(); }
        public void BeginInit() { }
        public void EndInit() { grid?.RequestLayout(); }
        public void Invalidate() { grid?.Grid.Invalidate(); }
    }

    public class ColumnViewOptionsBehavior
    {
        internal Action Changed;
        private bool editable = true, readOnly;
        protected void Raise() { Changed?.Invoke(); }
        public bool Editable { get { return editable; } set { editable = value; Raise(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Raise(); } }
        public bool AllowAddRows { get; set; }
        public bool AllowDeleteRows { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool FocusLeaveOnTab { get; set; }
        public bool ImmediateUpdateRowPosition { get; set; } = true;
        public bool KeepFocusedRowOnUpdate { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; }
        public bool CacheValuesOnRowUpdating { get; set; }
    }

    public class ColumnViewOptionsSelection
    {
        internal Action Changed;
        private bool multiSelect;
        public bool MultiSelect { get { return multiSelect; } set { multiSelect = value; Changed?.Invoke(); } }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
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

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prev, GridColumn focused) { PrevFocusedColumn = prev; FocusedColumn = focused; }
        public GridColumn PrevFocusedColumn { get; private set; }
        public GridColumn FocusedColumn { get; private set; }
    }
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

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

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
    }
    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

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
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event EventHandler SelectionChanged;
        public event EventHandler RowCountChanged;
        public event EventHandler ColumnFilterChanged;
        public event CancelEventHandler ShowingEditor;
        public event InitNewRowEventHandler InitNewRow;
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
        public int DataRowCount { get { return RowCount; } }
        public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < RowCount; }
        public bool IsDataRow(int rowHandle) { return IsValidRowHandle(rowHandle); }
        public bool IsNewItemRow(int rowHandle) { return rowHandle == GridControl.NewItemRowHandle; }
        public bool IsGroupRow(int rowHandle) { return false; }

        public object GetRow(int rowHandle) { return IsValidRowHandle(rowHandle) ? List[rowHandle] : null; }
        public DataRow GetDataRow(int rowHandle) { return (GetRow(rowHandle) as DataRowView)?.Row; }
        public object GetFocusedRow() { return GetRow(FocusedRowHandle); }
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
        public string GetRowCellDisplayText(int rowHandle, string fieldName) { return GetRowCellDisplayText(rowHandle, Columns[fieldName] ?? new GridColumn { FieldName = fieldName }); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }
        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(FocusedRowHandle, column); }
        public string GetFocusedRowCellDisplayText(GridColumn column) { return GetRowCellDisplayText(FocusedRowHandle, column); }
        public string GetFocusedRowCellDisplayText(string fieldName) { return GetRowCellDisplayText(FocusedRowHandle, fieldName); }
        public object FocusedValue { get { return FocusedColumn == null ? null : GetFocusedRowCellValue(FocusedColumn); } }

        /// <summary>Writes a value into the row's field and raises CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            object row = GetRow(rowHandle);
            if (row == null || string.IsNullOrEmpty(fieldName)) return;
            if (row is DataRowView drv)
            {
                if (!drv.Row.Table.Columns.Contains(fieldName)) return;
                drv.Row[fieldName] = value ?? DBNull.Value;
            }
            else
            {
                var pd = TypeDescriptor.GetProperties(row)[fieldName];
                if (pd == null || pd.IsReadOnly) return;
                pd.SetValue(row, value);
            }
            var g = GridControl?.Grid;
            if (g != null && rowHandle < g.Rows.Count) g.InvalidateRow(rowHandle);
            GridControl?.InvalidateFooter();
            RaiseCellValueChanged(rowHandle, Columns[fieldName] ?? new GridColumn { FieldName = fieldName }, value);
        }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) { if (column != null) SetRowCellValue(rowHandle, column.FieldName, value); }
        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(FocusedRowHandle, fieldName, value); }
        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(FocusedRowHandle, column, value); }
        public void SetFocusedValue(object value) { if (FocusedColumn != null) SetFocusedRowCellValue(FocusedColumn, value); }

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
        public bool PostEditor() { var g = GridControl?.Grid; if (g != null && g.IsCurrentCellInEditMode) g.EndEdit(); return true; }
        public void CloseEditor() { PostEditor(); }
        public void HideEditor() { GridControl?.Grid.CancelEdit(); }
        public void ShowEditor() { GridControl?.Grid.BeginEdit(true); }
        public bool UpdateCurrentRow() { PostEditor(); PostRow(FocusedRowHandle); return true; }
        public bool IsEditing { get { return GridControl?.Grid.IsCurrentCellInEditMode ?? false; } }

        public void DeleteRow(int rowHandle)
        {
            object row = GetRow(rowHandle);
            if (row == null) return;
            if (row is DataRowView drv) drv.Delete();
            else List.RemoveAt(rowHandle);
            ClampFocus();
        }
        public void DeleteSelectedRows()
        {
            foreach (int h in GetSelectedRows().OrderByDescending(x => x)) DeleteRow(h);
        }

        /// <summary>Adds a new row to the data source and focuses it.</summary>
        public void AddNewRow()
        {
            var dv = List as DataView;
            if (dv != null) { DataRow r = dv.Table.NewRow(); dv.Table.Rows.Add(r); }
            else if (List is IBindingList bl && bl.AllowNew) bl.AddNew();
            else return;
            int h = RowCount - 1;
            var dv2 = List as DataView;
            FocusedRowHandle = h;
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(h));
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
        public void MoveFirst() { FocusedRowHandle = 0; }
        public void MoveLast() { FocusedRowHandle = RowCount - 1; }
        public void MoveNext() { if (FocusedRowHandle + 1 < RowCount) FocusedRowHandle = FocusedRowHandle + 1; }
        public void MovePrev() { if (FocusedRowHandle > 0) FocusedRowHandle = FocusedRowHandle - 1; }
        public void MakeRowVisible(int rowHandle) { if (IsValidRowHandle(rowHandle) && (GridControl?.Grid.Rows.Count ?? 0) > rowHandle) { topRowIndex = rowHandle; ApplyTopRow(); } }

        public GridColumn FocusedColumn
        {
            get { var g = GridControl?.Grid; return g?.CurrentCell != null ? g.Columns[g.CurrentCell.ColumnIndex].Tag as GridColumn : null; }
            set
            {
                var g = GridControl?.Grid;
                if (g == null || value == null) return;
                var prev = FocusedColumn;
                foreach (DataGridViewColumn dc in g.Columns)
                    if (dc.Tag == value && focusedRowHandle >= 0 && focusedRowHandle < g.Rows.Count) { try { g.CurrentCell = g[dc.Index, focusedRowHandle]; } catch (InvalidOperationException) { } }
                if (prev != value) FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, value));
            }
        }

        /// <summary>First row at or after startRowHandle whose field equals the value; InvalidRowHandle when none.</summary>
        public int LocateByValue(int startRowHandle, GridColumn column, object value)
        {
            if (column == null) return GridControl.InvalidRowHandle;
            return LocateByValue(startRowHandle, column.FieldName, value);
        }
        public int LocateByValue(string fieldName, object value) { return LocateByValue(0, fieldName, value); }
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
        public bool IsRowSelected(int rowHandle) { return GetSelectedRows().Contains(rowHandle); }
        public void SelectAll() { if (OptionsSelection.MultiSelect) GridControl?.Grid.SelectAll(); }
        public void ClearSelection() { GridControl?.Grid.ClearSelection(); }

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
        public void ShowFindPanel() { FindPanelVisible = true; OnOptionsChanged(); }
        public void HideFindPanel() { FindPanelVisible = false; ApplyFindFilter(""); OnOptionsChanged(); }
        public void ApplyFindFilter(string text, bool unused) { ApplyFindFilter(text); }
        public string ActiveFilterString { get { return (GridControl?.List as DataView)?.RowFilter ?? ""; } set { var dv = GridControl?.List as DataView; if (dv != null) dv.RowFilter = value ?? ""; } }
        public void ClearColumnsFilter() { ActiveFilterString = ""; }
        public void ClearSorting() { var dv = GridControl?.List as DataView; if (dv != null) dv.Sort = ""; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class GridOptionsBehavior : ColumnViewOptionsBehavior
    {
        private EditorShowMode editorShowMode;
        public EditorShowMode EditorShowMode { get { return editorShowMode; } set { editorShowMode = value; Raise(); } }
        public DefaultBoolean AlignGroupSummaryInGroupRow { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public bool CopyToClipboardWithColumnHeaders { get; set; } = true;
        public bool AllowFixedGroups { get; set; }
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool SmartVertScrollBar { get; set; } = true;
    }

    public class GridOptionsSelection : ColumnViewOptionsSelection
    {
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool InvertSelection { get; set; }
        public bool UseIndicatorForSelection { get; set; } = true;
    }

    public class GridOptionsView
    {
        internal Action Changed;
        private bool showFooter, columnAutoWidth = true, showIndicator = true, showColumnHeaders = true;
        private DefaultBoolean hLines, vLines;
        private void Raise() { Changed?.Invoke(); }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ColumnAutoWidth { get { return columnAutoWidth; } set { columnAutoWidth = value; Raise(); } }
        public bool ShowFooter { get { return showFooter; } set { showFooter = value; Raise(); } }
        public bool ShowIndicator { get { return showIndicator; } set { showIndicator = value; Raise(); } }
        public bool ShowColumnHeaders { get { return showColumnHeaders; } set { showColumnHeaders = value; Raise(); } }
        public DefaultBoolean ShowHorizontalLines { get { return hLines; } set { hLines = value; Raise(); } }
        public DefaultBoolean ShowVerticalLines { get { return vLines; } set { vLines = value; Raise(); } }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowViewCaption { get; set; }
        public bool AllowCellMerge { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public bool ShowChildrenInGroupPanel { get; set; }
        public bool ShowPreview { get; set; }
        public bool ShowButtonMode { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowBands { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool ShowGroupSortSummaryItems { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; } = true;
        public bool ShowDateTimeGroupIntervalItems { get; set; } = true;
    }

    public class GridOptionsNavigation
    {
        public bool EnterMoveNextColumn { get; set; }
        public bool AutoMoveRowFocus { get; set; } = true;
        public bool AutoFocusNewRow { get; set; }
        public bool UseTabKey { get; set; } = true;
    }

    public class GridOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowRowSizing { get; set; }
    }

    public class GridOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
        public bool PrintHeader { get; set; } = true;
        public bool PrintFooter { get; set; } = true;
        public bool PrintGroupFooter { get; set; } = true;
        public bool UsePrintStyles { get; set; } = true;
    }

    public class GridOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public bool AllowFindPanel { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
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
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject BandPanel { get; } = new AppearanceObject();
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
        public bool HighPriority { get; set; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class IndicatorObjectInfoArgs
    {
        public string DisplayText { get; set; }
        public int ImageIndex { get; set; } = -1;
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
        public GridView(GridControl grid) : this() { GridControl = grid; }

        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridViewAppearances Appearance { get; private set; }
        public GridViewAppearances AppearancePrint { get; } = new GridViewAppearances();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public string PaintStyleName { get; set; }
        public int FixedLineWidth { get; set; } = 2;
        private int indicatorWidth = -1, rowHeight = -1;
        public int IndicatorWidth { get { return indicatorWidth; } set { indicatorWidth = value; OnOptionsChanged(); } }
        public int RowHeight { get { return rowHeight; } set { rowHeight = value; OnOptionsChanged(); } }
        public int LevelIndent { get; set; }
        public string GroupPanelText { get; set; }
        public int GroupCount { get { return 0; } }
        public int HorzScrollStep { get; set; }
        public ScrollStyleFlags ScrollStyle { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }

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

        public GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new GridHitInfo { HitPoint = pt, View = this };
            var gc = GridControl;
            if (gc == null) return info;
            Point p = gc.Grid.PointToClient(gc.PointToScreen(pt));
            var ht = gc.Grid.HitTest(p.X, p.Y);
            if (ht.ColumnIndex >= 0 && ht.ColumnIndex < gc.Grid.Columns.Count) info.Column = gc.Grid.Columns[ht.ColumnIndex].Tag as GridColumn;
            switch (ht.Type)
            {
                case DataGridViewHitTestType.Cell: info.RowHandle = ht.RowIndex; info.HitTest = GridHitTest.RowCell; break;
                case DataGridViewHitTestType.RowHeader: info.RowHandle = ht.RowIndex; info.HitTest = GridHitTest.RowIndicator; break;
                case DataGridViewHitTestType.ColumnHeader: info.HitTest = GridHitTest.Column; break;
                default: info.HitTest = gc.Grid.ClientRectangle.Contains(p) ? GridHitTest.EmptyRow : GridHitTest.None; break;
            }
            return info;
        }
        public GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }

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
        public void HideCustomization() { }
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
        public void ClearGrouping() { }
        public void RefreshRow(int rowHandle) { var g = GridControl?.Grid; if (g != null && rowHandle >= 0 && rowHandle < g.Rows.Count) g.InvalidateRow(rowHandle); }
        public void InvalidateRow(int rowHandle) { RefreshRow(rowHandle); }
        public void UpdateTotalSummary() { GridControl?.InvalidateFooter(); }
        public void ShowPrintPreview() { if (GridControl != null) GridControl.ShowPrintPreview(); }
        public void Print() { GridControl?.Print(); }
    }

    public enum ScrollStyleFlags { None, LiveVertScroll, LiveHorzScroll }
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, RowCell, Row, RowIndicator, Column, ColumnButton, EmptyRow, Footer, GroupPanel, RowDetail }

    public class GridHitInfo
    {
        public int RowHandle { get; internal set; } = DevExpress.XtraGrid.GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public GridHitTest HitTest { get; internal set; }
        public Point HitPoint { get; internal set; }
        public DevExpress.XtraGrid.Views.Base.BaseView View { get; internal set; }
        public bool InRow { get { return HitTest == GridHitTest.RowCell || HitTest == GridHitTest.Row || HitTest == GridHitTest.RowIndicator; } }
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }
        public bool InColumn { get { return HitTest == GridHitTest.Column; } }
        public bool InColumnPanel { get { return HitTest == GridHitTest.Column; } }
        public bool InFooter { get { return HitTest == GridHitTest.Footer; } }
        public bool InGroupPanel { get { return HitTest == GridHitTest.GroupPanel; } }
        public bool IsValid { get { return HitTest != GridHitTest.None; } }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; set; }
        public int ColVIndex { get; set; }
        public int RowIndex { get; set; }
        public bool AutoFillDown { get; set; }
        public int RowCount { get; set; } = 1;
    }

    public class BandedGridColumnCollection : GridColumnCollection
    {
        internal BandedGridColumnCollection(ColumnView view) : base(view) { }
        public new BandedGridColumn this[int index] { get { return (BandedGridColumn)base[index]; } }
        public new BandedGridColumn this[string fieldName] { get { return base[fieldName] as BandedGridColumn; } }
        public void AddRange(BandedGridColumn[] columns) { foreach (var c in columns) Add(c); }
    }

    public class GridBandColumnCollection : CollectionBase
    {
        private readonly GridBand band;
        internal GridBandColumnCollection(GridBand band) { this.band = band; }
        public BandedGridColumn this[int index] { get { return (BandedGridColumn)List[index]; } }
        public int Add(BandedGridColumn column) { column.OwnerBand = band; return List.Add(column); }
        public void AddRange(BandedGridColumn[] columns) { foreach (var c in columns) Add(c); }
    }

    /// <summary>A header band over some columns (the stand-in grid shows the columns without the band row).</summary>
    public class GridBand
    {
        public GridBand() { Columns = new GridBandColumnCollection(this); AppearanceHeader = new AppearanceObjectEx(); Children = new GridBandCollection(); }
        public string Caption { get; set; } = "";
        public string Name { get; set; } = "";
        public int Width { get; set; } = 75;
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; }
        public GridBandColumnCollection Columns { get; private set; }
        public AppearanceObjectEx AppearanceHeader { get; private set; }
        public GridBandCollection Children { get; private set; }
        public DevExpress.XtraGrid.Columns.FixedStyle Fixed { get; set; }
        public OptionsBand OptionsBand { get; } = new OptionsBand();
    }

    public class OptionsBand
    {
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
        public bool FixedWidth { get; set; }
    }

    public class GridBandCollection : CollectionBase
    {
        public GridBand this[int index] { get { return (GridBand)List[index]; } }
        public GridBand this[string name] { get { foreach (GridBand b in List) if (b.Name == name) return b; return null; } }
        public int Add(GridBand band) { return List.Add(band); }
        public GridBand AddBand(string caption) { var b = new GridBand { Caption = caption }; Add(b); return b; }
        public void AddRange(GridBand[] bands) { foreach (var b in bands) Add(b); }
    }

    public class BandedGridView : GridView
    {
        public BandedGridView() { }
        protected override GridColumnCollection CreateColumnCollection() { return new BandedGridColumnCollection(this); }
        public new BandedGridColumnCollection Columns { get { return (BandedGridColumnCollection)base.Columns; } }
        public GridBandCollection Bands { get; } = new GridBandCollection();
        public int BandPanelRowHeight { get; set; }
    }

    public class AdvBandedGridView : BandedGridView { }
}

namespace DevExpress.XtraGrid.Base { internal static class Placeholder { } }
namespace DevExpress.XtraGrid.Registrator { internal static class Placeholder { } }
namespace DevExpress.XtraGrid.ViewInfo { internal static class Placeholder { } }
namespace DevExpress.XtraGrid.Views.Layout { public class LayoutView : DevExpress.XtraGrid.Views.Grid.GridView { } }
namespace DevExpress.XtraGrid.Views.Card.Drawing { internal static class Placeholder { } }
namespace DevExpress.XtraGrid.Views.Printing { internal static class Placeholder { } }
namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo { internal static class Placeholder { } }
namespace DevExpress.XtraGrid.Views.Base.ViewInfo { internal static class Placeholder { } }
