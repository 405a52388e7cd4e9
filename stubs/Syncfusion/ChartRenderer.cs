// Stand-in for the vendor chart's series renderer (namespace Syncfusion.Windows.Forms.Chart; paid
// licence, not served). Only the members Lettore_NFC's CustomGalderexRender calls, written from that
// caller. The stand-in ChartControl draws every series through this renderer (or the derived one made
// for it), in plot-area pixels.
using System;
using System.Drawing;

namespace Syncfusion.Windows.Forms.Chart
{
    public struct IndexRange
    {
        public IndexRange(int from, int to) { From = from; To = to; }
        public int From { get; }
        public int To { get; }
    }

    public class ChartStyledPoint
    {
        internal ChartStyledPoint(ChartPoint point, ChartStyleInfo style)
        {
            X = point.X;
            YValues = point.YValues;
            Style = style;
            IsVisible = !double.IsNaN(X) && !double.IsNaN(YValues[0]);
        }

        public bool IsVisible { get; }
        public double X { get; }
        public double[] YValues { get; }
        public ChartStyleInfo Style { get; }
    }

    public class ChartRenderArgs2D
    {
        private readonly ChartArea area;

        internal ChartRenderArgs2D(Graphics graphics, ChartArea area)
        {
            Graph = new ChartGraph { Graphics = graphics };
            this.area = area;
        }

        /// <summary>The drawing surface; it has a Graphics property.</summary>
        public object Graph { get; }

        /// <summary>The plot-area pixel of a value.</summary>
        public PointF GetPoint(double x, double y)
        {
            return area.ToPlot(x, y);
        }

        internal sealed class ChartGraph
        {
            public Graphics Graphics { get; set; }
        }
    }

    public class ChartSeriesRenderer
    {
        protected ChartSeries m_series;

        public ChartSeriesRenderer(ChartSeries series)
        {
            m_series = series;
            // a derived (custom) renderer draws its series from now on
            if (GetType() != typeof(ChartSeriesRenderer))
                series.Renderer = this;
        }

        protected ChartArea ChartArea { get { return m_series.Chart?.ChartArea; } }

        /// <summary>First and last point whose X lies in the shown X range.</summary>
        protected IndexRange CalculateVisibleRange()
        {
            int from = 0, to = m_series.Points.Count - 1;
            ChartArea area = ChartArea;
            if (area != null)
            {
                while (from <= to && m_series.Points[from].X < area.XMin) from++;
                while (to >= from && m_series.Points[to].X > area.XMax) to--;
            }

            return new IndexRange(from, to);
        }

        protected ChartStyledPoint[] PrepearePoints()
        {
            var points = new ChartStyledPoint[m_series.Points.Count];
            for (int i = 0; i < points.Length; i++)
                points[i] = new ChartStyledPoint(m_series.Points[i], m_series.Style);
            return points;
        }

        /// <summary>Draws the series line, its symbols and, when asked, the point values.</summary>
        public virtual void Render(ChartRenderArgs2D args)
        {
            Graphics g = ((ChartRenderArgs2D.ChartGraph)args.Graph).Graphics;
            ChartStyleInfo style = m_series.Style;
            ChartStyledPoint[] points = PrepearePoints();
            var pixels = new PointF[points.Length];
            for (int i = 0; i < points.Length; i++)
                pixels[i] = args.GetPoint(points[i].X, points[i].YValues[0]);

            using (var pen = new Pen(m_series.BackColor, style.Border.Width))
            using (var outline = new Pen(style.Border.Color))
            using (var fill = new SolidBrush(m_series.BackColor))
            using (var font = new Font(FontFamily.GenericSansSerif, 8))
            {
                if (pixels.Length > 1)
                    g.DrawLines(pen, pixels);
                for (int i = 0; i < points.Length; i++)
                {
                    Size size = style.Symbol.Size;
                    var box = new RectangleF(pixels[i].X - size.Width / 2f, pixels[i].Y - size.Height / 2f, size.Width, size.Height);
                    if (style.Symbol.Shape == ChartSymbolShape.Circle)
                    {
                        g.FillEllipse(fill, box);
                        g.DrawEllipse(outline, box);
                    }
                    else if (style.Symbol.Shape == ChartSymbolShape.Square)
                    {
                        g.FillRectangle(fill, box);
                        g.DrawRectangle(outline, box.X, box.Y, box.Width, box.Height);
                    }

                    if (style.DisplayText)
                    {
                        string text = string.Format(style.TextFormat ?? "{0}", points[i].YValues[0]);
                        SizeF textSize = g.MeasureString(text, font);
                        g.DrawString(text, font, fill, pixels[i].X - textSize.Width / 2, box.Top - textSize.Height);
                    }
                }
            }
        }
    }
}
