// Stand-in for the Syncfusion WinForms chart (Syncfusion.Windows.Forms.Chart, Syncfusion.Drawing.BrushInfo):
// the settable parts of the chart (series, points, styles, axes, legend, title, toolbar items). Only the
// members the user-curve editor calls; ChartControl.cs draws them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Syncfusion.Drawing
{
    /// <summary>A solid fill.</summary>
    public class BrushInfo
    {
        public BrushInfo(Color color)
        {
            BackColor = color;
        }

        internal Color BackColor { get; }
    }
}

namespace Syncfusion.Windows.Forms.Chart
{
    using Syncfusion.Drawing;

    public enum ChartAlignment { Near, Center, Far }
    public enum ChartColorPalette { Fresh, Custom }
    /// <summary>No flag docks the toolbar across the top; Float leaves it as wide as its items.</summary>
    [Flags] public enum ChartDockingFlags { Float = 1 }
    public enum ChartLabelIntersectAction { None, MultipleRows }
    public enum ChartLegendRepresentationType { Rectangle, Line }
    /// <summary>Outside: the legend gets its own column right of the chart area; Inside: drawn at Legend.Location.</summary>
    public enum ChartPlacement { Outside, Inside }
    public enum ChartPrintColorMode { Color, BlackAndWhite }
    /// <summary>What lies under the mouse: a data point, the chart area (plot and axes) or the rest of the control.</summary>
    public enum ChartRegionType { Chart, ChartArea, LineData }
    public enum ChartSeriesType { Line }
    public enum ChartSymbolShape { None, Circle }

    public delegate void ChartRegionMouseEventHandler(object sender, ChartRegionMouseEventArgs e);

    /// <summary>Setter helper of the parts: a change tells the owning chart to repaint.</summary>
    internal static class Part
    {
        internal static void Set<T>(ref T field, T value, Action changed)
        {
            field = value;
            changed?.Invoke();
        }
    }

    /// <summary>A region of the chart under the mouse; PointIndex is the point's index in its series, else -1.</summary>
    public class ChartRegion
    {
        internal ChartRegion(ChartRegionType type, int pointIndex)
        {
            Type = type;
            PointIndex = pointIndex;
        }

        public ChartRegionType Type { get; }
        public int PointIndex { get; }
    }

    public class ChartRegionMouseEventArgs : EventArgs
    {
        internal ChartRegionMouseEventArgs(ChartRegion region, Point point)
        {
            Region = region;
            Point = point;
        }

        /// <summary>The mouse position in client coordinates of the chart.</summary>
        public Point Point { get; }
        public ChartRegion Region { get; }
    }

    /// <summary>One data point: an X value and its Y values (a line series uses YValues[0]).</summary>
    public class ChartPoint
    {
        public ChartPoint(double x, double y)
        {
            X = x;
            YValues = new[] { y };
        }

        public double X { get; set; }
        public double[] YValues { get; set; }
    }

    /// <summary>The points of a series, in drawing order. Editing a point in place needs ChartControl.Redraw.</summary>
    public class ChartPointIndexer
    {
        private readonly List<ChartPoint> _points = new List<ChartPoint>();
        internal Action Changed;

        public int Count => _points.Count;
        public ChartPoint this[int index] => _points[index];
        internal IReadOnlyList<ChartPoint> List => _points;

        public void Add(ChartPoint point) => Insert(_points.Count, point);

        public int Add(double x, double y)
        {
            Add(new ChartPoint(x, y));
            return _points.Count - 1;
        }

        public void Insert(int index, ChartPoint point)
        {
            _points.Insert(index, point);
            Changed?.Invoke();
        }

        public void RemoveAt(int index)
        {
            _points.RemoveAt(index);
            Changed?.Invoke();
        }

        public void Clear()
        {
            _points.Clear();
            Changed?.Invoke();
        }
    }

    /// <summary>Colour, dash and width of a line. Color and ForeColor are the same colour.</summary>
    public class ChartLineInfo
    {
        private Color _color = Color.Black;
        private DashStyle _dashStyle = DashStyle.Solid;
        private float _width = 1f;
        internal Action Changed;

