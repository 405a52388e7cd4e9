using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;
using Syncfusion.Styles;
namespace Syncfusion.WinForms.SmithChart
{
    /// <summary>
    /// Defines the style settings for the SmithChart control. 
    /// </summary>
    [Serializable]
    public class SmithChartStyleInfoStore : VisualStyleInfoStore
    {
        #region Constructor & Static Fields 

        /// <summary>
        /// Initializes a new instance of the <see cref="SmithChartStyleInfoStore"/>  class.
        /// </summary>
        public SmithChartStyleInfoStore()
            : base()
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SmithChartStyleInfoStore"/>  class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        protected SmithChartStyleInfoStore(SerializationInfo info, StreamingContext context)
            :base(info, context)
        {
        }
        #endregion

        #region StaticData

        private static StaticData staticData;

        protected override StaticData StaticDataStore 
        {
            get { return staticData; }
        }

        /// <summary>
        /// Return or create a new instance of StaticData for static properties
        /// </summary>
        /// <returns>The static data of the style store.</returns>
        private static StaticData GetStaticData()
        {
            if(staticData == null)
            {
                staticData = new StaticData(typeof(SmithChartStyleInfoStore), typeof(Syncfusion.WinForms.SmithChart.ChartStyle),false);
            }
            return staticData;
        }
        #endregion

        #region Static StyleInfoProperty Fields

        /// <summary>
        /// Defines the <see cref="FontProperty"/>.
        /// </summary>
        public static readonly StyleInfoProperty FontProperty = GetStaticData().CreateStyleInfoProperty(typeof(System.Drawing.Font), "Font");
        /// <summary>
        /// Defines the <see cref="ForeColorProperty"/>.
        /// </summary>
        public static readonly StyleInfoProperty ForeColorProperty = GetStaticData().CreateStyleInfoProperty(typeof(System.Drawing.Color), "ForeColor");

        /// <summary>
        /// Defines the <see cref="BackColorProperty"/>.
        /// </summary>
        public static readonly StyleInfoProperty BackColorProperty = GetStaticData().CreateStyleInfoProperty(typeof(System.Drawing.Color), "BackColor");

        /// <summary>
        /// Defines the <see cref="ChartAreaBackColorProperty"/>.
        /// </summary>
        public static readonly StyleInfoProperty ChartAreaBackColorProperty = GetStaticData().CreateStyleInfoProperty(typeof(System.Drawing.Color), "ChartAreaBackColor");

        /// <summary>
        /// Defines the <see cref="BorderWidthProperty"/>.
        /// </summary>
        public static readonly StyleInfoProperty BorderWidthProperty = GetStaticData().CreateStyleInfoProperty(typeof(int), "BorderWidth");

        /// <summary>
        /// Defines the <see cref="BorderColorProperty"/>.
        /// </summary>
        public static readonly StyleInfoProperty BorderColorProperty = GetStaticData().CreateStyleInfoProperty(typeof(System.Drawing.Color), "BorderColor");

        /// <summary>
        /// Defines the <see cref="AxisLineColorProperty"/>.
        /// </summary>
        public static readonly StyleInfoProperty AxisLineColorProperty = GetStaticData().CreateStyleInfoProperty(typeof(System.Drawing.Color), "AxisLineColor");

        /// <summary>
        /// Defines the <see cref="MajorGridlinesColorProperty"/>.
        /// </summary>
        public static readonly StyleInfoProperty MajorGridlinesColorProperty = GetStaticData().CreateStyleInfoProperty(typeof(System.Drawing.Color), "MajorGridlinesColor");

        /// <summary>
        /// Defines the <see cref="MinorGridlinesColorProperty"/>.
        /// </summary>
        public static readonly StyleInfoProperty MinorGridlinesColorProperty = GetStaticData().CreateStyleInfoProperty(typeof(System.Drawing.Color), "MinorGridlinesColor");

        /// <summary>
        /// Defines the <see cref="LabelFontProperty"/>.
        /// </summary>
        public static readonly StyleInfoProperty LabelFontProperty = GetStaticData().CreateStyleInfoProperty(typeof(System.Drawing.Font), "LabelFontProperty");
        
        /// <summary>
        /// Defines the <see cref="MinorGridlinesWidthProperty"/>.
        /// </summary>
        public static readonly StyleInfoProperty MinorGridlinesWidthProperty = GetStaticData().CreateStyleInfoProperty(typeof(float), "MinorGridlinesWidth");

        /// <summary>
        /// Defines the <see cref="MajorGridlinesWidthProperty"/>.
        /// </summary>
        public static readonly StyleInfoProperty MajorGridlinesWidthProperty = GetStaticData().CreateStyleInfoProperty(typeof(float), "MajorGridlinesWidth");

        /// <summary>
        /// Defines the <see cref="MinorGridlinesDashStyleProperty"/>.
        /// </summary>
        public static readonly StyleInfoProperty MinorGridlinesDashStyleProperty = GetStaticData().CreateStyleInfoProperty(typeof(System.Drawing.Drawing2D.DashStyle), "MinorGridlineDashStyle");

        /// <summary>
        /// Defines the <see cref="MajorGridlinesDashStyleProperty"/>.
        /// </summary>
        public static readonly StyleInfoProperty MajorGridlinesDashStyleProperty = GetStaticData().CreateStyleInfoProperty(typeof(System.Drawing.Drawing2D.DashStyle), "MajorGridlineDashStyle");

        /// <summary>
        /// Defines the <see cref="AxisLineDashStyleProperty"/>.
        /// </summary>
        public static readonly StyleInfoProperty AxisLineDashStyleProperty = GetStaticData().CreateStyleInfoProperty(typeof(System.Drawing.Drawing2D.DashStyle), "AxisLineDashStyle");
        
        /// <summary>
        /// Defines the <see cref="AxisLineWidthProperty"/>.
        /// </summary>
        public static readonly StyleInfoProperty AxisLineWidthProperty = GetStaticData().CreateStyleInfoProperty(typeof(float), "AxisLineWidth");       
        
        /// <summary>
        /// Defines the <see cref="HorizontalAxisStyleProperty"/>.
        /// </summary>
        public static readonly StyleInfoProperty HorizontalAxisStyleProperty = GetStaticData().CreateStyleInfoProperty(typeof(Syncfusion.WinForms.SmithChart.AxisStyle), "HorizontalAxisStyle");

        /// <summary>
        /// Defines the <see cref="RadialAxisStyleProperty"/>.
        /// </summary>
        public static readonly StyleInfoProperty RadialAxisStyleProperty = GetStaticData().CreateStyleInfoProperty(typeof(Syncfusion.WinForms.SmithChart.AxisStyle), "RadialAxisStyle");

        /// <summary>
        /// Defines the <see cref="LegendStyleProperty"/>.
        /// </summary>
        public static readonly StyleInfoProperty LegendStyleProperty = GetStaticData().CreateStyleInfoProperty(typeof(Syncfusion.WinForms.SmithChart.LegendStyle), "LegendStyle");
        #endregion
    }
}
