// Stand-in for the Syncfusion WinForms chart control (Syncfusion.Windows.Forms.Chart ChartControl and
// ChartPrintDocument). Only the members the user-curve editor calls: it draws its line series with symbols
// on axes ranged to the data, with titles, legend and toolbar as set; reports the region and point under the
// mouse; turns client points into values; and prints itself.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.Drawing;

namespace Syncfusion.Windows.Forms.Chart
{
    /// <summary>
    /// Draws the visible line series on axes ranged to their points, then reports mouse regions and
    /// prints the same picture. ScreenLayout and Arrange recompute the layout on each paint, mouse
    /// event and value lookup: title, legend, chart area, then a Scale of 1, 2 or 5 steps per axis
    /// sized to the labels. Draw paints in a fixed order, so later parts cover earlier ones.
    /// Setters and the parts' Changed callbacks invalidate the control. Legend check boxes toggle
    /// Hidden, and RegionAt picks the point nearest the mouse within symbol reach.
    /// ChartPrintDocument reruns Arrange and Draw on the page margins.
    /// </summary>
    public class ChartControl : Control
    {
        private static readonly Color[] FreshPalette =
        {
            Color.FromArgb(0, 120, 200), Color.FromArgb(230, 120, 30), Color.FromArgb(60, 160, 70),
            Color.FromArgb(200, 40, 60), Color.FromArgb(130, 80, 180), Color.FromArgb(0, 170, 170)
        };
        private const int SymbolSize = 8, HitSlack = 3, TickLength = 4, LegendPad = 4, CheckBoxSize = 12, MarkerWidth = 20;

        private BrushInfo _backInterior = new BrushInfo(Color.White), _chartInterior = new BrushInfo(Color.White);
        private Color[] _customPalette;
        private int _elementsSpacing = 5;
        private ChartPlacement _legendsPlacement;
        private ChartColorPalette _palette;
        private bool _showToolbar;

        public ChartControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Action changed = Invalidate;
            ChartArea = new ChartArea(this);
            PrimaryXAxis = new ChartAxis { Changed = changed };
            PrimaryYAxis = new ChartAxis { Changed = changed };
            Legend = new ChartLegend { Changed = changed };
            Title = new ChartTitle { Changed = changed };
            Series = new ChartSeriesCollection(changed);
            ToolBar = new ChartToolBar(this);
            PrintDocument = new ChartPrintDocument(this);
            UpdateToolBar();
        }

        public event ChartRegionMouseEventHandler ChartRegionClick;
        public event ChartRegionMouseEventHandler ChartRegionMouseDown;
        public event ChartRegionMouseEventHandler ChartRegionMouseMove;
        public event ChartRegionMouseEventHandler ChartRegionMouseUp;

        /// <summary>Sample series for designers; the stand-in never adds any.</summary>
        public bool AddRandomSeries { get; set; }
        /// <summary>Background of the whole control.</summary>
        public BrushInfo BackInterior { get => _backInterior; set => Set(ref _backInterior, value); }
        public ChartArea ChartArea { get; }
        /// <summary>Background of the plot, inside the axes.</summary>
        public BrushInfo ChartInterior { get => _chartInterior; set => Set(ref _chartInterior, value); }
        /// <summary>Series colours when Palette is Custom.</summary>
        public Color[] CustomPalette { get => _customPalette; set => Set(ref _customPalette, value); }
        public ChartCustomPointCollection CustomPoints { get; } = new ChartCustomPointCollection();
        /// <summary>Gap in pixels between title, legend, chart area and the axis parts.</summary>
        public int ElementsSpacing { get => _elementsSpacing; set => Set(ref _elementsSpacing, value); }
        public ChartLegend Legend { get; }
        public ChartPlacement LegendsPlacement { get => _legendsPlacement; set => Set(ref _legendsPlacement, value); }
        public ChartColorPalette Palette { get => _palette; set => Set(ref _palette, value); }
        public ChartAxis PrimaryXAxis { get; }
        public ChartAxis PrimaryYAxis { get; }
        public ChartPrintColorMode PrintColorMode { get => PrintDocument.ColorMode; set => PrintDocument.ColorMode = value; }
        public ChartPrintDocument PrintDocument { get; }
        public ChartSeriesCollection Series { get; }
        public bool ShowToolbar { get => _showToolbar; set { _showToolbar = value; UpdateToolBar(); } }
        /// <summary>Alignment of the title text (the chart's Text); the same setting as Title.Alignment.</summary>
        public StringAlignment TextAlignment { get => (StringAlignment)Title.Alignment; set => Title.Alignment = (ChartAlignment)value; }
        public ChartTitle Title { get; }
        public ChartToolBar ToolBar { get; }

