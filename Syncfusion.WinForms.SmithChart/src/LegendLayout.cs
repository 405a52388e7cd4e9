using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Syncfusion.WinForms.SmithChart
{
    /// <summary>
    /// Represents the legend layout control.
    /// </summary>
    [ToolboxItem(false)]
    internal class LegendLayout : FlowLayoutPanel
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="LegendLayout"/> class.
        /// </summary>
        internal LegendLayout()
        {
            this.SetStyle(
                           ControlStyles.UserPaint |
                           ControlStyles.Selectable |
                           ControlStyles.SupportsTransparentBackColor |
                           ControlStyles.AllPaintingInWmPaint |
                           ControlStyles.EnableNotifyMessage |
                           ControlStyles.DoubleBuffer |
                           ControlStyles.OptimizedDoubleBuffer, true);
            
            WrapContents = false;
            this.AutoScroll = false;
            FlowDirection = FlowDirection.LeftToRight;
        }

        #endregion

        #region Internal Properties

        /// <summary>
        /// Gets or sets the legend.
        /// </summary>
        /// <value>The legend.</value>
        internal ChartLegend Legend { get; set; }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Method to update visibility and legend item on legend.
        /// </summary>
        /// <param name="chartSeries">The chartSeries.</param>
        internal void OnUpdateVisibilityOnLegend(ChartSeries chartSeries)
        {
            if (!chartSeries.LegendVisible)
            {
                ClearSeriesLegendItems(chartSeries);
            }
            else
            {
                AddSeriesLegendItems(chartSeries);
            }

            if (Legend != null)
            {
                Legend.ScheduleUpdate();
            }
        }

        /// <summary>
        /// Method to clear legend items with series.
        /// </summary>
        /// <param name="chartSeries">The chart series.</param>
        internal void ClearSeriesLegendItems(ChartSeries chartSeries)
        {
            List<LegendItem> list = new List<LegendItem>();
            foreach (LegendItem control in this.Controls)
            {
                if (control.Series == chartSeries)
                {
                    list.Add(control);
                }
            }

            foreach (LegendItem control in list)
            {
                this.Controls.Remove(control);
                control.Dispose();
            }
        }

        /// <summary>
        /// Method to add legend items with series.
        /// </summary>
        /// <param name="chartSeries">The chart series.</param>
        internal void AddSeriesLegendItems(ChartSeries chartSeries)
        {
            int count = this.Controls.Count;
            CreateLegendItems(chartSeries);
            if (this.Controls.Count > count)
            {
                this.Controls.SetChildIndex(this.Controls[this.Controls.Count - 1], Legend.Chart.VisibleSeries.IndexOf(chartSeries));
            }
        }

        /// <summary>
        /// Method to Create legend items.
        /// </summary>
        /// <param name="chartSeries">The chartSeries.</param>
        internal void CreateLegendItems(ChartSeries chartSeries)
        {
            if (!chartSeries.LegendVisible || !Legend.Visible)
            {
                return;
            }

            string legendText = string.Empty;            
            legendText = chartSeries.LegendText;

            int itemIndex = Legend.Chart.VisibleSeries.IndexOf(chartSeries);
            CreateLegendItem(legendText, itemIndex, chartSeries);
        }

        /// <summary>
        /// Method to update legend hover position.
        /// </summary>
        internal void UpdateLegendFloatingPosition()
        {
            if (Legend != null && Legend.DockPosition == ChartDockPosition.Floating)
            {
                Legend.LegendControl.Location = new System.Drawing.Point(Legend.OffsetX, Legend.OffsetY);
            }
        }

        /// <summary>
        /// Method to update orientation.
        /// </summary>
        internal void UpdateOrientation()
        {
            switch (Legend.DockPosition)
            {
                case ChartDockPosition.Left:
                case ChartDockPosition.Right:
                    FlowDirection = FlowDirection.TopDown;
                    break;
                case ChartDockPosition.Top:
                case ChartDockPosition.Bottom:
                case ChartDockPosition.Floating:
                    FlowDirection = FlowDirection.LeftToRight;
                    break;
            }

            if (Legend != null)
            {
                Legend.ScheduleUpdate();
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Raises the Scroll event.
        /// </summary>
        /// <param name="args">A ScrollEventArgs that contains the event data.</param>
        protected override void OnScroll(ScrollEventArgs args)
        {
            this.Invalidate();
            base.OnScroll(args);
        }

        /// <summary>
        /// Raises the ClientSizeChanged event. 
        /// </summary>
        /// <param name="args">A EventArgs that contains the event data.</param>
        protected override void OnClientSizeChanged(EventArgs args)
        {
            this.Invalidate();
            base.OnClientSizeChanged(args);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Method to create legend item.
        /// </summary>
        /// <param name="label">The label.</param>
        /// <param name="itemIndex">The itemIndex.</param>
        /// <param name="chartSeries">The chart series.</param>
        private void CreateLegendItem(string label, int itemIndex, ChartSeries chartSeries)
        {
            bool addOrReplaceLegendItem = false;
            if (!string.IsNullOrEmpty(label))
            {
                LegendItem legendItem = Legend.CreateLegendItem(chartSeries, itemIndex, label);
                foreach (LegendItem control in this.Controls)
                {
                    if (control.Index == legendItem.Index)
                    {
                        addOrReplaceLegendItem = true;
                        control.Label = legendItem.Label;
                        break;
                    }
                }

                // Prevents the twice drawing and replace the existing item with new item.
                if (!addOrReplaceLegendItem)
                {
                    this.Controls.Add(Legend.CreateLegendItem(chartSeries, itemIndex, label));
                }
            }
        }
        #endregion
    }
}
