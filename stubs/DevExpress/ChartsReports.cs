// Stand-in for DevExpress: XtraCharts (a bar chart drawn from the bound DataTable's series), XtraReports
// (reports printed through System.Drawing.Printing: the data rows and parameter values; .repx layouts cannot be
// read by the stand-in), XtraPrinting, and the namespaces the code imports without using a type from them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum FillMode { Empty, Solid, Gradient, Hatch }
    public enum NumericFormat { General, Scientific, FixedPoint, Currency, Percent, Number }

    public class NumericOptions
    {
        public NumericFormat Format { get; set; }
        public int Precision { get; set; } = 2;
        internal string Apply(double v)
        {
            switch (Format)
            {
                case NumericFormat.Currency: return v.ToString("C" + Precision, CultureInfo.CurrentCulture);
                case NumericFormat.Percent: return v.ToString("P" + Precision, CultureInfo.CurrentCulture);
                case NumericFormat.FixedPoint: return v.ToString("F" + Precision, CultureInfo.CurrentCulture);
                case NumericFormat.Number: return v.ToString("N" + Precision, CultureInfo.CurrentCulture);
                case NumericFormat.Scientific: return v.ToString("E" + Precision, CultureInfo.CurrentCulture);
                default: return v.ToString(CultureInfo.CurrentCulture);
            }
        }
    }

    public class PointOptions
    {
        public NumericOptions ValueNumericOptions { get; } = new NumericOptions();
    }

    /// <summary>
    /// Visible is kept, but this stub draws no bar shadows, unlike DevExpress bar views.
    /// </summary>
    public class Shadow { public bool Visible { get; set; } }
    public class RectangleFillStyle { public FillMode FillMode { get; set; } }

    public abstract class SeriesViewBase : ISupportInitialize
    {
        public Color Color { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class BarSeriesView : SeriesViewBase
    {
        public RectangleFillStyle FillStyle { get; } = new RectangleFillStyle();
        public Shadow Shadow { get; } = new Shadow();
    }
    public class SideBySideBarSeriesView : BarSeriesView { }
    public class FunnelSeriesViewBase : SeriesViewBase
    {
    }

    public class SeriesLabelBase : ISupportInitialize
    {
        public bool Visible { get; set; } = true;
        public bool LineVisible { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class SideBySideBarSeriesLabel : SeriesLabelBase { }

    public class SeriesPoint
    {
        public SeriesPoint(object argument, params double[] values) { Argument = Convert.ToString(argument, CultureInfo.CurrentCulture); Values = values ?? new double[0]; }
        public string Argument { get; set; }
        public double[] Values { get; set; }
    }

    public class SeriesPointCollection : CollectionBase
    {
        internal Action Changed;
        protected override void OnInsertComplete(int index, object value) { Changed?.Invoke(); }
        protected override void OnClearComplete() { Changed?.Invoke(); }
    }

    public class SeriesBase
    {
        private SeriesLabelBase label = new SideBySideBarSeriesLabel();
        public SeriesLabelBase Label { get { return label; } set { label = value ?? new SideBySideBarSeriesLabel(); } }
        public PointOptions PointOptions { get; set; } = new PointOptions();
        public string ArgumentDataMember { get; set; } = "";
        public string ValueDataMembersSerializable { get; set; } = "";
        public DefaultBoolean LabelsVisibility { get; set; }
    }

    /// <summary>One series of the chart: points added in code, or rows of the chart's DataSource.</summary>
    public class Series : SeriesBase, ISupportInitialize
    {
        private bool visible = true;
        internal ChartControl Chart;
        public Series() { Points = new SeriesPointCollection { Changed = () => Chart?.Invalidate() }; View = new SideBySideBarSeriesView(); }
        public string Name { get; set; } = "";
        public string LegendText { get; set; }
        public SeriesViewBase View { get; set; }
        public bool Visible { get { return visible; } set { visible = value; Chart?.Invalidate(); } }
        public SeriesPointCollection Points { get; private set; }
        public object DataSource { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The points shown: the explicit Points, else one per row of the data source.</summary>
        internal List<SeriesPoint> GetPoints(object chartSource)
        {
            if (Points.Count > 0) return Points.Cast<SeriesPoint>().ToList();
            var list = new List<SeriesPoint>();
            DataTable t = (DataSource ?? chartSource) as DataTable ?? ((DataSource ?? chartSource) as DataView)?.ToTable();
            string valueMember = (ValueDataMembersSerializable ?? "").Split(';').FirstOrDefault() ?? "";
            if (t == null || !t.Columns.Contains(valueMember)) return list;
            foreach (DataRow r in t.Rows)
            {
                if (r.RowState == DataRowState.Deleted) continue;
                string arg = t.Columns.Contains(ArgumentDataMember) ? Convert.ToString(r[ArgumentDataMember], CultureInfo.CurrentCulture) : list.Count.ToString(CultureInfo.InvariantCulture);
                double v = 0;
                try { if (!(r[valueMember] is DBNull)) v = Convert.ToDouble(r[valueMember], CultureInfo.CurrentCulture); } catch (Exception ex) when (ex is FormatException || ex is InvalidCastException) { }
                list.Add(new SeriesPoint(arg, v));
            }
            return list;
        }
    }

    public class SeriesCollection : CollectionBase
    {
        private readonly ChartControl chart;
        internal SeriesCollection(ChartControl chart) { this.chart = chart; }
        public Series this[int index] { get { return (Series)List[index]; } }
        public void AddRange(Series[] series) { foreach (var s in series) List.Add(s); }
        public int IndexOf(Series series) { return List.IndexOf(series); }
        public Series[] ToArray() { return List.Cast<Series>().ToArray(); }
        protected override void OnInsertComplete(int index, object value) { ((Series)value).Chart = chart; chart.Invalidate(); }
        protected override void OnRemoveComplete(int index, object value) { chart.Invalidate(); }
        protected override void OnClearComplete() { chart.Invalidate(); }
    }

    public class ScrollingRange { public bool SideMarginsEnabled { get; set; } }
    /// <summary>
    /// SideMarginsEnabled, here and on ScrollingRange, is never read by this stub's drawing. The
    /// bars always fill the plot from edge to edge, while DevExpress adds empty margins at the axis
    /// ends when it is on.
    /// </summary>
    public class AxisRange
    {
        public ScrollingRange ScrollingRange { get; } = new ScrollingRange();
        public bool SideMarginsEnabled { get; set; }
    }
    public class Axis
    {
        public AxisRange Range { get; } = new AxisRange();
        public string VisibleInPanesSerializable { get; set; }
    }
    public class AxisX : Axis { }
    public class AxisY : Axis { }
    public abstract class Diagram { }
    public class XYDiagram : Diagram, ISupportInitialize
    {
        public AxisX AxisX { get; } = new AxisX();
        public AxisY AxisY { get; } = new AxisY();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class Legend { public bool Visible { get; set; } = true; }

    /// <summary>A chart control drawing its visible series as grouped bars (funnel views as centred bars).</summary>
    public class ChartControl : Control, ISupportInitialize
    {
        private static readonly Color[] Palette = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod, Color.MediumPurple, Color.Chocolate };
        private object dataSource;
        public ChartControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            Series = new SeriesCollection(this);
            Diagram = new XYDiagram();
            Size = new Size(300, 200);
        }
        public object DataSource { get { return dataSource; } set { dataSource = value; Invalidate(); } }
        public SeriesCollection Series { get; private set; }
        public Series[] SeriesSerializable { get { return Series.ToArray(); } set { Series.Clear(); if (value != null) Series.AddRange(value); } }
        /// <summary>
        /// Never used when drawing in this stub. DevExpress builds series from this template when
        /// series are created from the data source.
        /// </summary>
        public SeriesBase SeriesTemplate { get; } = new SeriesBase();
        public Diagram Diagram { get; set; }
        public Legend Legend { get; } = new Legend();
        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }

        /// <summary>Draws the chart into the rectangle (screen or printer).</summary>
        public void Draw(Graphics g, Rectangle area)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            var shown = Series.Cast<Series>().Where(s => s.Visible).ToList();
            var data = shown.Select(s => s.GetPoints(dataSource)).ToList();
            var args = new List<string>();
            foreach (var pts in data) foreach (var p in pts) if (!args.Contains(p.Argument)) args.Add(p.Argument);
            var font = Font;
            if (args.Count == 0) { TextRenderer.DrawText(g, "", font, area, ForeColor); return; }

            int legendH = Legend.Visible ? font.Height + 6 : 0;
            Rectangle plot = new Rectangle(area.Left + 60, area.Top + 10 + legendH, Math.Max(10, area.Width - 75), Math.Max(10, area.Height - 45 - legendH));
            double max = 0, min = 0;
            foreach (var pts in data) foreach (var p in pts) if (p.Values.Length > 0) { max = Math.Max(max, p.Values[0]); min = Math.Min(min, p.Values[0]); }
            if (max == min) max = min + 1;
            double range = max - min;
            Func<double, float> yOf = v => (float)(plot.Bottom - (v - min) / range * plot.Height);

            bool funnel = shown.Count > 0 && shown.All(s => s.View is FunnelSeriesViewBase);
            using (var axisPen = new Pen(Color.Gray))
            using (var brushText = new SolidBrush(ForeColor))
            {
                if (!funnel)
                {
                    g.DrawLine(axisPen, plot.Left, plot.Top, plot.Left, plot.Bottom);
                    g.DrawLine(axisPen, plot.Left, yOf(0), plot.Right, yOf(0));
                    for (int i = 0; i <= 4; i++)
                    {
                        double v = min + range * i / 4;
                        float y = yOf(v);
                        g.DrawLine(Pens.Gainsboro, plot.Left + 1, y, plot.Right, y);
                        string t = v.ToString("0.##", CultureInfo.CurrentCulture);
                        var sz = g.MeasureString(t, font);
                        g.DrawString(t, font, brushText, plot.Left - sz.Width - 3, y - sz.Height / 2);
                    }
                }
                float slot = (float)plot.Width / args.Count;
                for (int si = 0; si < shown.Count; si++)
                {
                    var s = shown[si];
                    Color c = s.View != null && !s.View.Color.IsEmpty ? s.View.Color : Palette[Series.IndexOf(s) % Palette.Length];
                    bool hatch = (s.View as BarSeriesView)?.FillStyle.FillMode == FillMode.Hatch;
                    using (Brush b = hatch ? (Brush)new HatchBrush(HatchStyle.WideUpwardDiagonal, c, Color.White) : new SolidBrush(c))
                    {
                        foreach (var p in data[si])
                        {
                            if (p.Values.Length == 0) continue;
                            int ai = args.IndexOf(p.Argument);
                            double v = p.Values[0];
                            RectangleF bar;
                            if (funnel)
                            {
                                float w = (float)(Math.Abs(v) / Math.Max(Math.Abs(max), Math.Abs(min)) * plot.Width);
                                float h = (float)plot.Height / args.Count - 2;
                                bar = new RectangleF(plot.Left + (plot.Width - w) / 2, plot.Top + ai * (h + 2), Math.Max(1, w), Math.Max(1, h));
                            }
                            else
                            {
                                float bw = slot * 0.8f / shown.Count;
                                float x = plot.Left + ai * slot + slot * 0.1f + si * bw;
                                float y0 = yOf(0), y1 = yOf(v);
                                bar = new RectangleF(x, Math.Min(y0, y1), Math.Max(1, bw - 1), Math.Max(1, Math.Abs(y1 - y0)));
                            }
                            g.FillRectangle(b, bar);
                            g.DrawRectangle(Pens.DimGray, bar.X, bar.Y, bar.Width, bar.Height);
                            if (s.Label.Visible && s.LabelsVisibility != DefaultBoolean.False)
                            {
                                string t = s.PointOptions.ValueNumericOptions.Apply(v);
                                var sz = g.MeasureString(t, font);
                                g.DrawString(funnel ? p.Argument + " " + t : t, font, brushText, bar.X + (bar.Width - sz.Width) / 2, funnel ? bar.Y + (bar.Height - sz.Height) / 2 : bar.Y - sz.Height);
                            }
                        }
                    }
                }
                if (!funnel)
                    for (int ai = 0; ai < args.Count; ai++)
                    {
                        var sz = g.MeasureString(args[ai], font);
                        g.DrawString(args[ai], font, brushText, plot.Left + ai * slot + (slot - sz.Width) / 2, plot.Bottom + 3);
                    }
                if (Legend.Visible)
                {
                    float x = plot.Left;
                    for (int si = 0; si < shown.Count; si++)
                    {
                        var s = shown[si];
                        Color c = s.View != null && !s.View.Color.IsEmpty ? s.View.Color : Palette[Series.IndexOf(s) % Palette.Length];
                        using (var b = new SolidBrush(c)) g.FillRectangle(b, x, area.Top + 4, 12, 12);
                        string t = s.LegendText ?? s.Name;
                        g.DrawString(t, font, brushText, x + 15, area.Top + 3);
                        x += 30 + g.MeasureString(t, font).Width;
                    }
                }
            }
        }

        private PrintDocument Document()
        {
            var doc = new PrintDocument { DocumentName = Name };
            doc.DefaultPageSettings.Landscape = true;
            doc.PrintPage += (s, e) => { Draw(e.Graphics, DevExpress.XtraPrinting.PageInPoints.Bounds(s, e.Graphics, e.MarginBounds)); e.HasMorePages = false; };
            return doc;
        }
        public void ShowPrintPreview() { DevExpress.XtraPrinting.PrintPreviewForm.Show(Document(), 800, 600, FindForm()); }
    }
}

namespace DevExpress.XtraCharts.Designer { internal static class Placeholder { } }

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
        public string Name { get; set; } = "";
        public object Value { get; set; }
    }

    public class ParameterCollection : CollectionBase
    {
        public int Add(Parameter parameter) { return List.Add(parameter); }
    }
}

