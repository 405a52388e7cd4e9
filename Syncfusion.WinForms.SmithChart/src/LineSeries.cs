using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using Syncfusion.WinForms.Core.Utils;
namespace Syncfusion.WinForms.SmithChart
{
	/// <summary>
	/// Specifies chart the series to be drawn
	/// </summary>
	public class LineSeries : ChartSeries
	{
		#region Fields
		/// <summary>
		/// dash style of the line
		/// </summary>
		private DashStyle dashStyle;

		/// <summary>
		/// Set Stroke Width Value
		/// </summary>
		private int strokeWidth = 2;
		#endregion Fields

		/// <summary>
		/// Gets or sets the Stroke width of the line series.
		/// </summary>
		[Description("Specifies the stroke width for line series.")]
		public int StrokeWidth
		{
			get
			{
				return this.strokeWidth;
			}

			set
			{
				if (this.strokeWidth != value)
				{
					this.strokeWidth = value;
					if (this.SmithChart != null)
					{
						this.SmithChart.RefreshArea();
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets the dash style the line series.
		/// </summary>
		[Description("Specifies the dash style for line series.")]
		public DashStyle DashStyle
		{
			get
			{
				return this.dashStyle;
			}

			set
			{
				if (this.dashStyle != value)
				{
					this.dashStyle = value;
					if (this.SmithChart != null)
					{
						this.SmithChart.RefreshArea();
					}
				}
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LineSeries" /> class.
		/// </summary>
		public LineSeries()
		{
		}

		/// <summary>
		/// Method to draw linear series
		/// </summary>
		/// <param name="graphics">graph object</param>
		internal void DrawLineSeries(Graphics graphics)
		{
			if (!this.Visible)
			{
				return;
			}

			int index = 0;
			PointF[] points = new PointF[this.PointsRegion.Count];

			for (int j = 0; j < points.Length; j++)
			{
				points[j] = this.PointsRegion[j].Point;
			}

			Color lineColor = Utils.GetSegmentColor(this, this.SmithChart.VisibleSeries.IndexOf(this));

			using (Pen p = new Pen(lineColor, (int)DpiAware.LogicalToDeviceUnits(this.StrokeWidth)))
			{
				if (points.Length > 1)
				{
					PointF startPoint = points[0];

					foreach (PointF point in points)
					{
						p.DashStyle = this.DashStyle;
						graphics.DrawLine(p, startPoint.X, startPoint.Y, point.X, point.Y);
						startPoint = point;
						index++;
						p.Color = Utils.GetSegmentColor(this, index);
					}
				}
			}
		}
	}
}
