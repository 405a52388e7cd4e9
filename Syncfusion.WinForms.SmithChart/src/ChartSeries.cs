using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using Syncfusion.WinForms.Core.Utils;
using System.Linq;
using System.Collections;
using System.Drawing.Drawing2D;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace Syncfusion.WinForms.SmithChart
{
	/// <summary>
	/// Specifies chart the series to be drawn
	/// </summary>
	public class ChartSeries
	{
		#region Fields
		/// <summary>
		/// to indicate marker visibility
		/// </summary>
		private bool markerVisible;

		/// <summary>
		/// Marker interior color
		/// </summary>
		private Color interior;

		/// <summary>
		/// Marker back color
		/// </summary>
		private Color markerBackColor;

		/// <summary>
		/// Marker type
		/// </summary>
		private MarkerType markertype;

		/// <summary>
		/// Indicates data label
		/// </summary>
		private DataLabel dataLabel;

		/// <summary>
		/// series legend text
		/// </summary>
		private string legendText;

		private Image markerImage;

		/// <summary>
		/// Stores data source
		/// </summary>
		private object dataSource;

		/// <summary>
		/// Stores X member
		/// </summary>
		private string resistanceMember;

		/// <summary>
		/// Stores Y member
		/// </summary>
		private string reactanceMember;

		/// <summary>
		/// Stores data source count
		/// </summary>
		private int dataCount;

		/// <summary>
		/// marker border color
		/// </summary>
		private Color markerBorderColor = Color.White;

		/// <summary>
		/// details to be shown when tooltip opens
		/// </summary>
		private string tooltipFormat = string.Empty;

		/// <summary>
		/// marker width
		/// </summary>
		private float markerWidth = 7.5f;

		/// <summary>
		/// markerHeight
		/// </summary>
		private float markerHeight = 7.5f;

		/// <summary>
		/// to indicate series visiblity
		/// </summary>
		private bool visible = true;

		/// <summary>
		/// visibility of legend
		/// </summary>
		private bool legendVisible = true;

		/// <summary>
		/// Value indicating whether to show tooltip or not.
		/// </summary>
		private bool toolTipVisible;

		/// <summary>
		/// Holds chart points.
		/// </summary>
		private ChartDataPointCollection points;
		#endregion Fields

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="ChartSeries" /> class.
		/// </summary>
		public ChartSeries()
		{
            this.IsSortData = true;
            this.PointsRegion = new List<PointRegion>();
            this.DataLabel = new DataLabel();
			this.ColorModel = new ChartColorModel();
			this.ColorModel.Palette = ChartColorPalette.None;
			this.DataLabel.Series = this;
		}
		#endregion Constructor

		#region Properties

		#region Public Properties

		/// <summary>
		/// Gets or sets the object that holds user defined data.
		/// </summary>
		/// <remarks>
		/// If you have anything to associate with a chart series, you can use the <see cref="Tag"/>.
		/// The Chart is not programmed to take any actions based on content of this property.
		/// </remarks>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object Tag { get; set; }

		/// <summary>
		/// Gets a ChartDataPointCollection object to manually define the X and Y values of the series data points.
		/// </summary>
		public ChartDataPointCollection Points
		{
			get
			{
				if (points == null)
				{
					points = new ChartDataPointCollection(this);
					points.CollectionChanged += Points_CollectionChanged;
				}

				return points;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether to show tooltip or not.
		/// </summary>
		[Description("Specifies the value indicating whether to show tooltip or not")]
		[DefaultValue(false)]
		public bool TooltipVisible
		{
			get
			{
				return this.toolTipVisible;
			}

			set
			{
				this.toolTipVisible = value;
			}
		}

		/// <summary>
		/// Gets or sets the tooltip format.
		/// </summary>
		/// <value>
		/// The tooltip format.
		/// </value>
		[Description("Specifies the format for tooltip")]
		public string TooltipFormat
		{
			get
			{
				return this.tooltipFormat;
			}

			set
			{
				if (!string.Equals(this.tooltipFormat, value))
				{
					this.tooltipFormat = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the data source.
		/// </summary>
		/// <value>
		/// The underlying data source.
		/// </value>
		/// <remarks>
		/// This property is used get or set the underlying data source.
		/// </remarks>
		[Browsable(false)]
		[DefaultValue(null)]
		[Description("Specifies the data source to generate series")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object DataSource
		{
			get
			{
				return this.dataSource;
			}

			set
			{
				if (Object.Equals(this.dataSource, value))
				{
					return;
				}

				this.OnDataSourceChanged(this.dataSource, value);
				this.dataSource = value;
				this.Redraw();
			}
		}

		/// <summary>
		///  Gets or sets the property path for R data member in data source.
		/// </summary>
		[Description("Specifies the property path for Resistance data in data source")]
		[DefaultValue(null)]
		public string ResistanceMember
		{
			get
			{
				return this.resistanceMember;
			}

			set
			{
				if (Object.Equals(this.resistanceMember, value))
				{
					return;
				}

				this.resistanceMember = value;
				this.Redraw();
			}
		}

		/// <summary>
		/// Gets or sets the property path for Y data member in data source.
		/// </summary>
		[Description("Specifies the property path for Reactance data in data source")]
		[DefaultValue(null)]
		public string ReactanceMember
		{
			get
			{
				return this.reactanceMember;
			}

			set
			{
				if (Object.Equals(this.reactanceMember, value))
				{
					return;
				}

				this.reactanceMember = value;
				this.Redraw();
			}
		}

		/// <summary>
		/// Gets or sets the visibility of the series
		/// </summary>
		[Description("Specifies the visibility of the series")]
		[DefaultValue(true)]
		public bool Visible
		{
			get
			{
				return this.visible;
			}

			set
			{
				if (value == this.visible)
				{
					return;
				}

				this.visible = value;
				this.Redraw();
			}
		}

		/// <summary>
		/// Gets or sets visibility of legends
		/// </summary>
		[DefaultValue(true)]
		[Description("Specifies the visibility of the legend for the corresponding series")]
		public bool LegendVisible
		{
			get
			{
				return this.legendVisible;
			}

			set
			{
				if (this.legendVisible != value)
				{
					this.legendVisible = value;
					if (this.SmithChart != null)
					{
						this.SmithChart.Legend.LegendLayout.OnUpdateVisibilityOnLegend(this);
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets the custom marker image.
		/// </summary>
		///  <value>
		/// The custom marker image.
		/// </value>

		[DefaultValue(null)]
		[Description("Specifies the image that is to be used as custom marker for series.")]
		public Image MarkerImage
		{
			get
			{
				return this.markerImage;
			}

			set
			{
				if (this.markerImage != value)
				{
					this.markerImage = value;
					this.Redraw();
				}
			}
		}

		/// <summary>
		/// Gets or sets the visibility of the marker
		/// </summary>
		[Description("Specifies the visibility of the data marker")]
		[DefaultValue(false)]
		public bool MarkerVisible
		{
			get
			{
				return this.markerVisible;
			}

			set
			{
				if (value != this.markerVisible)
				{
					this.markerVisible = value;
					this.Redraw();
				}
			}
		}

		/// <summary>
		/// Gets or sets the height for the data marker in a series
		/// </summary>
		[Description("Specifies the height for the data marker shapes")]
		[DefaultValue(typeof(float), "7.5f")]
		public float MarkerHeight
		{
			get
			{
				return this.markerHeight;
			}

			set
			{
				if (value != this.markerHeight)
				{
					this.markerHeight = value;
					this.Redraw();
				}
			}
		}

		/// <summary>
		/// Gets or sets the width for the data marker in a series
		/// </summary>
		[Description("Specifies the width for the data marker shapes")]
		[DefaultValue(typeof(float), "7.5f")]
		public float MarkerWidth
		{
			get
			{
				return this.markerWidth;
			}

			set
			{
				if (value != this.markerWidth)
				{
					this.markerWidth = value;
					this.Redraw();
				}
			}
		}

		/// <summary>
		/// Gets or sets the fill color for the data marker in a series
		/// </summary>
		[Description("Specifies the fill color for the data marker shapes")]
		public Color MarkerBackColor
		{
			get
			{
				return this.markerBackColor;
			}

			set
			{
				if (value != this.markerBackColor)
				{
					this.markerBackColor = value;
					this.Redraw();
				}
			}
		}

		/// <summary>
		/// Gets or sets the border color of marker
		/// </summary>
		[Description("Specifies the width for the data marker shapes")]
		[DefaultValue(typeof(Color), "White")]
		public Color MarkerBorderColor
		{
			get
			{
				return this.markerBorderColor;
			}

			set
			{
				if (value != this.markerBorderColor)
				{
					this.markerBorderColor = value;
					this.Redraw();
				}
			}
		}

		/// <summary>
		/// Gets or sets the marker type
		/// </summary>
		[Description("Specifies the type of data marker.")]
		[DefaultValue(default(MarkerType))]
		public MarkerType MarkerType
		{
			get
			{
				return this.markertype;
			}

			set
			{
				if (value != this.markertype)
				{
					this.markertype = value;
					this.Redraw();
				}
			}
		}

		/// <summary>
		/// Gets or sets the data label for chart series data points.
		/// </summary>
		[Description("Specifies the data label for chart series data points.")]
		public DataLabel DataLabel
		{
			get
			{
				return this.dataLabel;
			}

			set
			{
				if (value != this.dataLabel)
				{
					this.dataLabel = value;
					this.dataLabel.Series = this;
					this.Redraw();
				}
			}
		}

		/// <summary>
		/// Gets or sets the legend text of series
		/// </summary>
		[Description("Specifies the text for the corresponding legend item.")]
		[DefaultValue("")]
		public string LegendText
		{
			get
			{
				return this.legendText;
			}

			set
			{
				if (this.legendText != value)
				{
					this.legendText = value;
					this.Redraw();
				}
			}
		}

		/// <summary>
		/// Gets or sets the interior color of the chart series
		/// </summary>
		[Description("Specifies interior for chart series.")]
		public Color Interior
		{
			get
			{
				return this.interior;
			}

			set
			{
				if (value != this.interior)
				{
					this.interior = value;
					this.Redraw();
				}
			}
		}

		/// <summary>
		/// Gets or sets the color model of the chart series
		/// </summary>
		[Description("Specifies the color model for chart series.")]
		public ChartColorModel ColorModel { get; set; }

		/// <summary>
		/// Gets  data count of series
		/// </summary>
		public int DataCount
		{
			get
			{
				return this.dataCount;
			}
		}
		#endregion Public Properties

		#region Internal Properties

		/// <summary>
		/// Gets the default tooltip format.
		/// </summary>
		/// <value>
		/// The default tooltip format.
		/// </value>
		internal static string DefaulTooltipFormat
		{
			get
			{
				return SmithChartResourceWrapper.Resistance + " : {0}" + Environment.NewLine + SmithChartResourceWrapper.Reactance + " : {1}";
			}
		}

        /// <summary>
        /// Gets or sets a value indicating whether to show tooltip or not.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [tooltip visible]; otherwise, <c>false</c>.
        /// </value>
        internal bool IsTooltipVisible { get; set; }

        /// <summary>
        /// Gets or sets the calronex.
        /// </summary>
        /// <value>
        /// The calronex.
        /// </value>
        internal CalroNex SmithChart { get; set; }

		/// <summary>
		/// Gets or sets the points region.
		/// </summary>
		/// <value>
		/// The points region.
		/// </value>
		internal List<PointRegion> PointsRegion { get; set; }

		/// <summary>
		/// Gets or sets Resistance values
		/// </summary>
		/// <value>
		/// Resistance values
		/// </value>
		internal List<double> ResistanceValues { get; set; }

		/// <summary>
		/// Gets or sets Ractance values
		/// </summary>
		/// <value>
		/// Ractance values
		/// </value>
		internal List<double> ReactanceValues { get; set; }

		internal bool IsSortData { get; set; }

		/// <summary>
		/// Gets or sets actual data points in list
		/// </summary>
		internal List<object> ActualData { get; set; }
		#endregion Internal Properties

		#endregion Properties

		#region Methods

		#region Internal Methods

		/// <summary>
		/// Generates the points.
		/// </summary>
		internal void GeneratePoints()
		{
			this.dataCount = 0;
			this.ActualData = new List<object>();
			this.ResistanceValues = new List<double>();
			this.ReactanceValues = new List<double>();

			if (this.Points.Count > 0)
			{
				foreach (ChartPoint point in this.Points)
				{
					if (Utils.IsValidItemData(point.Resistance) && Utils.IsValidItemData(point.Reactance))
					{
						this.ResistanceValues.Add(point.Resistance);
						this.ReactanceValues.Add(point.Reactance);
						this.ActualData.Add(point);
						dataCount++;
					}
				}
			}
			else if (this.DataSource is IEnumerable && !string.IsNullOrEmpty(this.ResistanceMember) && !string.IsNullOrEmpty(this.ReactanceMember))
			{
				var source = (this.DataSource as IEnumerable).GetEnumerator();
				if (source.MoveNext())
				{
				
					var xProperty = Utils.GetPropertyInfo(source.Current, this.ResistanceMember);
                    var accessorX = default(IPropertyAccessor);
                    if (xProperty != null)
                    {
                        accessorX = FastReflectionCaches.PropertyAccessorCache.Get(xProperty);
                    }

                    if (accessorX == null)
                    {
                        return;
                    }

                    var methodX = accessorX.GetMethod;

					//// return from the current method when the x value of the first item in the data source is an array.
					if (methodX.Invoke(source.Current) != null && methodX.Invoke(source.Current).GetType().IsArray)
					{
						return;
					}

					var yProperty = Utils.GetPropertyInfo(source.Current, this.ReactanceMember);
                    var accessorY = default(IPropertyAccessor);
                    if (yProperty != null)
                    {
                        accessorY = FastReflectionCaches.PropertyAccessorCache.Get(yProperty);
                    }

                    if (accessorY == null)
                    {
                        return;
                    }

                    var methodY = accessorY.GetMethod;

					do
					{
						object xValue = methodX.Invoke(source.Current);
						object yValue = methodY.Invoke(source.Current);

						if (Utils.IsValidItemData(xValue) && Utils.IsValidItemData(yValue))
						{
							this.ResistanceValues.Add(Math.Abs(Convert.ToDouble(xValue)));
							this.ReactanceValues.Add(Convert.ToDouble(yValue));
							this.ActualData.Add(source.Current);
							this.dataCount++;
						}
					}
					while (source.MoveNext());

                    if (this.IsSortData)
                    {
                        this.SortActualPoints();
                    }
                }
			}
		}

		/// <summary>
		/// Method to update markers
		/// </summary>
		/// <param name="g">g object</param>
		internal void UpdateMarker(Graphics g)
		{
			float ph = Syncfusion.WinForms.Core.Utils.DpiAware.LogicalToDeviceUnits(this.MarkerHeight);
			float pw = Syncfusion.WinForms.Core.Utils.DpiAware.LogicalToDeviceUnits(this.MarkerWidth);

			for (int j = 0; j < this.PointsRegion.Count; j++)
			{
				Color markerInteriorColor = this.MarkerBackColor != Color.Empty ? this.MarkerBackColor : Utils.GetSegmentColor(this, j);
				using (SolidBrush markerInterior = new SolidBrush(markerInteriorColor))
				{
					Color stroke = this.MarkerBorderColor != Color.Empty ? this.MarkerBorderColor : Utils.GetSegmentColor(this, j);

					PointF startPointF = this.PointsRegion[j].Point;

					RectangleF marker = new RectangleF(startPointF.X - (pw / 2), startPointF.Y - (ph / 2), pw, ph);

					this.DrawMarker(g, marker, stroke, markerInterior, startPointF);
				}
			}
		}

		/// <summary>
		/// Convert Resistance and reactance values to point
		/// </summary>
		internal void ValueToPoint()
		{
			this.PointsRegion.Clear();

			for (int j = 0; j < this.DataCount; j++)
			{
				this.PointsRegion.Add(this.CalculateScreenCoordinate(this.ResistanceValues[j], this.ReactanceValues[j]));
			}
		}
		#endregion Internal Methods

		#region Private Methods

		/// <summary>
		/// Rises when charts points collection changed.
		/// </summary>
		/// <param name="sender">Object Sender.</param>
		/// <param name="e">CollectionChangedEventArgs.</param>
		private void Points_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			this.Redraw();
		}

		/// <summary>
		/// Called when [data source changed].
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		private void OnDataSourceChanged(object oldValue, object newValue)
		{
			INotifyCollectionChanged collection = oldValue as INotifyCollectionChanged;

			if (collection != null)
			{
				collection.CollectionChanged -= this.OnDataCollectionChanged;
			}

			collection = newValue as INotifyCollectionChanged;

			if (collection != null)
			{
				collection.CollectionChanged += this.OnDataCollectionChanged;
			}
		}

		/// <summary>
		/// Called when [data collection changed].
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="NotifyCollectionChangedEventArgs"/> instance containing the event data.</param>
		private void OnDataCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			this.Redraw();
		}

        /// <summary>
        /// Sorts the points and its associated data values.
        /// </summary>
        private void SortActualPoints()
        {
            this.GetTuple(this.ResistanceValues);
            this.SortActualData();
        }

        /// <summary>
        /// Gets tuple from values and internal list.
        /// </summary>
        /// <param name="xValues">The values.</param>
        private void GetTuple(List<double> xValues)
        {
            var tuple = new List<Tuple<double, double>>();
            var yValues = this.ReactanceValues;
            for (int i = 0; i < this.dataCount; i++)
            {
                tuple.Add(System.Tuple.Create(xValues[i], yValues[i]));
            }

            if (tuple.Count > 0)
            {
                this.Sort<double, double>(tuple);
            }
        }

        /// <summary>
        /// Sorts the specified list.
        /// </summary>
        /// <typeparam name="T">The type of the first value.</typeparam>
        /// <typeparam name="T1">The type of the second value.</typeparam>
        /// <param name="list">The list.</param>
        private void Sort<T, T1>(List<Tuple<double, double>> list) where T : IComparable<T> where T1 : IComparable<T1>
        {
            list.Sort((t1, t2) => t1.Item1.CompareTo(t2.Item1));
            this.ActualSort<T, T1>(list);
        }

        /// <summary>
        /// Gets actual varaibles from the tuple list
        /// </summary>
        /// <typeparam name="T">The type of the first value.</typeparam>
        /// <typeparam name="T1">The type of the second value.</typeparam>
        /// <param name="list">The list.</param>
        private void ActualSort<T, T1>(List<Tuple<double, double>> list)
        {
            this.ResistanceValues = list.Select(x => x.Item1).ToList();
            if (this.ReactanceValues != null)
            {
                 var yValues = this.ReactanceValues;
                 var index = 0;
                 foreach (var item in list)
                 {
                     yValues[index] = item.Item2;
                     index++;
                 }
            }
        }

        /// <summary>
        /// Sorts the sort actual data points based on the XPoints in sorted order.
        /// </summary>
        private void SortActualData()
        {
            if (this.DataSource != null)
            {
                IEnumerable sourceList = this.ActualData;
                var tempActualData = this.ActualData.ToList();
                var used = new bool[this.ResistanceValues.Count];
                foreach (object point in sourceList)
                {
                    var temppoint = point;
                    temppoint = Utils.ReflectedObject(temppoint, this.ResistanceMember);
                    var tempY = Utils.ReflectedObject(point, this.ReactanceMember);
                    var xValues = this.ResistanceValues;
                    for (int i = 0; i < xValues.Count; ++i)
                    {
                        if (temppoint != null)
                        {
                            if (!used[i] && xValues[i].Equals(Math.Abs(Convert.ToDouble(temppoint))) && this.ReactanceValues[i].Equals(Convert.ToDouble(tempY)))
                            {
                                used[i] = true;
                                tempActualData.RemoveAt(i);
                                tempActualData.Insert(i, point);
                                break;
                            }
                        }
                    }
                }

                this.ActualData = tempActualData;
            }
        }

		/// <summary>
		///  Method to draw the marker in the corresponding series
		/// </summary>
		/// <param name="g">graphics object</param>
		/// <param name="rect">Rectangle to fit the data marker</param>
		/// <param name="stroke">Stroke color</param>
		/// <param name="markerInterior">Interior color of the data marker</param>
		/// <param name="point">point of the shape</param>
		private void DrawMarker(Graphics g, RectangleF rect, Color stroke, SolidBrush markerInterior, PointF point)
		{
			float height = rect.Height;
			float width = rect.Width;
			int strokeWidth = 3;
			var index = this.MarkerType;
			switch (index)
			{
				case MarkerType.Circle:
					using (Pen p = new Pen(stroke, strokeWidth))
					{
						g.DrawEllipse(p, rect);
						g.FillEllipse(markerInterior, rect);
					}

					break;
				case MarkerType.Cross:
					using (Pen p = new Pen(markerInterior, strokeWidth))
					{
						g.DrawLine(p, rect.Left, rect.Top, rect.Right, rect.Bottom);
						g.DrawLine(p, rect.Right, rect.Top, rect.Left, rect.Bottom);
					}

					break;
				case MarkerType.Diamond:
					using (Matrix translateMatrix = new Matrix())
					{
						translateMatrix.RotateAt(45, new PointF(rect.Left + (rect.Width / 2), rect.Top + (rect.Height / 2)));
						g.Transform = translateMatrix;
						using (Pen p = new Pen(stroke, strokeWidth))
						{
							g.DrawRectangle(p, rect.X, rect.Y, rect.Width, rect.Height);
						}

						g.FillRectangle(markerInterior, rect);
						g.ResetTransform();
					}

					break;
				case MarkerType.Pentagon:
					using (GraphicsPath p = new GraphicsPath())
					{
						PointF[] pentagonPoints = new PointF[5]
						{
							new PointF(rect.X + ((float)rect.Width / 5), rect.Y), new PointF(rect.X + rect.Width - ((float)rect.Width / 5), rect.Y),
							new PointF(rect.Right, rect.Y + ((float)rect.Height * 0.6f)), new PointF(rect.X + ((float)rect.Width / 2), rect.Bottom),
							new PointF(rect.X, rect.Y + ((float)rect.Height * 0.6f))
						};
						p.AddLines(pentagonPoints);
						p.CloseAllFigures();
						using (Pen pen = new Pen(stroke, strokeWidth))
						{
							g.DrawPath(pen, p);
						}

						g.FillPath(markerInterior, p);
					}

					break;
				case MarkerType.Plus:
					using (Pen p = new Pen(markerInterior, strokeWidth))
					{
						g.DrawLine(p, point.X, rect.Top, point.X, rect.Bottom);
						g.DrawLine(p, rect.Left, point.Y, rect.Right, point.Y);
					}

					break;
				case MarkerType.Rectangle:
					using (Pen p = new Pen(stroke, strokeWidth))
					{
						g.DrawRectangle(p, rect.X, rect.Y, rect.Width, rect.Height);
						g.FillRectangle(markerInterior, rect);
					}

					break;
				case MarkerType.Triangle:
					PointF top = new PointF(point.X, point.Y - (height / 2));
					PointF left = new PointF(point.X - (width / 2), point.Y + (height / 2));
					PointF right = new PointF(point.X + (width / 2), point.Y + (height / 2));
					PointF[] points = new PointF[] { top, left, right };

					using (Pen p = new Pen(stroke, strokeWidth))
					{
						g.DrawPolygon(p, points);
					}

					g.FillPolygon(markerInterior, points);
					break;

				case MarkerType.Image:
					if (this.MarkerImage != null)
					{
						g.DrawImage(this.MarkerImage, rect);
					}

					break;
			}

			return;
		}

		/// <summary>
		/// Renders the SmithChart.
		/// </summary>
		private void Redraw()
		{
			if (this.SmithChart != null)
			{
				this.SmithChart.RefreshArea();
			}
		}

		/// <summary>
		/// Method to convert Resistance and  Reactance value to PointF
		/// </summary>
		/// <param name="x">Resistance Value</param>
		/// <param name="y">Reactance Value</param>
		/// <returns>Points collection</returns>
		private PointRegion CalculateScreenCoordinate(double x, double y)
		{
			PointRegion pointRegion = new PointRegion() { X = x, Y = y };
			PointF screenCenter = new PointF((this.SmithChart.CircleLeftX + this.SmithChart.AreaRadius), (this.SmithChart.CircleTopY + this.SmithChart.AreaRadius));

			RenderingMode mode = this.SmithChart.RightToLeft == RightToLeft.Yes ? this.SmithChart.InternalRenderingType : this.SmithChart.RenderingMode;

			bool isRightToLeft = mode == RenderingMode.Impedance;
			float drawingAreaDiameter = this.SmithChart.AreaRadius * 2;

			float resturnedX = (float)Math.Round(x, 3);
			float returnedY = (float)Math.Round(y, 3);

			// Step 1: Calculate the zero resistance circle points
			PointF centerPointForP1andP2 = new PointF(screenCenter.X + (isRightToLeft ? this.SmithChart.AreaRadius : -this.SmithChart.AreaRadius), screenCenter.Y);

			float circle1X = screenCenter.Y;
			float circle2Y = centerPointForP1andP2.X; //// this point will have same Y value of circle1 ponits

			float circle1D = drawingAreaDiameter * (1 / (resturnedX + 1)) / 2;

			//// Step 2: Calculate negative resistance circle

			float circle2R = Math.Abs((1 / returnedY) * (drawingAreaDiameter / 2));

			float circle2X;
			float resultantY;

			if (isRightToLeft)
			{
				resultantY = returnedY > 0 ? screenCenter.Y - circle2R : screenCenter.Y + circle2R;
				circle2X = this.SmithChart.CircleLeftX + drawingAreaDiameter - circle1D;
			}
			else
			{
				resultantY = returnedY < 0 ? screenCenter.Y - circle2R : screenCenter.Y + circle2R;
				circle2X = this.SmithChart.CircleLeftX + circle1D;
			}

			PointF point = Utils.IntersectingCirclePoints(circle2Y, resultantY, circle2R, circle2X, circle1X, circle1D, isRightToLeft);

			//// check for nan and infinity point hardcode as this point is not calculated.and speacially for posiive reactance
			if (Math.Abs(returnedY) < double.Epsilon)
			{
				point.X = isRightToLeft ? circle2X - circle1D : circle2X + circle1D;
				point.Y = (float)screenCenter.Y;
			}

			pointRegion.Point = point;

			return pointRegion;
		}
		#endregion Private Methods

		#endregion Methods
	}

	/// <summary>
	/// Stores screen coordinate in pointrefions
	/// </summary>
	public class PointRegion
	{
		/// <summary>
		/// Gets or sets X value
		/// </summary>
		public double X { get; set; }

		/// <summary>
		/// Gets or sets Y value
		/// </summary>
		public double Y { get; set; }

		/// <summary>
		/// Gets or sets screen coordinate point
		/// </summary>
		public PointF Point { get; set; }
	}

	/// <summary>
	/// Specifies the individual point of series.
	/// </summary>
	public class ChartPoint
	{
		#region Fields
		/// <summary>
		/// Stores X value.
		/// </summary>
		private double resistanceValue;

		/// <summary>
		/// Stores Y value.
		/// </summary>
		private double reactanceValue;
		#endregion Fields

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="ChartPoint"/> class.
		/// </summary>
		public ChartPoint()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ChartPoint"/> class.
		/// </summary>
		/// <param name="x">X value.</param>
		/// <param name="y">Y value.</param>
		public ChartPoint(double x, double y)
		{
			this.SetValues(x, y);
		}
		#endregion Constructor

		#region Public Methods
		/// <summary>
		/// Gets or sets resistance value.
		/// </summary>
		public double Resistance
		{
			get
			{
				return this.resistanceValue;
			}

			set
			{
				this.resistanceValue = value;
			}
		}

		/// <summary>
		/// Gets or sets reactance value.
		/// </summary>
		public double Reactance
		{
			get
			{
				return this.reactanceValue;
			}

			set
			{
				this.reactanceValue = value;
			}
		}
		#endregion Public Methods

		#region Private Methods
		/// <summary>
		/// Set Resistance and reactance value.
		/// </summary>
		/// <param name="x">Resistance value.</param>
		/// <param name="y">Reactance value.</param>
		private void SetValues(double x, double y)
		{
			this.resistanceValue = Math.Abs(x);
			this.reactanceValue = y;
		}
		#endregion Private Methods
	}

	/// <summary>
	/// Specifies chart series point collection.
	/// </summary>
	[ComVisible(false)]
	public class ChartDataPointCollection : System.Collections.ObjectModel.ObservableCollection<ChartPoint>
	{
		#region Fields
		/// <summary>
		/// Chart series.
		/// </summary>
		private ChartSeries series;
		#endregion Fields

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="ChartDataPointCollection"/> class.
		/// </summary>
		/// <param name="chartSeries">Chart series.</param>
		public ChartDataPointCollection(ChartSeries chartSeries)
		{
			this.series = chartSeries;
		}
		#endregion Constructor

		#region Public Methods
		/// <summary>
		/// Add points with x value and y value.
		/// </summary>
		/// <param name="xValue">X value.</param>
		/// <param name="yValue">Y value.</param>
		public void Add(double xValue, double yValue)
		{
			this.Add(new ChartPoint(xValue, yValue));
		}

		/// <summary>
		/// Set Resistance value for the point at specified index.
		/// </summary>
		/// <param name="index">Points index.</param>
		/// <param name="xValue">Resistance value.</param>
		public void SetX(int index, double xValue)
		{
			this.SetItem(index, new ChartPoint(xValue, this.series.Points[index].Reactance));
		}

		/// <summary>
		/// Set Reactance value for the point at specified index.
		/// </summary>
		/// <param name="index">Points index.</param>
		/// <param name="yValue">Reactance value.</param>
		public void SetY(int index, double yValue)
		{
			this.SetItem(index, new ChartPoint(this.series.Points[index].Resistance, yValue));
		}
		#endregion Public Methods
	}
    
    /// <summary>
    /// Represents the class that provides data for the tooltip opening event of Smith Chart.
    /// </summary>
    public class TooltipOpeningEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the tooltip text.
        /// </summary>
        /// <value>The text.</value>
        public string Text { get; set; }

        /// <summary>
        /// Gets the index of the series.
        /// </summary>
        /// <value>
        /// The index of the series.
        /// </value>
        public double SeriesIndex { get; internal set; }

        /// <summary>
        /// Gets the index of the point.
        /// </summary>
        /// <value>
        /// The index of the point.
        /// </value>
        public double PointIndex { get; internal set; }

        /// <summary>
        /// Gets the data.
        /// </summary>
        /// <value>
        /// The data.
        /// </value>
        public object Data { get; internal set; }

        /// <summary>
        /// Gets or sets the tooltip style.
        /// </summary>
        /// <value>
        /// The style.
        /// </value>
        public TooltipOptions Style { get; set; }
    }

}