        /// <summary>Repaints after points were edited in place; with repaint set, at once.</summary>
        public void Redraw(bool repaint)
        {
            Invalidate();
            if (repaint)
                Update();
        }

        private void Set<T>(ref T field, T value)
        {
            field = value;
            Invalidate();
        }

        internal void UpdateToolBar()
        {
            ToolBar.Strip.Visible = _showToolbar && ToolBar.Visible;
            Invalidate();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (Brush brush = new SolidBrush(_backInterior.BackColor))
                e.Graphics.FillRectangle(brush, ClientRectangle);
            Draw(e.Graphics, ScreenLayout(), false);
            base.OnPaint(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            ChartLayout layout = ScreenLayout();
            if (!layout.Legend.IsEmpty && Legend.VisibleCheckBox)
                for (int i = 0; i < Series.Count; i++)
                    if (LegendCell(layout, i, LegendPad, CheckBoxSize).Contains(e.Location))
                    {
                        Series[i].Hidden = !Series[i].Hidden;
                        Invalidate();
                    }
            ChartRegionMouseDown?.Invoke(this, new ChartRegionMouseEventArgs(RegionAt(layout, e.Location), e.Location));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            ChartRegionMouseMove?.Invoke(this, new ChartRegionMouseEventArgs(RegionAt(ScreenLayout(), e.Location), e.Location));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            ChartRegionMouseUp?.Invoke(this, new ChartRegionMouseEventArgs(RegionAt(ScreenLayout(), e.Location), e.Location));
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            ChartRegionClick?.Invoke(this, new ChartRegionMouseEventArgs(RegionAt(ScreenLayout(), e.Location), e.Location));
        }

        /// <summary>The nearest point within reach of the mouse (its symbol plus a few pixels), else the area or the rest.</summary>
        private ChartRegion RegionAt(ChartLayout layout, Point p)
        {
            int nearest = -1;
            double best = Math.Pow(SymbolSize / 2 + HitSlack, 2);
            foreach (ChartSeries series in Series.List)
                if (!series.Hidden)
                    for (int i = 0; i < series.Points.Count; i++)
                    {
                        PointF q = layout.ToScreen(series.Points[i]);
                        double d = (q.X - p.X) * (q.X - p.X) + (q.Y - p.Y) * (q.Y - p.Y);
                        if (d <= best)
                        {
                            best = d;
                            nearest = i;
                        }
                    }
            if (nearest >= 0)
                return new ChartRegion(ChartRegionType.LineData, nearest);
            return new ChartRegion(layout.Area.Contains(p) ? ChartRegionType.ChartArea : ChartRegionType.Chart, -1);
        }

        /// <summary>The layout on screen: the client area below the toolbar, measured like every paint.</summary>
        internal ChartLayout ScreenLayout()
        {
            Rectangle bounds = ClientRectangle;
            if (ToolBar.Strip.Visible)
            {
                bounds.Y = ToolBar.Strip.Bottom;
                bounds.Height -= ToolBar.Strip.Bottom;
            }
            using (Bitmap bitmap = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bitmap))
                return Arrange(g, bounds);
        }

        private IEnumerable<ChartPoint> ShownPoints() => Series.List.Where(s => !s.Hidden).SelectMany(s => s.Points.List);

        private Color SeriesColor(int index)
        {
            Color[] palette = _palette == ChartColorPalette.Custom && _customPalette != null && _customPalette.Length > 0 ? _customPalette : FreshPalette;
            return palette[index % palette.Length];
        }

