/*
 * Edits a curve of output level against operating hours, both in a grid and by dragging points on
 * a Syncfusion line chart. The grid and the chart's single series are kept in step by row index
 * over the "CLO" table in dsSource. The caller fills dsSource, dec_AOC and str_type_CLO before the
 * form loads. Load builds the series from the table, styles the axes from the min/max/step fields
 * and binds the grid. Grid edits and drags are checked against neighbouring points and axis
 * limits, then written to both table and chart, and Calculate_mA derives the third column for
 * EVDARIA.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Licensing;
using Syncfusion.Windows.Forms.Chart;

namespace Lettore_NFC
{
	public partial class frmCLO3 : Form
	{
		#region Fields

		/// <summary>
		/// True between a mouse-down on a data point and the following mouse-up; while it is set,
		/// mouse moves rewrite that point.
		/// </summary>
		bool isDragging;
		
		/// <summary>
		/// Region captured on mouse-down. Its PointIndex is the table row and chart point that
		/// NewXValue and NewYValue write, so it must be set whenever isDragging is true. It is
		/// nulled after the drag.
		/// </summary>
		ChartRegion currentRegion;
		Point selectedDataPoint;
		/// <summary>
		/// Must contain a table named "CLO" whose first two columns, OperationTime and OutputLevel,
		/// hold doubles. The unboxing casts below throw on any other type. Calculate_mA writes the
		/// third column.
		/// </summary>
		public DataSet dsSource = new DataSet();
		public DataTable _tblSource;
		/// <summary>
		/// Number of rows the preset buttons generate and the post-drag pass walks; the table must
		/// hold at least this many rows.
		/// </summary>
		public int numcaselle = 20;
		/// <summary>
		/// Total current used by Calculate_mA for the last row; zero or negative skips the
		/// calculation.
		/// </summary>
		public decimal dec_AOC;
		/// <summary>
		/// Shared by the grid and the handlers, which read the table back through its DataSource.
		/// </summary>
		BindingSource source = new BindingSource();
		/// <summary>
		/// The six axis fields feed MinMaxInfo in ApplyChartStyles, and the X and Y maxima also
		/// bound drags and edits, so changes show only after ApplyChartStyles runs again.
		/// </summary>
		public double minYCLO=101;
		public double MaxYCLO=130;
		public double StepYCLO=2;
		public double minXCLO = 5000;
		public double MaxXCLO = 100000;
		public double StepXCLO = 2000;
		/// <summary>
		/// Selects the "EVDARIA" or "Philips" branches; any other value makes the preset buttons
		/// and Calculate_mA do nothing.
		/// </summary>
		public string str_type_CLO = "EVDARIA";
		#endregion
		
		public frmCLO3()
		{
			 // Registers the Syncfusion licence before InitializeComponent creates the chart
			 // control.
			 SyncfusionLicenseProvider.RegisterLicense("YOUR-SYNCFUSION-LICENSE-KEY");
			InitializeComponent();
		}
		/// <summary>
		/// Wraps SetTableDatasource and reports any exception in a message box.
		/// </summary>
		private void SetCLOSource()
		{
			try
			{
				SetTableDatasource();
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}

		}

		/// <summary>
		/// Binds the grid to the "CLO" table through the shared BindingSource, so grid edits land
		/// directly in dsSource.
		/// </summary>
		void SetTableDatasource()
		{
			try
			{
				this.source.DataSource = this.dsSource.Tables["CLO"];
				this.dataGridView2.DataSource = this.source;
				try{
				// For EVDARIA the mA column is filled by Calculate_mA, so it is locked; if the
				// column is absent, the exception is ignored.
				if(str_type_CLO=="EVDARIA")
				{	
				this.dataGridView2.Columns["mA"].ReadOnly = true;
				}
				}catch{
				}

			  }
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
	
		
														  
		#region Chart Initialization and Data

		/// <summary>
		/// Creates and initializes the data for the chart 
		/// </summary>
		protected void InitializeChartData()
		{
			// Adds one point per row in row order, so point i always mirrors row i; the drag and
			// edit handlers depend on this.
			ChartSeries ser = new ChartSeries("CLO", ChartSeriesType.Line);
			ser.Text = ser.Name;
			_tblSource = dsSource.Tables["CLO"];
			
			for (int i = 0; i < _tblSource.Rows.Count; i++)
			{
				double xVal = (double)_tblSource.Rows[i]["OperationTime"];
				double yVal = (double)_tblSource.Rows[i]["OutputLevel"];
				ser.Points.Add(xVal,yVal);

			}
		  
			chartControl1.Series.Add(ser);
			ser.Style.Border.Color = Color.Transparent;
		}

		#endregion
		
		#region MousedownupMousemove
		void frmCLO3_Load(object sender, EventArgs e)
		{
						chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
						chartControl1.Series.Clear();
						
			
						
						chartControl1.Refresh();
						
						InitializeChartData();
						chartControl1.Series[0].Type = (ChartSeriesType)Enum.Parse(typeof(ChartSeriesType), "Line", true);
						ApplyChartStyles(chartControl1);
						chartControl1.Refresh();
						this.SetTableDatasource();
		}
		/// <summary>
		/// Must run after InitializeChartData, because it styles Series[0]. Fixed range types make
		/// the axes use the field values instead of scaling to the data.
		/// </summary>
		void ApplyChartStyles(ChartControl chart)
		{
			chart.Skins = Skins.Office2016White;
			chart.BorderAppearance.SkinStyle = ChartBorderSkinStyle.Default;
			chart.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			chart.ChartArea.PrimaryXAxis.HidePartialLabels = true;
			chart.ElementsSpacing = 0;
			
			chart.PrimaryYAxis.RangeType=ChartAxisRangeType.Set;
			chart.PrimaryXAxis.RangeType=ChartAxisRangeType.Set;
			chart.Series[0].Style.Symbol.Shape = ChartSymbolShape.Circle;
			chart.Series[0].Style.Symbol.Size = new Size(8, 8);
			chart.Series[0].Style.DisplayText = true;
			chart.Series[0].Style.TextFormat = "{0}";
			chart.Series[0].Style.TextOrientation=ChartTextOrientation.Horizontal;
			chart.Series[0].Style.Border.Width = 2;    
			
			chart.PrimaryYAxis.Range = new MinMaxInfo(minYCLO, MaxYCLO, StepYCLO);
			chart.PrimaryXAxis.Range = new MinMaxInfo(minXCLO, MaxXCLO, StepXCLO);
				
			chart.Text= "CLO ";
			chart.PrimaryYAxis.Title = "OutputLevel (%)";
			chart.PrimaryXAxis.Title = "OperationTime (hours)";
			chart.ShowLegend = false;
			
			
		}
		/// <summary>
		/// Validates the edited cell and copies the result into the chart point with the same
		/// index, then recomputes the derived column.
		/// </summary>
		void DataGridView2CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				DataTable tbl = (DataTable)source.DataSource;
				// Column 0 is operation time; any other column index falls through to the
				// output-level rules.
				if(e.ColumnIndex==0)
				{
					// Negative values in both columns are clamped to 0, but only when a time cell
					// is edited.
					if((double)tbl.Rows[e.RowIndex][0] < 0)
					{
						tbl.Rows[e.RowIndex][0]=0;
					}
						if((double)tbl.Rows[e.RowIndex][1] < 0)
					{
						tbl.Rows[e.RowIndex][1]=0;
					}
					// A time may not be earlier than the previous row's; this check applies from
					// the third row on.
					if(e.RowIndex>1)
					{
						if((double)tbl.Rows[e.RowIndex]["OperationTime"] < (double)tbl.Rows[e.RowIndex-1]["OperationTime"])
							tbl.Rows[e.RowIndex]["OperationTime"]=(double)tbl.Rows[e.RowIndex-1]["OperationTime"];
					}
					double dbl_Old =chartControl1.Series[0].Points[e.RowIndex].X;
					
						
					// Snaps down to whole thousands: 12345 becomes 12, then 12000.
					tbl.Rows[e.RowIndex]["OperationTime"] = Convert.ToInt32(Convert.ToInt32(tbl.Rows[e.RowIndex]["OperationTime"]) / 1000) * 1000;
					double dbl = Convert.ToInt32(Convert.ToInt32(tbl.Rows[e.RowIndex]["OperationTime"]) / 1000) * 1000;
					// The allowed window is bounded by the neighbouring rows' times, or by the
					// axis limits for the first two and last two rows.
					double minx=minXCLO;
				double maxx=MaxXCLO;
				if (e.RowIndex>1)
					minx=(double)tbl.Rows[e.RowIndex-1]["OperationTime"];
				if (e.RowIndex<(tbl.Rows.Count-2))
					maxx=(double)tbl.Rows[e.RowIndex+1]["OperationTime"];

				if(dbl < minx || dbl>maxx)
				{
					MessageBox.Show("Cannot drag outside chart bounds","Alert", MessageBoxButtons.OK,
						MessageBoxIcon.Warning);
					// Out of range, the row falls back to the lower bound while the chart point
					// keeps its old X, so table and chart differ until the next rebuild.
					tbl.Rows[e.RowIndex]["OperationTime"] = minx;
				}
                else
				{
					chartControl1.Series[0].Points[e.RowIndex].X=dbl;
				}
				
				}
				else
				{
					if(str_type_CLO=="EVDARIA")
					{
					double dbl_Old =chartControl1.Series[0].Points[e.RowIndex].YValues[0];
					
					// EVDARIA levels keep one decimal, so 105.46 becomes 105.5; Philips levels
					// below are rounded to whole numbers.
					tbl.Rows[e.RowIndex]["OutputLevel"] = Math.Round((double)tbl.Rows[e.RowIndex]["OutputLevel"],1);
					double dbl = Math.Round((double)tbl.Rows[e.RowIndex]["OutputLevel"],1);
					
					if(dbl<0 || dbl>MaxYCLO)
					{
						MessageBox.Show("Invalid data","Alert", MessageBoxButtons.OK,
								MessageBoxIcon.Warning);
						// Levels outside 0 to MaxYCLO are reset to 0 in the table only; the chart
						// point is not changed.
						tbl.Rows[e.RowIndex]["OutputLevel"] = 0;
					}
					else
					{
						chartControl1.Series[0].Points[e.RowIndex].YValues[0]=dbl;
					}
					}
					if(str_type_CLO=="Philips")
					{
					double dbl_Old =chartControl1.Series[0].Points[e.RowIndex].YValues[0];
					tbl.Rows[e.RowIndex]["OutputLevel"] = Math.Round((double)tbl.Rows[e.RowIndex]["OutputLevel"],0);
					double dbl = Math.Round((double)tbl.Rows[e.RowIndex]["OutputLevel"],0);
					
					if(dbl<0 || dbl>MaxYCLO)
					{
						MessageBox.Show("Invalid data","Alert", MessageBoxButtons.OK,
								MessageBoxIcon.Warning);
						tbl.Rows[e.RowIndex]["OutputLevel"] = 0;
					}
					else
					{
						chartControl1.Series[0].Points[e.RowIndex].YValues[0]=dbl;
					}
					
					}
				}
				
				Calculate_mA();
				chartControl1.Series[0].Style.DisplayText = false;
				chartControl1.Series[0].Style.DisplayText = true;
				chartControl1.Refresh();
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		//This code triggers when mouse is released .End Drag handling
		void ChartControl1ChartRegionMouseUp(object sender, ChartRegionMouseEventArgs e)	
		{
			this.Cursor = Cursors.Default;
			if(isDragging)
			{
				
			// Converts the release pixel to data values. Y is floored; X is rounded to the nearest
			// thousand by Convert.ToInt32, so 12600 becomes 13 and then 13000.
			double dbl = Math.Floor(chartControl1.ChartArea.GetValueByPoint(e.Point).YValues[0]);
			double dblx = Math.Floor(Convert.ToDouble(Convert.ToInt32(chartControl1.ChartArea.GetValueByPoint(e.Point).X / 1000)  * 1000));
			double minx=minXCLO,
			maxx=MaxXCLO;
						
			if (currentRegion.PointIndex>1)
				minx=chartControl1.Series[0].Points[currentRegion.PointIndex-1].X;
			if (currentRegion.PointIndex<chartControl1.Series[0].Points.Count-2)
				maxx=chartControl1.Series[0].Points[currentRegion.PointIndex+1].X;
				
				// Unlike the grid rules, the level must stay strictly below MaxYCLO.
				if(dbl<0 || dbl>=MaxYCLO || dblx<minx || dblx>(maxx))
				{
					MessageBox.Show("Cannot drag outside chart bounds","Alert", MessageBoxButtons.OK,
						MessageBoxIcon.Warning);
				}
                else
				{
					NewYValue(dbl);
					NewXValue(dblx);
				}
				
				// Clears the drag state so later mouse moves do nothing.
				isDragging = false;
				currentRegion = null;
				selectedDataPoint.Y = 0;
				selectedDataPoint.X=0;
				chartControl1.Redraw(true);
			}
			chartControl1.Series[0].Style.TextFormat = "{0}";
			chartControl1.Refresh();
			if(this.str_type_CLO=="EVDARIA")
				{
				// Walks adjacent pairs, floors each time to thousands and forces strict increase.
				// For example, rows 5000/110 followed by 5000/108 become 5000/110 and 6000/111.
				for(int iRow = 0; iRow < numcaselle-1; iRow++)
				{
					DataRow row1 = _tblSource.Rows[iRow];
					DataRow row2 = _tblSource.Rows[iRow+1];
					
					if(Convert.ToDecimal(row1["OperationTime"]) % 1000 !=0)
						row1["OperationTime"] = Convert.ToDecimal(row1["OperationTime"]) - (Convert.ToDecimal(row1["OperationTime"]) % 1000);
					decimal dec_x = Convert.ToDecimal(row1["OperationTime"]) + 1000;
					if(Convert.ToDecimal(row2["OperationTime"]) <= Convert.ToDecimal(row1["OperationTime"]))
						row2["OperationTime"] = dec_x;
					
					
					decimal dec_y = Convert.ToDecimal(row1["OutputLevel"]) + 1;
					if(Convert.ToDecimal(row2["OutputLevel"]) <= Convert.ToDecimal(row1["OutputLevel"]))
						row2["OutputLevel"] = dec_y;
					
				}
				// Commits the corrected rows, so their RowState returns to Unchanged.
				_tblSource.AcceptChanges();
				
				DataRow row3 = _tblSource.Rows[0];
				DataRow row4 = _tblSource.Rows[numcaselle-1];
				
				// Axis limits follow the curve. With the default rows, 1000/101 through 20000/120,
				// X spans 1000 to 21000 and Y spans 101 to 121.
				minXCLO = Convert.ToDouble(row3["OperationTime"]);
				MaxXCLO = Convert.ToDouble(Convert.ToDecimal(row4["OperationTime"]) + 1000);
				minYCLO = Convert.ToDouble(row3["OutputLevel"]);
				MaxYCLO = Convert.ToDouble(Convert.ToDecimal(row4["OutputLevel"]) + 1);
				Calculate_mA();
				chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
				// The series is rebuilt from the corrected table because the pass above changed
				// rows without touching the chart points.
				chartControl1.Series.Clear();
				
				InitializeChartData();
				ApplyChartStyles(chartControl1);
				chartControl1.Refresh();
				this.SetTableDatasource();
				}
		}

		/// <summary>
		/// Starts a drag only when the press hits a data point; a press elsewhere leaves isDragging
		/// unchanged.
		/// </summary>
		void ChartControl1ChartRegionMouseDown (object sender, ChartRegionMouseEventArgs e)
		{
			selectedDataPoint=new Point();
			if (e.Region.Type == ChartRegionType.DataPoint)
			{
				selectedDataPoint = e.Point;
				this.Cursor = Cursors.SizeAll;
				isDragging = true;
				currentRegion = e.Region;
			}
		}

		//Update x of the point
		void NewXValue (double newX)
		{
			// Writes the chart point and its table row together and repaints the grid; it needs
			// currentRegion to be set.
			int index = currentRegion.PointIndex;
			chartControl1.Series[0].Points[index].X = newX;
			((DataTable)source.DataSource).Rows[index]["OperationTime"] = newX;
			dataGridView2.Refresh();
		}

		//change y of the point.
		void NewYValue (double newY)
		{
			
			int index = currentRegion.PointIndex;
			chartControl1.Series[0].Points[index].YValues[0] = newY;
			((DataTable)source.DataSource).Rows[index]["OutputLevel"]	= newY;
			dataGridView2.Refresh();
		}
		#endregion
		void CmbChartTypeSelectedIndexChanged(object sender, EventArgs e)
		{
			chartControl1.Series.Clear();
				InitializeChartData();
				chartControl1.Series[0].Type = (ChartSeriesType)Enum.Parse(typeof(ChartSeriesType), "Line", true);
				
				ApplyChartStyles(chartControl1);
				chartControl1.Refresh();
			
		}
		void CmbSourceTypeSelectedIndexChanged(object sender, EventArgs e)
		{	try{	
			
				chartControl1.Series.Clear();
				
					InitializeChartData();
				
				
				
				ApplyChartStyles(chartControl1);
				chartControl1.Refresh();
			
				this.SetTableDatasource();
				
			}catch(Exception ex)
			{

				MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
	
		}

		/// <summary>
		/// Updates the dragged point live with the same snapping and bounds as mouse-up. Positions
		/// that fail the check are skipped without a message.
		/// </summary>
		void ChartControl1ChartRegionMouseMove(object sender, ChartRegionMouseEventArgs e)
		{
			if (isDragging)
			{
				Console.WriteLine("newx=" + e.Point.X.ToString() + " Newy =" + e.Point.Y.ToString());

				double dbl = Math.Floor(chartControl1.ChartArea.GetValueByPoint(e.Point).YValues[0 ]);
				double dblx=Math.Floor(Convert.ToDouble(Convert.ToInt32(chartControl1.ChartArea.GetValueByPoint(e.Point).X / 1000)  * 1000));
				double minx=minXCLO,
				maxx=MaxXCLO;
						
				if (currentRegion.PointIndex>1)
					minx=chartControl1.Series[0].Points[currentRegion.PointIndex-1].X;
				if (currentRegion.PointIndex<chartControl1.Series[0].Points.Count-2)
					maxx=chartControl1.Series[0].Points[currentRegion.PointIndex+1].X;
				
				if(!(dbl<0 ||  dbl>=MaxYCLO || dblx<minx  || dblx>(maxx)))
				{
					NewYValue(dbl);
					NewXValue(dblx);
				}

				Calculate_mA();
				// Processes pending messages so the chart and grid repaint during the drag.
				Application.DoEvents();
			}
		}
		void Btn_DefaultClick(object sender, EventArgs e)
		{try{
			
			
			if(dsSource!=null)  
		 			{
		 			dsSource.Clear();
		 			
		 			}
 			if(_tblSource!=null)  
 			{
 			_tblSource.Clear();
 			
 			}
 				// Default EVDARIA curve: times 1000 to 20000 in steps of 1000 and levels 101 to
 				// 120. The fixed axis values set below are then replaced by limits derived from
 				// the first and last rows.
 				if(this.str_type_CLO =="EVDARIA" )
				{
					double dbl = 101;
					for(int iRow = 1; iRow <=numcaselle; iRow++)
					{
						DataRow row1 = _tblSource.NewRow();
						
						row1["OperationTime"] = 1000*iRow;
						row1["OutputLevel"] =dbl;
						dbl=dbl+1;
						_tblSource.Rows.Add(row1);
					}
					MaxYCLO = 121;
					minYCLO = 101;
					StepYCLO = 2;
					MaxXCLO = 100000;
					minXCLO = 5000;
					StepXCLO = 2000;
				
				DataRow row3 = _tblSource.Rows[0];
				DataRow row4 = _tblSource.Rows[numcaselle-1];
				
				minXCLO = Convert.ToDouble(row3["OperationTime"]);
				MaxXCLO = Convert.ToDouble(Convert.ToDecimal(row4["OperationTime"]) + 1000);
				minYCLO = Convert.ToDouble(row3["OutputLevel"]);
				MaxYCLO = Convert.ToDouble(Convert.ToDecimal(row4["OutputLevel"]) + 1);
				Calculate_mA();
						chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
					
					chartControl1.Series.Clear();
						InitializeChartData();
						ApplyChartStyles(chartControl1);
						chartControl1.Refresh();
						this.SetTableDatasource();
				}
				
				// Default Philips curve: times 0 to 95000 in steps of 5000 and levels 5 to 100 in
				// steps of 5, on axes from 0 to 75000 and from 5 to 80.
				if(this.str_type_CLO =="Philips" )
				{
					double dbl = 5;
					for(int iRow = 0; iRow < numcaselle; iRow++)
					{
						DataRow row1 = _tblSource.NewRow();
						
						row1["OperationTime"] = 5000*iRow;
						row1["OutputLevel"] =dbl;
						dbl=dbl+5;
						_tblSource.Rows.Add(row1);
					}
					MaxYCLO = 80;
					minYCLO = 5;
					StepYCLO = 2;
					MaxXCLO = 75000;
					minXCLO = 0;
					StepXCLO = 2000;
				
						chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
					
					chartControl1.Series.Clear();
						InitializeChartData();
						ApplyChartStyles(chartControl1);
						chartControl1.Refresh();
						this.SetTableDatasource();
				}
				}catch(Exception ex)
			{
				MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			
		}
	
		}
		/// <summary>
		/// The designer gives OK and Cancel their DialogResult values. Edits are already in
		/// dsSource, so closing with Cancel does not undo them.
		/// </summary>
		void Btn_OKClick(object sender, EventArgs e)
		{this.Close();
			
		}
		void Btn_CancelClick(object sender, EventArgs e)
		{
			Close();
			
		}
		void Btn_CustomClick(object sender, EventArgs e)
		{
			try{


				if(dsSource!=null)
		 			{
		 			dsSource.Clear();
		 			
		 			}
 			if(_tblSource!=null)
 			{
 			_tblSource.Clear();
 			
 			}
			// Custom EVDARIA curve: times 0 to 190000 in steps of 10000 and levels 1.5 to 172.5 in
			// steps of 9, on axes from 0 to 255000 and from 0 to 200.
			if(this.str_type_CLO =="EVDARIA" )
				{
					double dbl = (double)1.5;
					for(int iRow = 0; iRow < numcaselle; iRow++)
					{
						DataRow row1 = _tblSource.NewRow();
						
						row1["OperationTime"] = 10000*iRow;
						row1["OutputLevel"] =dbl;
						dbl=dbl+9;
						_tblSource.Rows.Add(row1);
					}
					MaxYCLO = 200;
					minYCLO = 0;
					StepYCLO = 10;
					MaxXCLO = 255000;
					minXCLO = 0;
					StepXCLO =20000;
					Calculate_mA();
					chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
					
					chartControl1.Series.Clear();
					InitializeChartData();
					ApplyChartStyles(chartControl1);
					
					chartControl1.Refresh();
					this.SetTableDatasource();
				}
			// Custom Philips curve: the same rows as the Philips default, shown on wider axes from
			// 0 to 100000 and from 0 to 100.
			if(this.str_type_CLO =="Philips" )
				{
				 double dbl = 5;
					for(int iRow = 0; iRow < numcaselle; iRow++)
					{
						DataRow row1 = _tblSource.NewRow();
						
						row1["OperationTime"] = 5000*iRow;
						row1["OutputLevel"] =dbl;
						dbl=dbl+5;
						_tblSource.Rows.Add(row1);
					}
					MaxYCLO = 100;
					minYCLO = 0;
					StepYCLO = 2;
					MaxXCLO = 100000;
					minXCLO = 0;
					StepXCLO = 2000;
					
						chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
					
					chartControl1.Series.Clear();
						InitializeChartData();
						ApplyChartStyles(chartControl1);
						chartControl1.Refresh();
						this.SetTableDatasource();
				}
			}catch(Exception ex)
			{
				MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			
		}
		}
		void ChartControl1Click(object sender, EventArgs e)
		{
			
		}
		/// <summary>
		/// Fixes the scale so that row 19 gets exactly dec_AOC and every other row is proportional
		/// to its level, rounded to 0.1. For example, with dec_AOC 700 and a row-19 level of 120,
		/// the scale is 583.33; a row at 101 then gets 589.2.
		/// </summary>
		void Calculate_mA()
		{
			if(str_type_CLO=="EVDARIA")
			{
			if(dec_AOC>0)
			{
			DataTable tbl = (DataTable)source.DataSource;
			// Row 19 is read directly, so the table needs at least 20 rows; a level of 0 or less in
			// that row skips the calculation.
			if((double)tbl.Rows[19][1]<=0) return;
			decimal dec = (dec_AOC/(Convert.ToDecimal((double)tbl.Rows[19][1])))*100;
			decimal x;
			x=0;
				{
				x= (((dec*Convert.ToDecimal((double)tbl.Rows[0][1]))/100));
				tbl.Rows[0][2]=Math.Round(x,1);
				x=(dec*Convert.ToDecimal((double)tbl.Rows[1][1]))/100;
				tbl.Rows[1][2]= Math.Round(x,1);
				x=(dec*Convert.ToDecimal((double)tbl.Rows[2][1]))/100;
				tbl.Rows[2][2]= Math.Round(x,1);
				x=(dec*Convert.ToDecimal((double)tbl.Rows[3][1]))/100;
				tbl.Rows[3][2]= Math.Round(x,1);
				x=(dec*Convert.ToDecimal((double)tbl.Rows[4][1]))/100;
				tbl.Rows[4][2]= Math.Round(x,1);
				x=(dec*Convert.ToDecimal((double)tbl.Rows[5][1]))/100;
				tbl.Rows[5][2]= Math.Round(x,1);
				x=(dec*Convert.ToDecimal((double)tbl.Rows[6][1]))/100;
				tbl.Rows[6][2]= Math.Round(x,1);
				x=(dec*Convert.ToDecimal((double)tbl.Rows[7][1]))/100;
				tbl.Rows[7][2]= Math.Round(x,1);
				x=(dec*Convert.ToDecimal((double)tbl.Rows[8][1]))/100;
				tbl.Rows[8][2]= Math.Round(x,1);
				x=(dec*Convert.ToDecimal((double)tbl.Rows[9][1]))/100;
				tbl.Rows[9][2]= Math.Round(x,1);
				x=(dec*Convert.ToDecimal((double)tbl.Rows[10][1]))/100;
				tbl.Rows[10][2]= Math.Round(x,1);
				x=(dec*Convert.ToDecimal((double)tbl.Rows[11][1]))/100;
				tbl.Rows[11][2]= Math.Round(x,1);
				x=(dec*Convert.ToDecimal((double)tbl.Rows[12][1]))/100;
				tbl.Rows[12][2]= Math.Round(x,1);
				x=(dec*Convert.ToDecimal((double)tbl.Rows[13][1]))/100;
				tbl.Rows[13][2]= Math.Round(x,1);
				x=(dec*Convert.ToDecimal((double)tbl.Rows[14][1]))/100;
				tbl.Rows[14][2]= Math.Round(x,1);
				x=(dec*Convert.ToDecimal((double)tbl.Rows[15][1]))/100;
				tbl.Rows[15][2]= Math.Round(x,1);
				x=(dec*Convert.ToDecimal((double)tbl.Rows[16][1]))/100;
				tbl.Rows[16][2]= Math.Round(x,1);
				x=(dec*Convert.ToDecimal((double)tbl.Rows[17][1]))/100;
				tbl.Rows[17][2]= Math.Round(x,1);
				x=(dec*Convert.ToDecimal((double)tbl.Rows[18][1]))/100;
				tbl.Rows[18][2]= Math.Round(x,1);
				x=(dec*Convert.ToDecimal((double)tbl.Rows[19][1]))/100;
				tbl.Rows[19][2]= Math.Round(x,1);
				}
			}
			}
		}
	}
}
