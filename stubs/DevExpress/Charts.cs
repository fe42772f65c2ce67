// Stand-in for the DevExpress WinForms suite (DevExpress.XtraCharts), which no package registry here serves.
// It is not the vendor's code and not a chart renderer: the chart keeps its series, titles, diagram and
// legend, and paints them as plain text, one line of "argument: value" per data row of each series.
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Bar, Line, Pie }

    public enum LegendAlignmentHorizontal { Left, Center, Right }

    public enum LegendAlignmentVertical { Top, Center, Bottom, BottomOutside }

    public enum LegendDirection { TopToBottom, LeftToRight }

    public enum ConstantLineTitleAlignment { Near, Far }

    public enum DashStyle { Solid, DashDot }

    public class BorderOptions
    {
        public DefaultBoolean Visibility { get; set; }
    }

    public class Legend
    {
        public string Name { get; set; }

        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; }

        public LegendAlignmentVertical AlignmentVertical { get; set; }

        public LegendDirection Direction { get; set; }

        public DefaultBoolean Visibility { get; set; }

        public BorderOptions Border { get; } = new BorderOptions();
    }

    public class ChartTitle
    {
        public string Text { get; set; }

        public Font Font { get; set; }
    }

    public class SeriesTitle
    {
        public string Text { get; set; }

        public DefaultBoolean Visibility { get; set; }
    }

    public class SeriesViewBase : ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }
    }

    public class PieSeriesView : SeriesViewBase
    {
        public NotifyingCollection<SeriesTitle> Titles { get; } = new NotifyingCollection<SeriesTitle>(null);
    }

    public class LineSeriesView : SeriesViewBase
    {
    }

    public class BarSeriesView : SeriesViewBase
    {
    }

    public class SeriesLabelBase : ISupportInitialize
    {
        public BorderOptions Border { get; } = new BorderOptions();

        public Font Font { get; set; }

        public string TextPattern { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class PieSeriesLabel : SeriesLabelBase
    {
    }

    public class Series : ISupportInitialize
    {
        private object dataSource;

        public Series()
        {
            View = new BarSeriesView();
        }

        public Series(string name, ViewType viewType)
        {
            Name = name;
            View = viewType == ViewType.Pie ? new PieSeriesView() : viewType == ViewType.Line ? (SeriesViewBase)new LineSeriesView() : new BarSeriesView();
        }

        internal ChartControl Chart { get; set; }

        public string Name { get; set; }

        public SeriesViewBase View { get; set; }

        public SeriesLabelBase Label { get; set; }

        public DefaultBoolean LabelsVisibility { get; set; }

        public string LegendTextPattern { get; set; }

        public string ArgumentDataMember { get; set; }

        /// <summary>
        /// This stub holds exactly one fixed data member, so only [0] can be set. In DevExpress,
        /// ValueDataMembers is a collection that can hold several names and be filled with
        /// AddRange.
        /// </summary>
        public string[] ValueDataMembers { get; } = new string[1];

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Chart?.Invalidate();
            }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class SeriesCollection : NotifyingCollection<Series>
    {
        public SeriesCollection(ChartControl chart)
            : base(chart.Invalidate, series => series.Chart = chart)
        {
        }

        public Series this[string name]
        {
            get { return this.FirstOrDefault(series => series.Name == name); }
        }
    }

    public class AxisLabel
    {
        public string TextPattern { get; set; }
    }

    public class ConstantLineTitle
    {
        public bool Visible { get; set; }

        public string Text { get; set; }

        public Color TextColor { get; set; }

        public Font Font { get; set; }

        public bool ShowBelowLine { get; set; }

        public ConstantLineTitleAlignment Alignment { get; set; }
    }

    public class LineStyle
    {
        public DashStyle DashStyle { get; set; }

        public int Thickness { get; set; }
    }

    public class ConstantLine
    {
        public object AxisValue { get; set; }

        public bool Visible { get; set; }

        public bool ShowInLegend { get; set; }

        public bool ShowBehind { get; set; }

        public Color Color { get; set; }

        public ConstantLineTitle Title { get; } = new ConstantLineTitle();

        public LineStyle LineStyle { get; } = new LineStyle();
    }

    public class Axis
    {
        public AxisLabel Label { get; } = new AxisLabel();

        public string VisibleInPanesSerializable { get; set; }

        public NotifyingCollection<ConstantLine> ConstantLines { get; } = new NotifyingCollection<ConstantLine>(null);
    }

    public class Diagram : ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }
    }

    public class XYDiagram : Diagram
    {
        public Axis AxisX { get; } = new Axis();

        public Axis AxisY { get; } = new Axis();
    }

    public class ChartControl : Control, ISupportInitialize
    {
        public ChartControl()
        {
            Series = new SeriesCollection(this);
            Titles = new NotifyingCollection<ChartTitle>(Invalidate);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public SeriesCollection Series { get; }

        public NotifyingCollection<ChartTitle> Titles { get; }

        /// <summary>
        /// Diagram stays null here until code assigns one, so no constant lines are listed in that
        /// case. DevExpress supplies a diagram that suits the series views.
        /// </summary>
        public Diagram Diagram { get; set; }

        public Legend Legend { get; } = new Legend();

        public Series[] SeriesSerializable
        {
            get { return Series.ToArray(); }
            set { Series.AddRange(value); }
        }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            List<string> lines = Titles.Select(title => title.Text).ToList();
            foreach (Series series in Series)
            {
                lines.Add(series.Name);
                if (series.DataSource is DataTable table && table.Columns.Contains(series.ArgumentDataMember) && table.Columns.Contains(series.ValueDataMembers[0]))
                {
                    lines.AddRange(table.Rows.Cast<DataRow>().Select(row => row[series.ArgumentDataMember] + ": " + row[series.ValueDataMembers[0]]));
                }
            }
            if (Diagram is XYDiagram diagram)
            {
                lines.AddRange(diagram.AxisY.ConstantLines.Where(line => line.Visible).Select(line => line.Title.Text));
            }
            TextRenderer.DrawText(e.Graphics, string.Join("\n", lines), Font, ClientRectangle, ForeColor, TextFormatFlags.WordBreak);
        }
    }
}