        /// <summary>Places title, legend, chart area and plot in the bounds and ranges both axes to the data shown.</summary>
        internal ChartLayout Arrange(Graphics g, Rectangle bounds)
        {
            ChartLayout l = new ChartLayout { Bounds = bounds };
            int s = _elementsSpacing;
            l.FontHeight = (int)Math.Ceiling(g.MeasureString("0", Font).Height);
            Rectangle r = Rectangle.Inflate(bounds, -s, -s);
            if (Text.Length > 0)
            {
                l.Title = new Rectangle(r.X, r.Y, r.Width, l.FontHeight);
                r.Y += l.FontHeight + s;
                r.Height -= l.FontHeight + s;
            }
            if (Legend.Visible && Series.Count > 0)
            {
                l.LegendRow = Math.Max(Legend.Font.Height, CheckBoxSize) + 2;
                int textWidth = Series.List.Max(x => (int)Math.Ceiling(g.MeasureString(x.Text ?? string.Empty, Legend.Font).Width));
                Size size = new Size(LegendTextOffset + textWidth + LegendPad, 2 * LegendPad + Series.Count * l.LegendRow);
                if (_legendsPlacement == ChartPlacement.Inside)
                    l.Legend = new Rectangle(Legend.Location, size);
                else
                {
                    l.Legend = new Rectangle(r.Right - size.Width, r.Y, size.Width, size.Height);
                    r.Width -= size.Width + s;
                }
            }
            l.Area = r;

            List<ChartPoint> points = ShownPoints().ToList();
            double x0 = points.Count > 0 ? points.Min(p => p.X) : 0, x1 = points.Count > 0 ? points.Max(p => p.X) : 1;
            double y0 = points.Count > 0 ? points.Min(p => p.YValues[0]) : 0, y1 = points.Count > 0 ? points.Max(p => p.YValues[0]) : 1;
            int fh = l.FontHeight;
            int top = s + fh / 2;
            int bottom = s + TickLength + fh + (PrimaryXAxis.Title.Length > 0 ? fh + s : 0);
            l.Y = Scale.Make(y0, y1, PrimaryYAxis.ForceZero, r.Height - top - bottom, 40);
            int yLabels = l.Y.Ticks().Max(v => (int)Math.Ceiling(g.MeasureString(l.Y.Label(v), Font).Width));
            int left = s + (PrimaryYAxis.Title.Length > 0 ? fh + s : 0) + yLabels + TickLength;
            l.X = Scale.Make(x0, x1, PrimaryXAxis.ForceZero, r.Width - left - s, 70);
            float[] xLabels = l.X.Ticks().Select(v => g.MeasureString(l.X.Label(v), Font).Width).ToArray();
            int right = s + (int)Math.Ceiling(xLabels.Last() / 2);
            int width = Math.Max(1, r.Width - left - right);
            l.XTwoRows = PrimaryXAxis.LabelIntersectAction == ChartLabelIntersectAction.MultipleRows
                && xLabels.Max() + 4 > width / (float)(xLabels.Length - 1);
            if (l.XTwoRows)
                bottom += fh;
            l.Plot = new Rectangle(r.Left + left, r.Top + top, width, Math.Max(1, r.Height - top - bottom));
            return l;
        }

        private int LegendTextOffset => LegendPad + (Legend.VisibleCheckBox ? CheckBoxSize + LegendPad : 0) + MarkerWidth + LegendPad;

        /// <summary>A cell of a legend row, offset from the row's start (its right end when right-to-left).</summary>
        private Rectangle LegendCell(ChartLayout l, int row, int offset, int width)
        {
            int x = Legend.RightToLeft == RightToLeft.Yes ? l.Legend.Right - offset - width : l.Legend.Left + offset;
            return new Rectangle(x, l.Legend.Top + LegendPad + row * l.LegendRow, width, l.LegendRow);
        }