        public Color Color { get => _color; set => Part.Set(ref _color, value, Changed); }
        public Color ForeColor { get => _color; set => Part.Set(ref _color, value, Changed); }
        public DashStyle DashStyle { get => _dashStyle; set => Part.Set(ref _dashStyle, value, Changed); }
        public float Width { get => _width; set => Part.Set(ref _width, value, Changed); }

        internal Pen CreatePen(Color color) => new Pen(color, _width) { DashStyle = _dashStyle };
    }

    /// <summary>The marker drawn on each point. An empty Color takes the series colour.</summary>
    public class ChartSymbolInfo
    {
        private Color _color;
        private ChartSymbolShape _shape;
        internal Action Changed;

        public ChartSymbolInfo()
        {
            Border = new ChartLineInfo { Changed = () => Changed?.Invoke() };
        }

        public ChartLineInfo Border { get; }
        public Color Color { get => _color; set => Part.Set(ref _color, value, Changed); }
        public ChartSymbolShape Shape { get => _shape; set => Part.Set(ref _shape, value, Changed); }
    }

    /// <summary>Look of a series: Border is the line (its Width), Symbol the point marker.</summary>
    public class ChartStyleInfo
    {
        private bool _displayShadow;
        internal Action Changed;

        public ChartStyleInfo()
        {
            Border = new ChartLineInfo { Changed = () => Changed?.Invoke() };
            Symbol = new ChartSymbolInfo { Changed = () => Changed?.Invoke() };
        }

        public ChartLineInfo Border { get; }
        public bool DisplayShadow { get => _displayShadow; set => Part.Set(ref _displayShadow, value, Changed); }
        public ChartSymbolInfo Symbol { get; }
    }

    public class ChartSeries
    {
        private string _name, _text;
        private ChartSeriesType _type;
        internal Action Changed;
        /// <summary>Unticked in the legend: not drawn, not counted in VisibleCount.</summary>
        internal bool Hidden;

        public ChartSeries() : this(string.Empty)
        {
        }

        public ChartSeries(string name)
        {
            _name = _text = name;
            Points = new ChartPointIndexer { Changed = () => Changed?.Invoke() };
            Style = new ChartStyleInfo { Changed = () => Changed?.Invoke() };
        }

        public string Name { get => _name; set => Part.Set(ref _name, value, Changed); }
        public ChartPointIndexer Points { get; }
        public ChartStyleInfo Style { get; }
        /// <summary>The legend text.</summary>
        public string Text { get => _text; set => Part.Set(ref _text, value, Changed); }
        public ChartSeriesType Type { get => _type; set => Part.Set(ref _type, value, Changed); }
    }

    public class ChartSeriesCollection
    {
        private readonly List<ChartSeries> _series = new List<ChartSeries>();
        private readonly Action _changed;

        internal ChartSeriesCollection(Action changed)
        {
            _changed = changed;
        }

        public int Count => _series.Count;
        public ChartSeries this[int index] => _series[index];
        internal IReadOnlyList<ChartSeries> List => _series;

        public int VisibleCount
        {
            get
            {
                int count = 0;
                foreach (ChartSeries series in _series)
                    if (!series.Hidden)
                        count++;
                return count;
            }
        }

        public void Add(ChartSeries series)
        {
            series.Changed = _changed;
            _series.Add(series);
            _changed();
        }

        public void Clear()
        {
            foreach (ChartSeries series in _series)
                series.Changed = null;
            _series.Clear();
            _changed();
        }
    }

    /// <summary>An axis; its range follows the data (with zero included when ForceZero is set).</summary>
    public class ChartAxis
    {
        private bool _forceZero;
        private ChartLabelIntersectAction _labelIntersectAction;
        private Color _tickColor = Color.Black, _titleColor = Color.Black;
        private string _title = string.Empty;
        private StringAlignment _titleAlignment = StringAlignment.Center;
        internal Action Changed;

        public ChartAxis()
        {
            GridLineType = new ChartLineInfo { ForeColor = Color.LightGray, Changed = () => Changed?.Invoke() };
            LineType = new ChartLineInfo { Changed = () => Changed?.Invoke() };
        }