namespace DevExpress.XtraReports.UI
{
    /// <summary>A report. The stand-in cannot read DevExpress .repx layouts: it prints a plain layout of its
    /// name, the parameter values and the rows of the DataSource table through a PrintDocument.</summary>
    public class XtraReport : Component
    {
        public XtraReport() { Parameters = new DevExpress.XtraReports.Parameters.ParameterCollection(); }
        public DevExpress.XtraReports.Parameters.ParameterCollection Parameters { get; private set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        /// <summary>
        /// Kept but never read: this stub prints and previews without asking for parameter values.
        /// DevExpress prompts for them first when this is true.
        /// </summary>
        public bool RequestParameters { get; set; } = true;
        public string DisplayName { get; set; }
        public string Name { get; set; }
        public string PrinterName { get; set; }
        public bool Landscape { get; set; }
        /// <summary>The layout file this report was loaded from (not interpreted).</summary>
        public string SourceUrl { get; private set; }

        /// <summary>
        /// Reads nothing from the file and ignores loadState; it only records the path and takes
        /// the display name from the file name. DevExpress loads the report layout from the file.
        /// </summary>
        public static XtraReport FromFile(string path, bool loadState)
        {
            return new XtraReport { SourceUrl = path, DisplayName = System.IO.Path.GetFileNameWithoutExtension(path ?? "") };
        }

        private DataTable Table
        {
            get
            {
                if (DataSource is DataTable t) return t;
                if (DataSource is DataView v) return v.ToTable();
                if (DataSource is DataSet ds && ds.Tables.Count > 0) return !string.IsNullOrEmpty(DataMember) && ds.Tables.Contains(DataMember) ? ds.Tables[DataMember] : ds.Tables[0];
                return null;
            }
        }

        /// <summary>The document: title, "name: value" per parameter, then a table of the rows.</summary>
        public PrintDocument CreatePrintDocument()
        {
            var doc = new PrintDocument { DocumentName = DisplayName ?? Name ?? "Report" };
            if (!string.IsNullOrEmpty(PrinterName)) doc.PrinterSettings.PrinterName = PrinterName;
            doc.DefaultPageSettings.Landscape = Landscape;
            var lines = new List<string>();
            int nextRow = 0; bool headerDone = false;
            doc.BeginPrint += (s, e) => { nextRow = 0; headerDone = false; };
            doc.PrintPage += (s, e) =>
            {
                var g = e.Graphics;
                Rectangle m = DevExpress.XtraPrinting.PageInPoints.Bounds(s, g, e.MarginBounds.Width < 120 ? Rectangle.Inflate(e.PageBounds, -5, -5) : e.MarginBounds);
                using (var font = new Font(FontFamily.GenericSansSerif, 8.5f))
                using (var bold = new Font(font, FontStyle.Bold))
                {
                    float lh = font.GetHeight(g) + 2, y = m.Top;
                    if (!headerDone)
                    {
                        if (!string.IsNullOrEmpty(doc.DocumentName)) { g.DrawString(doc.DocumentName, bold, Brushes.Black, new RectangleF(m.Left, y, m.Width, lh)); y += lh * 1.4f; }
                        foreach (DevExpress.XtraReports.Parameters.Parameter p in Parameters)
                        {
                            string t = p.Name + ": " + Convert.ToString(p.Value, CultureInfo.CurrentCulture);
                            var sz = g.MeasureString(t, font, m.Width);
                            g.DrawString(t, font, Brushes.Black, new RectangleF(m.Left, y, m.Width, sz.Height));
                            y += sz.Height + 1;
                        }
                        headerDone = true;
                        y += lh / 2;
                    }
                    var table = Table;
                    if (table != null && table.Columns.Count > 0)
                    {
                        float colW = (float)m.Width / table.Columns.Count;
                        for (int c = 0; c < table.Columns.Count; c++) g.DrawString(table.Columns[c].Caption, bold, Brushes.Black, new RectangleF(m.Left + c * colW, y, colW, lh));
                        y += lh;
                        g.DrawLine(Pens.Black, m.Left, y - 1, m.Right, y - 1);
                        while (nextRow < table.Rows.Count && y + lh <= m.Bottom)
                        {
                            var r = table.Rows[nextRow++];
                            if (r.RowState == DataRowState.Deleted) continue;
                            for (int c = 0; c < table.Columns.Count; c++)
                            {
                                object v = r[c];
                                string t = v is IFormattable f && !(v is DateTime) ? f.ToString(null, CultureInfo.CurrentCulture) : Convert.ToString(v, CultureInfo.CurrentCulture);
                                g.DrawString(t, font, Brushes.Black, new RectangleF(m.Left + c * colW, y, colW, lh));
                            }
                            y += lh;
                        }
                        e.HasMorePages = nextRow < table.Rows.Count;
                    }
                }
            };
            return doc;
        }

        public void Print() { CreatePrintDocument().Print(); }
        public void ShowPreview() { DevExpress.XtraPrinting.PrintPreviewForm.Show(CreatePrintDocument(), 700, 800, null); }
        public void ShowDesigner() { using (var f = new DevExpress.XtraReports.UserDesigner.XRDesignFormEx()) { f.OpenReport(this); f.ShowDialog(); } }
    }
}

namespace DevExpress.XtraReports.UserDesigner
{
    [Flags] public enum DesignDockPanelType { None = 0, ReportExplorer = 4, GroupAndSort = 16 }

