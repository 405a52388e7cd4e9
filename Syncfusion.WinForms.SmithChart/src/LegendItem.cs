using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms;

namespace Syncfusion.WinForms.SmithChart
{
    /// <summary>
    /// Represents the legend item control.
    /// </summary>
    [ToolboxItem(false)]
    internal class LegendItem : Control
    {
        #region Fields

        /// <summary>
        /// The measured size of the label.
        /// </summary>
        private Size labelSize;

        #endregion

        #region Constructor
 
        /// <summary>
        /// Initializes a new instance of the <see cref="LegendItem"/> class.
        /// </summary>
        internal LegendItem()
        {
            SetStyle(
               ControlStyles.UserPaint |
               ControlStyles.Selectable |
               ControlStyles.SupportsTransparentBackColor |
               ControlStyles.AllPaintingInWmPaint |
               ControlStyles.EnableNotifyMessage |
               ControlStyles.DoubleBuffer, true);
        }

        #endregion

        #region Internal Properties

        /// <summary>
        /// Gets or sets the row.
        /// </summary>
        /// <value>The row.</value>
        internal int Row { get; set; }

        /// <summary>
        /// Gets or sets the column.
        /// </summary>
        /// <value>The column.</value>
        internal int Column { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is clicked.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is clicked; otherwise, <c>false</c>.
        /// </value>
        internal bool IsClicked
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the label.
        /// </summary>
        /// <value>The label.</value>
        internal string Label
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the chart.
        /// </summary>
        /// <value>The chart.</value>
        internal CalroNex Chart { get; set; }

        /// <summary>
        /// Gets or sets the series.
        /// </summary>
        /// <value>The series.</value>
        internal ChartSeries Series
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the index.
        /// </summary>
        /// <value>The index.</value>
        internal int Index
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the legend.
        /// </summary>
        /// <value>The legend.</value>
        internal ChartLegend Legend { get; set; }

        /// <summary>
        /// Gets or sets the legend symbol.
        /// </summary>
        /// <value>The legend symbol.</value>
        internal LegendSymbol LegendSymbol
        {
            get;
            set;
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Measures this instance.
        /// </summary>
        /// <returns> System.Drawing.Rectangle.</returns>
        internal Rectangle Measure()
        {
            Rectangle size = new Rectangle();

            int padding = 6;

            using (Graphics graphics = CreateGraphics())
            {
                labelSize = graphics.MeasureString(Label, Legend.LabelFont).ToSize();
            }
            var symbolWidth = Legend.IconWidth;
            size.Width = labelSize.Width + (int)DpiAware.LogicalToDeviceUnits(symbolWidth + padding);
            size.Height = Math.Max(labelSize.Height, Legend.IconHeight);
            Size = size.Size;
            
            return size;
        }

        /// <summary>
        /// Creates the elements.
        /// </summary>
        internal void CreateElements()
        {
            this.LegendSymbol = Legend.CreateLegendIcon(this);
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Raises the System.Windows.Forms.Control.MouseClick event.
        /// </summary>
        /// <param name="e">A System.Windows.Forms.MouseEventArgs that contains the event data.</param>
        protected override void OnMouseClick(System.Windows.Forms.MouseEventArgs e)
        {
            if (!Legend.ToggleSeriesVisible)
            {
                return;
            }

            if (!IsClicked)
            {
                Series.Visible = false;
            }
            else
            {
                Series.Visible = true;
            }

            IsClicked = !IsClicked;
            Legend.ScheduleUpdate();
            base.OnMouseClick(e);
        }

        /// <summary>
        /// Raises the <see cref="E:MouseEnter"/> event.
        /// </summary>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected override void OnMouseEnter(EventArgs e)
        {
            if (Legend.ToggleSeriesVisible)
            {
                Cursor = Cursors.Hand;
            }
            else
            {
                Cursor = Cursors.Default;
            }

            base.OnMouseEnter(e);
        }

        /// <summary>
        /// Raises the <see cref="E:MouseLeave"/> event.
        /// </summary>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected override void OnMouseLeave(EventArgs e)
        {
            Cursor = Cursors.Default;
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// Raises the <see cref="E:Paint" /> event.
        /// </summary>
        /// <param name="e">A <see cref="PaintEventArgs"/> that contains the event data.</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = Chart != null ? CalroNex.SmoothingMode : global::System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Color labelForeColor = (IsClicked || !Series.Visible) ? Color.FromArgb(50, Legend.ForeColor) : Legend.ForeColor;
            int iconPadding = 3;
            int labelPadding = 6;
            int x = 0;
            int labelTextX = 0;
            int y = 0;
            int symbolY = 0;
            RectangleF symbolRect = Rectangle.Empty;
            if (this.Chart.RightToLeft == RightToLeft.Yes)
            {
                labelTextX = iconPadding;
                var legendItemHeight = this.Bounds;
                y = (legendItemHeight.Height / 2) - (labelSize.Height / 2);
                y = y < 0 ? 0 : y;
                symbolY = (Size.Height / 2) - (Legend.IconHeight / 2);
                x = iconPadding + labelSize.Width + labelPadding;
            }
            else
            {
                labelTextX = iconPadding + ((int)DpiAware.LogicalToDeviceUnits(Legend.IconWidth)) + labelPadding;
                y = (Bounds.Height / 2) - (labelSize.Height / 2);
                y = y < 0 ? 0 : y;
                symbolY = (Size.Height / 2) - (Legend.IconHeight / 2);
                x = iconPadding;
            }

            using (SolidBrush labelBrush = new SolidBrush(labelForeColor))
            {
                e.Graphics.DrawString(
                Label,
                Legend.LabelFont,
                labelBrush,
                labelTextX,
                y);
            }
            symbolRect = new Rectangle(x, symbolY, Legend.IconWidth, Legend.IconHeight);
            symbolRect.Size = Utils.GetDpiSize(new SizeF(Legend.IconWidth, Legend.IconHeight)).ToSize();
            this.LegendSymbol.DrawLegendIcon(this, symbolRect, e.Graphics);
        }
        
        #endregion
    }
}
