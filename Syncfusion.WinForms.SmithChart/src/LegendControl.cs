using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.WinForms.SmithChart
{
    /// <summary>
    /// Represents the Legend control.
    /// </summary>
    [ToolboxItem(false)]
    internal class LegendControl : Control
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="LegendControl"/> class.
        /// </summary>
        internal LegendControl()
        {
        }

        #endregion

        #region Internal Properties

        /// <summary>
        /// Gets or sets the Legend.
        /// </summary>
        /// <value>The Legend.</value>
        internal ChartLegend Legend { get; set; }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Raises the System.Windows.Forms.Control.Paint event.
        /// </summary>
        /// <param name="e">The System.Windows.Forms.PaintEventArgs event data.</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (Legend != null && Legend.LegendLayout != null)
            {
                var legendpanel = Legend.LegendLayout;
                legendpanel.BackColor = Legend.BackColor;
                if (Legend.BorderVisible)
                {
                    using (Pen pen = new Pen(Legend.BorderColor, (float)Legend.BorderWidth))
                    {
                        var r = legendpanel.Bounds;
                        r.Inflate(1, 1);
                        e.Graphics.DrawRectangle(pen, r);
                    }
                }
            }
        }

        #endregion
    }
}
