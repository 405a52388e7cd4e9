/*
 * Draws a chart series as a line of circular markers with two rows of text labels, plus a dashed
 * vertical line at today's midnight shifted by a minute offset. Render walks the visible point
 * range, joins each visible point to the previous one in the series color, and passes each point
 * to RenderPoint for its marker and labels. The point's index is also the label index into the two
 * string arrays. Brushes, pens and the font are created once per Render call and shared by every
 * RenderPoint call.
 */
using System;
using System.Linq.Expressions;
using System.Reflection.Emit;
using System.Reflection;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Syncfusion;
using Syncfusion.Windows.Forms.Chart;

  namespace Lettore_NFC {
	public class CustomGalderexRender : ChartSeriesRenderer
	{
		#region Private Members
		/// <summary>
		/// Minutes added to today's midnight to place the dashed line; 90 puts it at 01:30.
		/// </summary>
		public int MidnightOffset { get; set; }
		public string[] arraylabelsBlue = {" "," "," "," "," "," "," "," "," "," "," "," "," "," " };
		/// <summary>
		/// Has 17 entries, but RenderPoint only draws labels for indices below the blue array's
		/// length of 14.
		/// </summary>
		public string[] arraylabelsGreen = { " ", " ", " ", " ", " ", "", " ", "", " ", " ", " ", " ", " ", " ", " ", " ", " " };
		#endregion

		#region Private Construction
		public CustomGalderexRender( ChartSeries series, int offset = 0 ) : base( series )
		{
			MidnightOffset = offset;
		}
		#endregion


		public override void Render( ChartRenderArgs2D args )
		{
			IndexRange visibleRange = CalculateVisibleRange();
			ChartStyledPoint[] styledPoints = PrepearePoints();

			PointF p1 = new PointF( 0f, 0f );

			// The drawing surface is read by reflection from a property named Graphics on
			// args.Graph.
			Graphics g = (Graphics)args.Graph.GetType().GetProperty( "Graphics" ).GetValue( args.Graph );
			
			Brush brblue  = new SolidBrush( Color.Blue );
			Brush brgreen = new SolidBrush( Color.Green );
			Pen	  pen     = new Pen( m_series.BackColor );
			
			Pen solid = new Pen(Color.DarkGray);
			solid.DashStyle = DashStyle.Dash;
			Font createdSerifFont = new Font( "Segoe UI", 8);
			solid.Width = 2;

			//midnight line
			DateTime midn = DateTime.Today;
			midn = new DateTime(midn.Year, midn.Month, midn.Day);
			DateTime midnight = midn.AddMinutes( MidnightOffset );

			double midnx = midnight.ToOADate();
			PointF   pointmedn = args.GetPoint(midnx, 0.0d);
			PointF botmid = new PointF( pointmedn.X, 0 );
			// The dashed line runs from Y 0 down to the chart area height at the midnight column.
			PointF topmid = new PointF( pointmedn.X, ChartArea.Height );
			

			for ( int i = visibleRange.From; i <= visibleRange.To; i++ )
			{
				ChartStyledPoint point = styledPoints[i];
				int indicetext= i;
				if ( point.IsVisible )
				{
					GraphicsPath gp = new GraphicsPath();
					
					PointF Puntografico = args.GetPoint(point.X, point.YValues[0]);
					// p1 starts at the origin, so index 0 gets no connecting line; after that p1
					// holds the previous visible point.
					if(i > 0)
					g.DrawLine(pen, p1, Puntografico);

					RenderPoint(g, gp, brblue, brgreen , pen, Puntografico, point, createdSerifFont, ref indicetext, p1 );
					p1 = Puntografico;

					// Index 12 is drawn again with label index 13, and because p1 now equals this
					// point, its green label sits just left of and above it.
					if(i == 12)
					{
						indicetext = arraylabelsBlue.Length -1;
						RenderPoint(g, gp, brblue, brgreen, pen, p1, point, createdSerifFont, ref indicetext, p1);
					}
					gp.Dispose();
						
				}
			}
			// Drawn after the loop so it lies over the series.
			g.DrawLine(solid, botmid, topmid);
			createdSerifFont.Dispose();
			brblue.Dispose();
			brgreen.Dispose();
			solid.Dispose();
			pen.Dispose();
		}

		#region private fun


		private void RenderPoint( Graphics g, GraphicsPath gp, Brush brblue, Brush brgreen, Pen pen, PointF Puntografico, ChartStyledPoint pntstyle, Font font,   ref int indextext, PointF lastpoint )
		{
			try
			{
				Size size = pntstyle.Style.Symbol.Size;
				gp.AddEllipse(  Puntografico.X - size.Width/2,  Puntografico.Y - size.Height/2, size.Width, size.Height );
				g.FillPath( brblue, gp );
				g.DrawPath(pen, gp);

				Point pointoffset = Point.Round( Puntografico );
				// The blue label is raised by twice the symbol height, e.g. 14 px for a 7 px
				// symbol.
				pointoffset.Offset( 0, -(size.Height *2) );

				// The green label sits halfway between the previous and current X, moved 5 px left
				// and 35 px up.
				PointF avgpoint = new PointF( ( lastpoint.X + Puntografico.X)/ 2f, Puntografico.Y );
				PointF avgpoint2 = new PointF( avgpoint.X - 5f ,  avgpoint.Y - 35f );

				if ( indextext < arraylabelsBlue.Length)
				{
					g.DrawString( arraylabelsBlue[indextext], font, brblue, pointoffset );
					g.DrawString( arraylabelsGreen[indextext], font, brgreen, avgpoint2 );
				}
			}
			catch ( Exception )
			{
			}
			

		}
		#endregion
	}
}