    /// <summary>The report designer window. The stand-in cannot edit layouts: it shows the layout file, the
    /// parameters and the data, and can preview the report.</summary>
    public class XRDesignFormEx : Form
    {
        private DevExpress.XtraReports.UI.XtraReport report;
        private readonly Label fileLabel;
        private readonly DataGridView parameters;
        public XRDesignFormEx()
        {
            Text = "Report";
            Size = new Size(560, 420);
            StartPosition = FormStartPosition.CenterParent;
            fileLabel = new Label { Dock = DockStyle.Top, Height = 36, Padding = new Padding(6) };
            parameters = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            parameters.Columns.Add("Name", "Name"); parameters.Columns.Add("Value", "Value");
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var close = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var preview = new Button { Text = "Preview", AutoSize = true };
            preview.Click += (s, e) => report?.ShowPreview();
            buttons.Controls.Add(close); buttons.Controls.Add(preview);
            Controls.Add(parameters); Controls.Add(buttons); Controls.Add(fileLabel);
            AcceptButton = close;
        }
        public string FileName { get { return fileLabel.Text; } set { fileLabel.Text = value ?? ""; } }
        public void OpenReport(DevExpress.XtraReports.UI.XtraReport report)
        {
            this.report = report;
            parameters.Rows.Clear();
            if (report == null) return;
            if (string.IsNullOrEmpty(FileName)) FileName = report.SourceUrl ?? "";
            foreach (DevExpress.XtraReports.Parameters.Parameter p in report.Parameters) parameters.Rows.Add(p.Name, Convert.ToString(p.Value, CultureInfo.CurrentCulture));
        }
        /// <summary>
        /// Empty in this stub. DevExpress shows or hides the designer's dock panels named by the
        /// flags.
        /// </summary>
        public void SetWindowVisibility(DesignDockPanelType panels, bool visible) { }
    }
}

namespace DevExpress.XtraPrinting
{
    /// <summary>The preview: the document's pages and a Print button that prints the document (Mono's
    /// PrintPreviewDialog prints nothing from its own print button).</summary>
    public class PrintPreviewForm : Form
    {
        private readonly Button printButton;
        private PrintPreviewForm(PrintDocument document, int width, int height)
        {
            Text = document.DocumentName; Size = new Size(width, height); StartPosition = FormStartPosition.CenterParent;
            printButton = new Button { Text = "Print", Dock = DockStyle.Top };
            // The preview leaves its own controller on the document: printing needs the standard one.
            printButton.Click += (s, e) => { document.PrintController = new StandardPrintController(); document.Print(); };
            Controls.Add(new PrintPreviewControl { Document = document, Dock = DockStyle.Fill });
            Controls.Add(printButton);
        }
        internal static void Show(PrintDocument document, int width, int height, IWin32Window owner)
        {
            using (var f = new PrintPreviewForm(document, width, height)) f.ShowDialog(owner);
        }
    }

    /// <summary>Printed pages are drawn in points: Mono's printer graphics place text in points whatever the page
    /// unit, so text and lines only meet (and text is not clipped away) when the page unit is the point.</summary>
    internal static class PageInPoints
    {
        /// <summary>When printing (not previewing), sets the page unit to points and gives the bounds (in 1/100 inch) in points.</summary>
        internal static Rectangle Bounds(object document, Graphics g, Rectangle bounds)
        {
            if (((PrintDocument)document).PrintController.IsPreview) return bounds;
            g.PageUnit = GraphicsUnit.Point;
            return Rectangle.Round(new RectangleF(bounds.X * 0.72f, bounds.Y * 0.72f, bounds.Width * 0.72f, bounds.Height * 0.72f));
        }
    }
}

namespace DevExpress.XtraPrinting.Localization
{
    public enum PreviewStringId { Button_Ok }
}

namespace DevExpress.XtraPrinting.Drawing { internal static class Placeholder { } }
namespace DevExpress.XtraTreeList.Columns { internal static class Placeholder { } }
namespace DevExpress.XtraTreeList.Nodes { internal static class Placeholder { } }