        public bool ForceZero { get => _forceZero; set => Part.Set(ref _forceZero, value, Changed); }
        public ChartLineInfo GridLineType { get; }
        /// <summary>MultipleRows puts every other label on a second row when they would overlap.</summary>
        public ChartLabelIntersectAction LabelIntersectAction { get => _labelIntersectAction; set => Part.Set(ref _labelIntersectAction, value, Changed); }
        public ChartLineInfo LineType { get; }
        public Color TickColor { get => _tickColor; set => Part.Set(ref _tickColor, value, Changed); }
        public string Title { get => _title; set => Part.Set(ref _title, value ?? string.Empty, Changed); }
        /// <summary>Where the title sits along the axis: Near at its start, Far at its end.</summary>
        public StringAlignment TitleAlignment { get => _titleAlignment; set => Part.Set(ref _titleAlignment, value, Changed); }
        public Color TitleColor { get => _titleColor; set => Part.Set(ref _titleColor, value, Changed); }
    }

    /// <summary>The part of the chart with the plot and its axes; also turns screen points into values.</summary>
    public class ChartArea
    {
        private readonly ChartControl _chart;
        private BrushInfo _backInterior = new BrushInfo(Color.White);
        private Color _borderColor = Color.Black;
        private BorderStyle _borderStyle = BorderStyle.None;

        internal ChartArea(ChartControl chart)
        {
            _chart = chart;
        }

        public BrushInfo BackInterior { get => _backInterior; set => Part.Set(ref _backInterior, value, _chart.Invalidate); }
        public Color BorderColor { get => _borderColor; set => Part.Set(ref _borderColor, value, _chart.Invalidate); }
        public BorderStyle BorderStyle { get => _borderStyle; set => Part.Set(ref _borderStyle, value, _chart.Invalidate); }

        /// <summary>The X and Y values at a client point of the chart, on the axes as currently laid out.</summary>
        public ChartPoint GetValueByPoint(Point point) => _chart.ScreenLayout().ToValue(point);
    }

    /// <summary>One row per series: optional check box (hides the series), a line or box marker, the series text.</summary>
    public class ChartLegend
    {
        private Font _font = Control.DefaultFont;
        private Color _foreColor = Color.Black;
        private Point _location;
        private ChartLegendRepresentationType _representationType;
        private RightToLeft _rightToLeft = RightToLeft.No;
        private bool _visible = true, _visibleCheckBox;
        internal Action Changed;

        public Font Font { get => _font; set => Part.Set(ref _font, value, Changed); }
        public Color ForeColor { get => _foreColor; set => Part.Set(ref _foreColor, value, Changed); }
        /// <summary>Top-left corner of the legend when it is placed inside the chart.</summary>
        public Point Location { get => _location; set => Part.Set(ref _location, value, Changed); }
        public ChartLegendRepresentationType RepresentationType { get => _representationType; set => Part.Set(ref _representationType, value, Changed); }
        /// <summary>Yes mirrors the rows: text first, marker and check box on the right.</summary>
        public RightToLeft RightToLeft { get => _rightToLeft; set => Part.Set(ref _rightToLeft, value, Changed); }
        public bool Visible { get => _visible; set => Part.Set(ref _visible, value, Changed); }
        public bool VisibleCheckBox { get => _visibleCheckBox; set => Part.Set(ref _visibleCheckBox, value, Changed); }
    }

    /// <summary>The chart title; its text is the chart's Text.</summary>
    public class ChartTitle
    {
        private ChartAlignment _alignment = ChartAlignment.Center;
        private Color _foreColor = Color.Black;
        private string _name = string.Empty;
        internal Action Changed;

        public ChartAlignment Alignment { get => _alignment; set => Part.Set(ref _alignment, value, Changed); }
        public Color ForeColor { get => _foreColor; set => Part.Set(ref _foreColor, value, Changed); }
        public string Name { get => _name; set => Part.Set(ref _name, value, Changed); }
    }

    public class ChartFontInfo
    {
        public string Facename { get; set; }
    }

    /// <summary>
    /// A point marked with its own text or symbol. The caller gives its custom points neither, so they are
    /// kept but leave nothing to draw.
    /// </summary>
    public class ChartCustomPoint
    {
        public ChartFontInfo Font { get; } = new ChartFontInfo();
        public int PointIndex { get; set; }
        public int SeriesIndex { get; set; }
        public double XValue { get; set; }
        public double YValue { get; set; }
    }