        /// <summary>Paints the chart; mono paints fills white and lines and text black (black-and-white printing).</summary>
        internal void Draw(Graphics g, ChartLayout l, bool mono)
        {
            Color Fill(Color c) => mono && c.A > 0 ? Color.White : c;
            Color Ink(Color c) => mono && c.A > 0 ? Color.Black : c;
            int s = _elementsSpacing, fh = l.FontHeight;

            using (Brush brush = new SolidBrush(Fill(_backInterior.BackColor)))
                g.FillRectangle(brush, l.Bounds);
            if (!l.Title.IsEmpty)
                using (Brush brush = new SolidBrush(Ink(Title.ForeColor)))
                using (StringFormat format = new StringFormat { Alignment = TextAlignment })
                    g.DrawString(Text, Font, brush, l.Title, format);

            using (Brush brush = new SolidBrush(Fill(ChartArea.BackInterior.BackColor)))
                g.FillRectangle(brush, l.Area);
            if (ChartArea.BorderStyle == BorderStyle.Fixed3D && !mono)
                ControlPaint.DrawBorder3D(g, l.Area, Border3DStyle.Sunken);
            else if (ChartArea.BorderStyle != BorderStyle.None)
                using (Pen pen = new Pen(Ink(ChartArea.BorderColor)))
                    g.DrawRectangle(pen, l.Area.X, l.Area.Y, l.Area.Width - 1, l.Area.Height - 1);
            using (Brush brush = new SolidBrush(Fill(_chartInterior.BackColor)))
                g.FillRectangle(brush, l.Plot);

            using (Pen pen = PrimaryXAxis.GridLineType.CreatePen(Ink(PrimaryXAxis.GridLineType.ForeColor)))
                foreach (double v in l.X.Ticks())
                    g.DrawLine(pen, l.XPixel(v), l.Plot.Top, l.XPixel(v), l.Plot.Bottom);
            using (Pen pen = PrimaryYAxis.GridLineType.CreatePen(Ink(PrimaryYAxis.GridLineType.ForeColor)))
                foreach (double v in l.Y.Ticks())
                    g.DrawLine(pen, l.Plot.Left, l.YPixel(v), l.Plot.Right, l.YPixel(v));

            GraphicsState state = g.Save();
            g.IntersectClip(Rectangle.Inflate(l.Plot, SymbolSize, SymbolSize));
            g.SmoothingMode = SmoothingMode.AntiAlias;
            for (int i = 0; i < Series.Count; i++)
            {
                ChartSeries series = Series[i];
                if (series.Hidden)
                    continue;
                PointF[] points = series.Points.List.Select(l.ToScreen).ToArray();
                if (points.Length > 1)
                {
                    if (series.Style.DisplayShadow && !mono)
                        using (Pen pen = new Pen(Color.FromArgb(70, Color.Black), series.Style.Border.Width))
                            g.DrawLines(pen, points.Select(p => new PointF(p.X + 2, p.Y + 2)).ToArray());
                    using (Pen pen = new Pen(Ink(SeriesColor(i)), series.Style.Border.Width))
                        g.DrawLines(pen, points);
                }
                foreach (PointF p in points)
                    DrawSymbol(g, series, i, p, Ink);
            }
            g.Restore(state);

            using (Pen pen = PrimaryXAxis.LineType.CreatePen(Ink(PrimaryXAxis.LineType.ForeColor)))
                g.DrawLine(pen, l.Plot.Left, l.Plot.Bottom, l.Plot.Right, l.Plot.Bottom);
            using (Pen pen = PrimaryYAxis.LineType.CreatePen(Ink(PrimaryYAxis.LineType.ForeColor)))
                g.DrawLine(pen, l.Plot.Left, l.Plot.Top, l.Plot.Left, l.Plot.Bottom);

            using (Brush brush = new SolidBrush(Ink(ForeColor)))
            using (Pen xTick = new Pen(Ink(PrimaryXAxis.TickColor)))
            using (Pen yTick = new Pen(Ink(PrimaryYAxis.TickColor)))
            using (StringFormat center = new StringFormat { Alignment = StringAlignment.Center })
            using (StringFormat rightMiddle = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
            {
                int row = 0;
                foreach (double v in l.X.Ticks())
                {
                    float x = l.XPixel(v);
                    g.DrawLine(xTick, x, l.Plot.Bottom, x, l.Plot.Bottom + TickLength);
                    float y = l.Plot.Bottom + TickLength + (l.XTwoRows && row++ % 2 == 1 ? fh : 0);
                    g.DrawString(l.X.Label(v), Font, brush, x, y, center);
                }
                foreach (double v in l.Y.Ticks())
                {
                    float y = l.YPixel(v);
                    g.DrawLine(yTick, l.Plot.Left - TickLength, y, l.Plot.Left, y);
                    g.DrawString(l.Y.Label(v), Font, brush, l.Plot.Left - TickLength, y, rightMiddle);
                }
            }

            if (PrimaryXAxis.Title.Length > 0)
                using (Brush brush = new SolidBrush(Ink(PrimaryXAxis.TitleColor)))
                using (StringFormat format = new StringFormat { Alignment = PrimaryXAxis.TitleAlignment })
                {
                    int y = l.Plot.Bottom + TickLength + fh * (l.XTwoRows ? 2 : 1) + s;
                    g.DrawString(PrimaryXAxis.Title, Font, brush, new RectangleF(l.Plot.Left, y, l.Plot.Width, fh), format);
                }
            if (PrimaryYAxis.Title.Length > 0)
                using (Brush brush = new SolidBrush(Ink(PrimaryYAxis.TitleColor)))
                using (StringFormat format = new StringFormat { Alignment = PrimaryYAxis.TitleAlignment })
                {
                    // Turned a quarter left about the plot's bottom-left, so Near is at the bottom.
                    GraphicsState turned = g.Save();
                    g.TranslateTransform(l.Area.Left + s, l.Plot.Bottom);
                    g.RotateTransform(-90);
                    g.DrawString(PrimaryYAxis.Title, Font, brush, new RectangleF(0, 0, l.Plot.Height, fh), format);
                    g.Restore(turned);
                }

            if (!l.Legend.IsEmpty)
                DrawLegend(g, l, Ink);
        }

        private void DrawSymbol(Graphics g, ChartSeries series, int index, PointF p, Func<Color, Color> ink)
        {
            ChartSymbolInfo symbol = series.Style.Symbol;
            if (symbol.Shape != ChartSymbolShape.Circle)
                return;
            RectangleF box = new RectangleF(p.X - SymbolSize / 2f, p.Y - SymbolSize / 2f, SymbolSize, SymbolSize);
            using (Brush brush = new SolidBrush(ink(symbol.Color.IsEmpty ? SeriesColor(index) : symbol.Color)))
                g.FillEllipse(brush, box);
            if (symbol.Border.Color.A > 0)
                using (Pen pen = symbol.Border.CreatePen(ink(symbol.Border.Color)))
                    g.DrawEllipse(pen, box);
        }

        private void DrawLegend(Graphics g, ChartLayout l, Func<Color, Color> ink)
        {
            bool rtl = Legend.RightToLeft == RightToLeft.Yes;
            int markerOffset = LegendTextOffset - LegendPad - MarkerWidth;
            using (Brush text = new SolidBrush(ink(Legend.ForeColor)))
            using (StringFormat format = new StringFormat { Alignment = rtl ? StringAlignment.Far : StringAlignment.Near, LineAlignment = StringAlignment.Center })
                for (int i = 0; i < Series.Count; i++)
                {
                    ChartSeries series = Series[i];
                    if (Legend.VisibleCheckBox)
                    {
                        Rectangle cell = LegendCell(l, i, LegendPad, CheckBoxSize);
                        Rectangle box = new Rectangle(cell.X, cell.Y + (cell.Height - CheckBoxSize) / 2, CheckBoxSize, CheckBoxSize);
                        ControlPaint.DrawCheckBox(g, box, (series.Hidden ? ButtonState.Normal : ButtonState.Checked) | ButtonState.Flat);
                    }
                    Rectangle marker = LegendCell(l, i, markerOffset, MarkerWidth);
                    float middle = marker.Top + marker.Height / 2f;
                    if (Legend.RepresentationType == ChartLegendRepresentationType.Line)
                    {
                        using (Pen pen = new Pen(ink(SeriesColor(i)), series.Style.Border.Width))
                            g.DrawLine(pen, marker.Left, middle, marker.Right, middle);
                        DrawSymbol(g, series, i, new PointF(marker.Left + MarkerWidth / 2f, middle), ink);
                    }
                    else
                        using (Brush brush = new SolidBrush(ink(SeriesColor(i))))
                            g.FillRectangle(brush, marker.Left + 4, marker.Top + 3, MarkerWidth - 8, marker.Height - 6);
                    g.DrawString(series.Text, Legend.Font, text, LegendCell(l, i, LegendTextOffset, l.Legend.Width - LegendTextOffset - LegendPad), format);
                }
        }

        /// <summary>Where things are in one drawing of the chart, and the axis mapping between values and pixels.</summary>
        internal sealed class ChartLayout
        {
            public Rectangle Bounds, Area, Plot, Title, Legend;
            public int FontHeight, LegendRow;
            public Scale X, Y;
            public bool XTwoRows;

            public float XPixel(double x) => (float)(Plot.Left + (x - X.Min) / (X.Max - X.Min) * Plot.Width);
            public float YPixel(double y) => (float)(Plot.Bottom - (y - Y.Min) / (Y.Max - Y.Min) * Plot.Height);
            public PointF ToScreen(ChartPoint p) => new PointF(XPixel(p.X), YPixel(p.YValues[0]));

            public ChartPoint ToValue(Point p) => new ChartPoint(
                X.Min + (p.X - Plot.Left) * (X.Max - X.Min) / Plot.Width,
                Y.Min + (Plot.Bottom - p.Y) * (Y.Max - Y.Min) / Plot.Height);
        }

        /// <summary>An axis range on whole steps of 1, 2 or 5 times a power of ten.</summary>
        internal sealed class Scale
        {
            public double Min, Max, Interval;
            public int Decimals;

            public static Scale Make(double min, double max, bool forceZero, int pixels, int pixelsPerStep)
            {
                if (forceZero)
                {
                    min = Math.Min(min, 0);
                    max = Math.Max(max, 0);
                }
                if (max - min <= Math.Abs(max) * 1e-12)
                {
                    double half = max != 0 ? Math.Abs(max) / 10 : 1;
                    min -= half;
                    max += half;
                }
                double raw = (max - min) / Math.Max(2, pixels / pixelsPerStep);
                double power = Math.Pow(10, Math.Floor(Math.Log10(raw)));
                double n = raw / power;
                double step = (n <= 1 ? 1 : n <= 2 ? 2 : n <= 5 ? 5 : 10) * power;
                return new Scale
                {
                    Min = Math.Floor(min / step + 1e-9) * step,
                    Max = Math.Ceiling(max / step - 1e-9) * step,
                    Interval = step,
                    Decimals = Math.Min(10, Math.Max(0, -(int)Math.Floor(Math.Log10(step) + 1e-9)))
                };
            }

            public IEnumerable<double> Ticks()
            {
                for (int i = 0; Min + i * Interval <= Max + Interval * 1e-6; i++)
                {
                    double v = Min + i * Interval;
                    yield return Math.Abs(v) < Interval * 1e-6 ? 0 : v;
                }
            }

            public string Label(double v) => v.ToString("F" + Decimals, CultureInfo.CurrentCulture);
        }
    }

    /// <summary>Prints the chart on one page inside the margins, in colour or black and white.</summary>
    public class ChartPrintDocument : PrintDocument
    {
        private readonly ChartControl _chart;

        internal ChartPrintDocument(ChartControl chart)
        {
            _chart = chart;
        }

        public ChartPrintColorMode ColorMode { get; set; }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            _chart.Draw(e.Graphics, _chart.Arrange(e.Graphics, e.MarginBounds), ColorMode == ChartPrintColorMode.BlackAndWhite);
            e.HasMorePages = false;
            base.OnPrintPage(e);
        }
    }
}