    public class ChartCustomPointCollection : List<ChartCustomPoint>
    {
    }

    /// <summary>A toolbar button. ItemClick of the toolbar gets the item as sender.</summary>
    public class ChartToolBarItem
    {
        private Image _image;
        private string _name = string.Empty, _toolTip = string.Empty;
        internal event EventHandler Changed;

        public Image Image { get => _image; set { _image = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string Name { get => _name; set { _name = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string ToolTip { get => _toolTip; set { _toolTip = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    /// <summary>A separator line between toolbar buttons.</summary>
    public class ChartToolBarSplitter : ChartToolBarItem
    {
    }

    public class ChartToolBarItemCollection
    {
        private readonly ChartToolBar _toolBar;
        internal readonly List<ChartToolBarItem> List = new List<ChartToolBarItem>();

        internal ChartToolBarItemCollection(ChartToolBar toolBar)
        {
            _toolBar = toolBar;
        }

        public int Count => List.Count;

        public void Add(ChartToolBarItem item)
        {
            List.Add(item);
            item.Changed += _toolBar.ItemChanged;
            _toolBar.Rebuild();
        }

        public void Clear()
        {
            foreach (ChartToolBarItem item in List)
                item.Changed -= _toolBar.ItemChanged;
            List.Clear();
            _toolBar.Rebuild();
        }
    }

    /// <summary>The chart's toolbar, a ToolStrip at the top of the chart holding one button per item.</summary>
    public class ChartToolBar
    {
        private readonly ChartControl _chart;
        private ChartDockingFlags _behavior;
        private bool _visible = true;
        internal readonly ToolStrip Strip = new ToolStrip { RenderMode = ToolStripRenderMode.System, GripStyle = ToolStripGripStyle.Hidden };

        internal ChartToolBar(ChartControl chart)
        {
            _chart = chart;
            Items = new ChartToolBarItemCollection(this);
            Border = new ChartLineInfo { ForeColor = Color.Gray, Changed = Strip.Invalidate };
            Strip.Paint += (sender, e) =>
            {
                using (Pen pen = Border.CreatePen(Border.ForeColor))
                    e.Graphics.DrawRectangle(pen, 0, 0, Strip.Width - 1, Strip.Height - 1);
            };
            chart.Controls.Add(Strip);
        }

        public event EventHandler ItemClick;

        public Color BackColor { get => Strip.BackColor; set => Strip.BackColor = value; }
        public ChartLineInfo Border { get; }
        public ChartToolBarItemCollection Items { get; }

        public ChartDockingFlags Behavior
        {
            get => _behavior;
            set
            {
                _behavior = value;
                Strip.Dock = (value & ChartDockingFlags.Float) != 0 ? DockStyle.None : DockStyle.Top;
                Strip.Location = Point.Empty;
            }
        }

        public bool ShowGrip
        {
            get => Strip.GripStyle == ToolStripGripStyle.Visible;
            set => Strip.GripStyle = value ? ToolStripGripStyle.Visible : ToolStripGripStyle.Hidden;
        }

        /// <summary>The toolbar shows when this and the chart's ShowToolbar are both set.</summary>
        public bool Visible { get => _visible; set { _visible = value; _chart.UpdateToolBar(); } }

        internal void Rebuild()
        {
            Strip.Items.Clear();
            foreach (ChartToolBarItem item in Items.List)
            {
                if (item is ChartToolBarSplitter)
                {
                    Strip.Items.Add(new ToolStripSeparator());
                    continue;
                }
                ToolStripButton button = new ToolStripButton { Tag = item };
                button.Click += (sender, e) => ItemClick?.Invoke(item, EventArgs.Empty);
                Apply(button, item);
                Strip.Items.Add(button);
            }
        }

        internal void ItemChanged(object sender, EventArgs e)
        {
            foreach (ToolStripItem button in Strip.Items)
                if (button.Tag == sender)
                    Apply(button, (ChartToolBarItem)sender);
        }

        private static void Apply(ToolStripItem button, ChartToolBarItem item)
        {
            button.Name = item.Name;
            button.Text = item.Name;
            button.ToolTipText = item.ToolTip;
            button.Image = item.Image;
            button.DisplayStyle = item.Image != null ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.Text;
        }
    }
}
