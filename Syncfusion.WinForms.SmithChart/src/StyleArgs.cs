/*
 * Keeps the look of a Smith chart in style objects whose values sit in SmithChartStyleInfoStore
 * property slots, read and written through GetValue and SetValue. ChartStyle is the top-level
 * style. It carries the chart-wide font, colours and border width, plus three sub-styles: two
 * AxisStyle objects and a LegendStyle, each backed by its own store. Each style class builds one
 * static default instance on first use and returns it from GetDefaultStyle. When a ChartStyle
 * bound to a SmithChartStyleInfoIdentity changes, that identity combines the chart's legend and
 * axis sub-styles with the stores of the matching chart components and then refreshes the chart
 * area. TooltipOptions stands apart: it uses plain fields with no store, and it owns a Font that
 * it releases on Dispose.
 */
using Syncfusion.Styles;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.WinForms.SmithChart
{    
    #region StyleIdentity
    /// <summary>
    /// This class is used to store the style identity used in SmithChart.
    /// </summary>
    public class SmithChartStyleInfoIdentity : StyleInfoSubObjectIdentity
    {
        /// <summary>
        /// The chart whose Style, Legend, HorizontalAxis and RadialAxis OnStyleChanged reads. It
        /// may be null, and then every change notification returns without doing anything.
        /// </summary>
        private CalroNex smithChart;

        /// <summary>
        /// Initializes a new instance of the SmithChartStyleInfoIdentity class with the specified chart.
        /// </summary>
        /// <param name="chart">CalroNex</param>
        public SmithChartStyleInfoIdentity(CalroNex chart) : base(null, null)
        {
            // Both base constructor arguments are null, so the chart stored here is the only link
            // this identity has to what it updates.
            this.smithChart = chart;
        }

        /// <summary>
        /// Gets the base styles for the specified style information.
        /// </summary>
        /// <param name="thisStyleInfo">The current Style Information.</param>
        public override IStyleInfo[] GetBaseStyles(IStyleInfo thisStyleInfo)
        {
            // Returning null reports that a style tied to this identity has no base styles,
            // whatever style is passed in.
            return null;
        }

        /// <summary>
        /// Represent the actions or event takes place when any style changed.
        /// </summary>
        /// <param name="style">The StyleInfoBase</param>
        /// <param name="sip">Represent the  StyleInfoProperty</param>

        public override void OnStyleChanged(StyleInfoBase style, StyleInfoProperty sip)
        {
            // A notification can arrive for an identity built with a null chart, or before the
            // chart has a Style. Both cases return at once, and the base handler is skipped as
            // well, because its call comes after the refresh.
            if (this.smithChart == null || this.smithChart.Style == null)
                return;

            // Each component is checked on its own, so a chart with no legend still has its axes
            // handled. ModifyStyle is called on the chart-level LegendStyle with the store of the
            // legend component's own style and StyleModifyType.None, which combines the two before
            // the redraw.
            if (this.smithChart.Legend != null)
                this.smithChart.Style.LegendStyle.ModifyStyle(this.smithChart.Legend.Style.Store, StyleModifyType.None);
            // Same step for the horizontal axis, using the chart-level HorizontalAxisStyle;
            // skipped when the chart has no HorizontalAxis.
            if (this.smithChart.HorizontalAxis != null)
                this.smithChart.Style.HorizontalAxisStyle.ModifyStyle(this.smithChart.HorizontalAxis.Style.Store, StyleModifyType.None);
            // Same step for the radial axis, drawn from RadialAxisStyle rather than
            // HorizontalAxisStyle, so the two axes keep separate settings.
            if (this.smithChart.RadialAxis != null)
                this.smithChart.Style.RadialAxisStyle.ModifyStyle(this.smithChart.RadialAxis.Style.Store, StyleModifyType.None);
            // The refresh comes only after all three ModifyStyle calls, so the area is redrawn
            // once, with the legend and axis styles already combined. Moving it earlier would
            // refresh with the values from before this change.
            this.smithChart.RefreshArea();
            // The base handler runs last, after the chart has been updated and refreshed.
            base.OnStyleChanged(style, sip);
        }
    }

    /// <summary>
    /// This class is used to cache styles for sub objects and it calls the CachedStyleInfoSubObjectIdentity method
    /// </summary>
    public class SmithChartStyleInfoSubObjectIdentity : CachedStyleInfoSubObjectIdentity
    {

        #region Constructor

        /// <summary>
        /// Initializes a new instance of SmithChartStyleInfoSubObjectIdentity Class.
        /// </summary>
        /// <param name="owner">Styleinfobase</param>
        /// <param name="sip">StyleInfoProperty</param>
        public SmithChartStyleInfoSubObjectIdentity(StyleInfoBase owner, StyleInfoProperty sip)
            : base(owner, sip)
        {
        }
        #endregion
    }
    #endregion
    #region ChartStyle

    /// <summary>
    /// This class represents the whole SmithChart style and used to set fore color and font for all items in SmithChart.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ChartStyle : VisualStyleBase
    {
        #region Fields

        /// <summary>
        /// One instance shared by every ChartStyle in the process. It is built on the first read of
        /// DefaultStyle and is not rebuilt afterwards.
        /// </summary>
        static ChartStyle defaultStyle = null;

        #endregion
        #region Constructors

        /// <summary>
        /// Initializes a new instance of ChartStyle class.
        /// </summary>
        public ChartStyle() : base(new SmithChartStyleInfoStore())
        {
        }

        /// <summary>
        /// Initializes a new instance of ChartStyle class with the specified identity.
        /// </summary>
        /// <param name="identity">SmithChartStyleInfoIdentity </param>
        public ChartStyle(SmithChartStyleInfoIdentity identity) : base(identity, new SmithChartStyleInfoStore())
        {

        }

        #endregion
        #region Methods
        /// <summary>
        /// Returns the default style.
        /// </summary>
        public static ChartStyle DefaultStyle
        {
            get
            {
                // The first read builds the default and every later read returns that same object.
                // Changing a property on DefaultStyle therefore changes what every caller of
                // DefaultStyle and GetDefaultStyle sees.
                if (defaultStyle == null)
                {
                    // Uses the parameterless constructor, so the default gets its own new store
                    // and no SmithChartStyleInfoIdentity. Its OnStyleChanged therefore cannot run
                    // for the assignments below.
                    defaultStyle = new ChartStyle();
                    // These values mirror the DefaultValue attributes declared on the matching
                    // properties further down; keep the two in step when changing either. Here the
                    // font is 16 points, and the Font constructor gives it a regular style.
                    defaultStyle.Font = new Font("Segoe UI Semibold", 16f);
                    // ColorTranslator.FromHtml turns each "#rrggbb" string into a fully opaque
                    // Color.
                    defaultStyle.ForeColor = ColorTranslator.FromHtml("#333333");
                    defaultStyle.BackColor = ColorTranslator.FromHtml("#F2F2F2");
                    // Color.Empty here matches the empty string in ChartAreaBackColor's
                    // DefaultValue attribute.
                    defaultStyle.ChartAreaBackColor = Color.Empty;
                    defaultStyle.ChartAreaBorderColor = ColorTranslator.FromHtml("#cccccc");
                    // Stored under BorderWidthProperty, the same slot LegendStyle uses for its own
                    // border width of 2. Each style has its own store, so the 1 here and the 2
                    // there do not overwrite each other.
                    defaultStyle.ChartAreaBorderWidth = 1;
                    // Both axis slots are given the one shared AxisStyle.Default object at this
                    // point.
                    defaultStyle.HorizontalAxisStyle = SmithChart.AxisStyle.Default;
                    defaultStyle.RadialAxisStyle = SmithChart.AxisStyle.Default;
                    // Reading LegendStyle.DefaultStyle here means that the first read of
                    // ChartStyle.DefaultStyle also builds the legend default and
                    // AxisStyle.Default.
                    defaultStyle.LegendStyle = SmithChart.LegendStyle.DefaultStyle;
                }

                return defaultStyle;
            }
        }

        #region Font

        /// <summary>
        /// Gets or sets font to Smith Chart header.
        /// </summary>
        [DefaultValue(typeof(Font), "Segoe UI Semibold, 16f")]
        [Description("Specifies the font for smithchart header.")]
        [NotifyParentProperty(true)]
        public new Font Font
        {
            get
            {
                // When the theme's FontHelper allows overriding and names a family, the getter
                // builds a new Font from that family with the stored font's size and style. For
                // the default 16-point regular font and an override family F, the result is F at
                // 16 points, regular. Each such read creates a fresh Font object. Otherwise the
                // stored Font itself is returned.
                if (Syncfusion.WinForms.Theme.FontHelper.CanOverrideFontFamily && Syncfusion.WinForms.Theme.FontHelper.FontFamily != null)
                    return new Font(Syncfusion.WinForms.Theme.FontHelper.FontFamily, ((this.GetValue(SmithChartStyleInfoStore.FontProperty) as Font)).Size, ((this.GetValue(SmithChartStyleInfoStore.FontProperty) as Font)).Style);

                return (Font)this.GetValue(SmithChartStyleInfoStore.FontProperty);
            }

            // Stores the given font unchanged; the family override applies only on read, so the
            // stored value keeps its own family.
            set { this.SetValue(SmithChartStyleInfoStore.FontProperty, value); }
        }
        #endregion

        #region BackColor

        /// <summary>
        /// Gets or sets back color for chart area.
        /// </summary>
        [DefaultValue(typeof(Color), "")]
        [NotifyParentProperty(true)]
        [Description("Specifies the back color for chart area.")]
        public Color ChartAreaBackColor
        {
            get
            {
                // The cast to Color requires the ChartAreaBackColorProperty slot to hold a Color
                // value.
                return (Color)this.GetValue(SmithChartStyleInfoStore.ChartAreaBackColorProperty);
            }

            set { this.SetValue(SmithChartStyleInfoStore.ChartAreaBackColorProperty, value); }
        }
        #endregion
        #region Border Width

        /// <summary>
        /// Gets or sets border width for chart area.
        /// </summary>
        [NotifyParentProperty(true)]
        [DefaultValue(typeof(int), "1")]
        [Description("Specifies the width for chart area border.")]
        public int ChartAreaBorderWidth
        {
            get
            {
                // Reads the BorderWidthProperty slot of this style's own store. The int cast
                // requires that slot to hold a boxed int, which the setter below ensures.
                return (int)this.GetValue(SmithChartStyleInfoStore.BorderWidthProperty);
            }

            set { this.SetValue(SmithChartStyleInfoStore.BorderWidthProperty, value); }
        }
        #endregion
        #region BorderColor

        /// <summary>
        /// Gets or sets border color for chart area.
        /// </summary>
        [DefaultValue(typeof(Color), "#cccccc")]
        [Description("Specifies the border color for chart area.")]
        [NotifyParentProperty(true)]
        public Color ChartAreaBorderColor
        {
            get
            {
                return (Color)this.GetValue(SmithChartStyleInfoStore.BorderColorProperty);
            }

            set { this.SetValue(SmithChartStyleInfoStore.BorderColorProperty, value); }
        }
        #endregion
        #region BackColor

        /// <summary>
        /// Gets or sets back color for smithchart control.
        /// </summary>
        [DefaultValue(typeof(Color), "#F2F2F2")]
        [Description("Specifies the back color for smith chart control.")]
        [NotifyParentProperty(true)]
        public new Color BackColor
        {
            get
            {
                // Declared with new, so this hides the BackColor inherited from VisualStyleBase.
                // Code that holds the object as VisualStyleBase reaches the inherited member
                // instead. The same applies to ForeColor and Font.
                return (Color)this.GetValue(SmithChartStyleInfoStore.BackColorProperty);
            }

            set { this.SetValue(SmithChartStyleInfoStore.BackColorProperty, value); }
        }
        #endregion
        #region ForeColor

        /// <summary>
        /// Gets or sets fore color for smithchart control.
        /// </summary>
        [DefaultValue(typeof(Color), "#333333")]
        [Description("Specifies the fore color of the button.")]
        public new Color ForeColor
        {
            get
            {
                // Chart-wide fore colour, stored under ForeColorProperty, the slot that
                // LegendStyle and AxisStyle use in their own stores for their text colour.
                return (Color)this.GetValue(SmithChartStyleInfoStore.ForeColorProperty);
            }

            set { this.SetValue(SmithChartStyleInfoStore.ForeColorProperty, value); }
        }
        #endregion
        #region HorizontalAxisStyle

        /// <summary>
        /// Gets or sets Horizontal Axis Style.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AxisStyle HorizontalAxisStyle
        {
            get
            {
                // The cast requires whatever is stored under HorizontalAxisStyleProperty to be an
                // AxisStyle. Because of the Hidden serialization setting, the designer does not
                // write this property into generated code.
                return (AxisStyle)this.GetValue(SmithChartStyleInfoStore.HorizontalAxisStyleProperty);
            }
            set { this.SetValue(SmithChartStyleInfoStore.HorizontalAxisStyleProperty, value); }
        }
        #endregion
        #region RadialAxisStyle
        /// <summary>
        /// Gets or sets Radial Axis Style.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AxisStyle RadialAxisStyle
        {
            get
            {
                // Read from RadialAxisStyleProperty, which is kept apart from the horizontal axis
                // slot even though the default style starts both with the same object.
                return (AxisStyle)this.GetValue(SmithChartStyleInfoStore.RadialAxisStyleProperty);
            }
            set { this.SetValue(SmithChartStyleInfoStore.RadialAxisStyleProperty, value); }
        }

        #endregion
        #region LegendStyle

        /// <summary>
        /// Gets or sets Legend Style.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public LegendStyle LegendStyle
        {
            get
            {
                // The cast requires the LegendStyleProperty slot to hold a LegendStyle, which is
                // what DefaultStyle assigns.
                return (LegendStyle)this.GetValue(SmithChartStyleInfoStore.LegendStyleProperty);
            }
            set { this.SetValue(SmithChartStyleInfoStore.LegendStyleProperty, value); }
        }
        #endregion

        /// <summary>
        /// Creates a new style ID for a style name.
        /// </summary>
        /// <param name="sip">The SIP.</param>
        public override StyleInfoSubObjectIdentity CreateSubObjectIdentity(Syncfusion.Styles.StyleInfoProperty sip)
        {
            // Pairs this ChartStyle with the given property in a
            // SmithChartStyleInfoSubObjectIdentity. The MakeCopy methods of LegendStyle and
            // AxisStyle call this on their new owner to get the identity for the copy.
            return new SmithChartStyleInfoSubObjectIdentity(this, sip);
        }

        /// <summary>
        /// Determines whether the ChartAreaBackColor property should be serialized.
        /// </summary>
        /// <returns>True If ChartAreaBackColor has some value else false.</returns>
        public bool ShouldSerializeChartAreaBackColor()
        {
            // The Windows Forms designer finds ShouldSerialize methods by name and writes the
            // matching property into generated code only when the method returns true. HasValue is
            // true only when this style's own store has the property set.
            return this.HasValue(SmithChartStyleInfoStore.ChartAreaBackColorProperty);
        }

        /// <summary>
        /// Determines whether the ChartAreaBorderColor property should be serialized.
        /// </summary>
        /// <returns>True If ChartAreaBorderColor has some value else false.</returns>
        public bool ShouldSerializeChartAreaBorderColor()
        {
            // True only after ChartAreaBorderColor has been set on this style, including on
            // DefaultStyle itself.
            return this.HasValue(SmithChartStyleInfoStore.BorderColorProperty);
        }

        /// <summary>
        /// Determines whether the ChartAreaBorderWidth property should be serialized.
        /// </summary>
        /// <returns>True If ChartAreaBorderWidth has some value else false.</returns>
        public bool ShouldSerializeChartAreaBorderWidth()
        {
            // Checks BorderWidthProperty, the slot behind ChartAreaBorderWidth.
            return this.HasValue(SmithChartStyleInfoStore.BorderWidthProperty);
        }

        /// <summary>
        /// Determines whether the Font property should be serialized.
        /// </summary>
        /// <returns>True If Font has some value else false.</returns>
        public bool ShouldSerializeFont()
        {
            // Checks the stored font and not the value the Font getter returns, so a theme family
            // override alone never makes the font serialize.
            return this.HasValue(SmithChartStyleInfoStore.FontProperty);
        }

        /// <summary>
        /// Determines whether the ForeColor property should be serialized.
        /// </summary>
        /// <returns>True If ForeColor has some value else false.</returns>
        public bool ShouldSerializeForeColor()
        {
            return this.HasValue(SmithChartStyleInfoStore.ForeColorProperty);
        }

        /// <summary>
        /// Determines whether the BackColor property should be serialized.
        /// </summary>
        /// <returns>True If BackColor has some value else false.</returns>
        public bool ShouldSerializeBackColor()
        {
            // Checks the BackColorProperty slot behind the hiding BackColor property.
            return this.HasValue(SmithChartStyleInfoStore.BackColorProperty);
        }

        /// <summary>
        /// Gets the default style.
        /// </summary>
        /// <returns>Returns default style.</returns>
        protected internal override StyleInfoBase GetDefaultStyle()
        {
            // Returns the shared default, building it on the first call.
            return DefaultStyle;
        }
        #endregion
    }


    #endregion
    #region LEgendStyle
    /// <summary>
    /// This class represents the legend style and used to set fore color and font for the legend.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class LegendStyle : StyleInfoSubObjectBase
    {

        #region Fields

        /// <summary>
        /// One LegendStyle default shared across the process. It is built on the first read of
        /// DefaultStyle, which ChartStyle.DefaultStyle also triggers.
        /// </summary>
        static LegendStyle defaultStyle = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of LegendStyle class.
        /// </summary>
        public LegendStyle()
            : base(new SmithChartStyleInfoStore())
        {
        }

        /// <summary>
        /// Initializes a new instance of LegendStyle class with the specified style.
        /// </summary>
        /// <param name="style">LegendStyle</param>
        public LegendStyle(LegendStyle style)
            : base(style.Store)
        {
        }
        /// <summary>
        /// Initializes a new instance of LegendStyle class with the specified store.
        /// </summary>
        /// <param name="store">SmithChartStyleInfoStore.</param>
        public LegendStyle(SmithChartStyleInfoStore store)
            : base(store)
        {
        }

        /// <summary>
        /// Initializes a new instance of LegendStyle class with the specified identity.
        /// </summary>
        /// <param name="identity">StyleInfoSubObjectIdentity</param>
        public LegendStyle(StyleInfoSubObjectIdentity identity)
            : base(identity, new SmithChartStyleInfoStore())
        {
        }


        /// <summary>
        /// Initializes a new instance of LegendStyle class with the specified identity and store.
        /// </summary>
        /// <param name="identity">StyleInfoSubObjectIdentity.</param>
        /// <param name="store">SmithChartStyleInfoStore.</param>
        public LegendStyle(StyleInfoSubObjectIdentity identity, SmithChartStyleInfoStore store)
            : base(identity, store)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the default style.
        /// </summary>
        public static LegendStyle DefaultStyle
        {
            get
            {
                // Built once, with its own store and no identity; later reads return the same
                // object.
                if (defaultStyle == null)
                {
                    defaultStyle = new LegendStyle();
                    // The 10-point regular label font and the border width of 2 below match the
                    // DefaultValue attributes on LabelFont and BorderWidth.
                    defaultStyle.LabelFont = new Font("Segoe UI Semibold", 10, FontStyle.Regular);
                    defaultStyle.ForeColor = ColorTranslator.FromHtml("#333333");
                    // Color.Empty matches the empty string in the BackColor DefaultValue
                    // attribute.
                    defaultStyle.BackColor = Color.Empty;
                    defaultStyle.BorderColor = ColorTranslator.FromHtml("#858585");
                    defaultStyle.BorderWidth = 2;
                }
                return defaultStyle;
            }
        }

        #region LabelFont

        /// <summary>
        /// Gets or sets LabelFont .
        /// </summary>
        [DefaultValue(typeof(Font), "Segoe UI Semibold, 10, FontStyle.Regular")]
        [NotifyParentProperty(true)]
        [Description("Specifies the font for smith chart legend label.")]
        public Font LabelFont
        {
            get
            {
                // Same family override as ChartStyle.Font. A stored 10-point regular font with
                // override family F reads back as a new F, 10-point, regular Font. Otherwise the
                // stored font is returned as is.
                if (Syncfusion.WinForms.Theme.FontHelper.CanOverrideFontFamily && Syncfusion.WinForms.Theme.FontHelper.FontFamily != null)
                    return new Font(Syncfusion.WinForms.Theme.FontHelper.FontFamily, ((this.GetValue(SmithChartStyleInfoStore.LabelFontProperty) as Font)).Size, ((this.GetValue(SmithChartStyleInfoStore.LabelFontProperty) as Font)).Style);
                return (Font)this.GetValue(SmithChartStyleInfoStore.LabelFontProperty);
            }
            // Stores the given font; the override is applied only when the value is read.
            set { this.SetValue(SmithChartStyleInfoStore.LabelFontProperty, value); }
        }
        #endregion

        #region ForeColor

        /// <summary>
        /// Gets or sets ForeColor .
        /// </summary>
        [DefaultValue(typeof(Color), "#333333")]
        [NotifyParentProperty(true)]
        [Description("Specifies the fore color for chart legend label.")]
        public new Color ForeColor
        {
            get
            {
                // Uses ForeColorProperty in this legend's own store, so it is separate from
                // ChartStyle.ForeColor even though the slot name is the same.
                return (Color)this.GetValue(SmithChartStyleInfoStore.ForeColorProperty);
            }
            set { this.SetValue(SmithChartStyleInfoStore.ForeColorProperty, value); }
        }
        #endregion

        #region BackColor

        /// <summary>
        /// Gets or sets BackColor .
        /// </summary>
        [DefaultValue(typeof(Color), "")]
        [NotifyParentProperty(true)]
        [Description("Specifies back color for the legend.")]
        public new Color BackColor
        {
            get
            {
                return (Color)this.GetValue(SmithChartStyleInfoStore.BackColorProperty);
            }

            set { this.SetValue(SmithChartStyleInfoStore.BackColorProperty, value); }
        }
        #endregion

        #region BorderColor

        /// <summary>
        /// Gets or sets BorderColor .
        /// </summary>
        [DefaultValue(typeof(Color), "#858585")]
        [NotifyParentProperty(true)]
        [Description("Specifies border color for the legend.")]
        public Color BorderColor
        {
            get
            {
                return (Color)this.GetValue(SmithChartStyleInfoStore.BorderColorProperty);
            }

            set { this.SetValue(SmithChartStyleInfoStore.BorderColorProperty, value); }
        }
        #endregion

        #region BorderWidth

        /// <summary>
        /// Gets or sets BorderWidth .
        /// </summary>
        [DefaultValue(typeof(int), "2")]
        [NotifyParentProperty(true)]
        [Description("Specifies the border width for the legend.")]
        public int BorderWidth
        {
            get
            {
                // Shares BorderWidthProperty with ChartStyle.ChartAreaBorderWidth, but this reads
                // only the legend's own store.
                return (int)this.GetValue(SmithChartStyleInfoStore.BorderWidthProperty);
            }
            set { this.SetValue(SmithChartStyleInfoStore.BorderWidthProperty, value); }
        }
        #endregion
        /// <summary>
        /// Gets the style store.
        /// </summary>
        [Browsable(false)]
        public new SmithChartStyleInfoStore Store
        {
            get
            {
                // The cast holds because every LegendStyle constructor passes a
                // SmithChartStyleInfoStore to the base, either a new one, the one given, or
                // another LegendStyle's Store.
                return (SmithChartStyleInfoStore)base.Store;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Makes a copy of the element.
        /// </summary>
        /// <param name="newOwner"> specifies the new owner of the made copy.</param>
        /// <param name="sip">Holds style information.</param>
        /// <returns>Returns the IStyleInfoSubObject object.</returns>
        public override IStyleInfoSubObject MakeCopy(StyleInfoBase newOwner, StyleInfoProperty sip)
        {
            // The copy gets an identity from the new owner for property sip and a clone of this
            // store. It therefore starts with the same set values, held in a separate store
            // object.
            return new LegendStyle(newOwner.CreateSubObjectIdentity(sip), (SmithChartStyleInfoStore)this.Store.Clone());
        }

        /// <summary>
        /// Creates a new style ID for a style name.
        /// </summary>
        /// <param name="sip">The SIP.</param>
        public override StyleInfoSubObjectIdentity CreateSubObjectIdentity(StyleInfoProperty sip)
        {
            // Ties this LegendStyle and property sip into a SmithChartStyleInfoSubObjectIdentity,
            // the same kind of identity ChartStyle creates.
            return new SmithChartStyleInfoSubObjectIdentity(this, sip);
        }

        /// <summary>
        /// Gets the default style.
        /// </summary>
        /// <returns>Returns default style.</returns>
        protected internal override StyleInfoBase GetDefaultStyle()
        {
            // Returns the shared legend default, building it on the first call.
            return DefaultStyle;
        }

        /// <summary>
        /// Although it is private, the designer still finds this method through reflection by its
        /// name.
        /// </summary>
        private bool ShouldSerializeLabelFont()
        {
            return this.HasValue(SmithChartStyleInfoStore.LabelFontProperty);
        }

        private bool ShouldSerializeForeColor()
        {
            return this.HasValue(SmithChartStyleInfoStore.ForeColorProperty);
        }
        #endregion
    }
    #endregion
    #region AxisStyle

    /// <summary>
    /// This class represents the axis style and used to set the fore color, font, major grid lines color and minor grid lines color for the axis.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class AxisStyle : StyleInfoSubObjectBase
    {

        #region Fields

        /// <summary>
        /// One AxisStyle default shared across the process. ChartStyle.DefaultStyle assigns it to
        /// both axis slots.
        /// </summary>
        static AxisStyle defaultStyle = null;

        #endregion

        /// <summary>
        /// Initializes a new instance of AxisStyle class.
        /// </summary>
        public AxisStyle()
            : base(new SmithChartStyleInfoStore())
        {
        }
        #region Constructors

        /// <summary>
        /// Initializes a new instance of AxisStyle class with the specified style.
        /// </summary>
        /// <param name="style">AxisStyle</param>
        public AxisStyle(AxisStyle style)
            : base(style.Store)
        {
        }

        /// <summary>
        /// Initializes a new instance of AxisStyle class with the specified store.
        /// </summary>
        /// <param name="store">SmithChartStyleInfoStore.</param>
        public AxisStyle(SmithChartStyleInfoStore store)
            : base(store)
        {
        }

        /// <summary>
        /// Initializes a new instance of AxisStyle class with the specified identity.
        /// </summary>
        /// <param name="identity">StyleInfoSubObjectIdentity</param>
        public AxisStyle(StyleInfoSubObjectIdentity identity)
            : base(identity, new SmithChartStyleInfoStore())
        {
        }

        /// <summary>
        /// Initializes a new instance of AxisStyle class with the specified identity and store.
        /// </summary>
        /// <param name="identity">StyleInfoSubObjectIdentity.</param>
        /// <param name="store">SmithChartStyleInfoStore.</param>
        public AxisStyle(StyleInfoSubObjectIdentity identity, SmithChartStyleInfoStore store)
            : base(identity, store)
        {
        }
        #endregion
        #region Methods

        /// <summary>
        /// Gets the default style.
        /// </summary>
        public static AxisStyle Default
        {
            get
            {
                // Built once, with its own store and no identity; later reads return the same
                // object.
                if (defaultStyle == null)
                {
                    defaultStyle = new AxisStyle();
                    // The axis line and the major gridlines start from the same colour string, and
                    // minor gridlines from a different one. Each value matches its property's
                    // DefaultValue attribute.
                    defaultStyle.AxisLineColor = ColorTranslator.FromHtml("#858585");
                    defaultStyle.AxisLineWidth = 1f;
                    defaultStyle.MajorGridlinesColor = ColorTranslator.FromHtml("#858585");
                    defaultStyle.MinorGridlinesColor = ColorTranslator.FromHtml("#dddddd");
                    // Label font is 10-point regular, matching the LabelFont DefaultValue
                    // attribute.
                    defaultStyle.LabelFont = new Font("Segoe UI", 10, FontStyle.Regular);
                    defaultStyle.ForeColor = ColorTranslator.FromHtml("#333333");
                    // Minor gridlines start at 0.5, half the major gridline width of 1.
                    defaultStyle.MinorGridlinesWidth = 0.5f;
                    defaultStyle.MajorGridlinesWidth = 1f;
                    // All three line kinds (minor gridlines, major gridlines and the axis line)
                    // start solid.
                    defaultStyle.MinorGridlinesDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                    defaultStyle.MajorGridlinesDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                    defaultStyle.AxisLineDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                }
                return defaultStyle;
            }
        }
        #region AxisLineColor

        /// <summary>
        /// Gets or sets AxisLineColor.
        /// </summary>
        [Description("Specifies the axis line color.")]
        [DefaultValue(typeof(Color), "#858585")]
        public Color AxisLineColor
        {
            get
            {
                return (Color)this.GetValue(SmithChartStyleInfoStore.AxisLineColorProperty);
            }

            set { this.SetValue(SmithChartStyleInfoStore.AxisLineColorProperty, value); }
        }
        #endregion

        #region AxisLineWidth

        /// <summary>
        /// Gets or sets AxisLineWidth.
        /// </summary>
        [DefaultValue(1f)]
        [Description("Specifies the axis line width.")]
        public float AxisLineWidth
        {
            get
            {
                // The float cast requires the slot to hold a boxed float, which the float-typed
                // setter ensures.
                return (float)this.GetValue(SmithChartStyleInfoStore.AxisLineWidthProperty);
            }
            set { this.SetValue(SmithChartStyleInfoStore.AxisLineWidthProperty, value); }
        }
        #endregion

        #region MajorGridlinesColor

        /// <summary>
        /// Gets or sets MajorGridlinesColor.
        /// </summary>
        [DefaultValue(typeof(Color), "#858585")]
        [Description("Specifies the color for major grid lines.")]
        public Color MajorGridlinesColor
        {
            get
            {
                return (Color)this.GetValue(SmithChartStyleInfoStore.MajorGridlinesColorProperty);
            }

            set { this.SetValue(SmithChartStyleInfoStore.MajorGridlinesColorProperty, value); }
        }
        #endregion

        #region MinorGridlinesColor

        /// <summary>
        /// Gets or sets MinorGridlinesColor.
        /// </summary>
        [DefaultValue(typeof(Color), "#dddddd")]
        [Description("Specifies the color for minor grid lines.")]
        public Color MinorGridlinesColor
        {
            get
            {
                return (Color)this.GetValue(SmithChartStyleInfoStore.MinorGridlinesColorProperty);
            }

            set { this.SetValue(SmithChartStyleInfoStore.MinorGridlinesColorProperty, value); }
        }
        #endregion

        #region LabelFont

        /// <summary>
        /// Gets or sets LabelFont.
        /// </summary>
        [DefaultValue(typeof(Font), "Segoe UI, 10, FontStyle.Regular")]
        [Description("Specifies the font for axis label.")]
        public Font LabelFont
        {
            get
            {
                // Same family override as the legend label font. A stored 10-point regular Segoe
                // UI font with override family F reads back as a new F, 10-point, regular Font;
                // otherwise the stored font is returned.
                if (Syncfusion.WinForms.Theme.FontHelper.CanOverrideFontFamily && Syncfusion.WinForms.Theme.FontHelper.FontFamily != null)
                    return new Font(Syncfusion.WinForms.Theme.FontHelper.FontFamily, ((this.GetValue(SmithChartStyleInfoStore.LabelFontProperty) as Font)).Size, ((this.GetValue(SmithChartStyleInfoStore.LabelFontProperty) as Font)).Style);

                return (Font)this.GetValue(SmithChartStyleInfoStore.LabelFontProperty);
            }

            set { this.SetValue(SmithChartStyleInfoStore.LabelFontProperty, value); }
        }
        #endregion

        #region ForeColor

        /// <summary>
        /// Gets or sets ForeColor.
        /// </summary>
        [DefaultValue(typeof(Color), "#333333")]
        [Description("Specifies the color for axis labels.")]
        public Color ForeColor
        {
            get
            {
                // Colour for axis labels, taken from ForeColorProperty in this axis style's own
                // store.
                return (Color)this.GetValue(SmithChartStyleInfoStore.ForeColorProperty);
            }

            set { this.SetValue(SmithChartStyleInfoStore.ForeColorProperty, value); }
        }
        #endregion

        #region MinorGridlinesWidth

        /// <summary>
        /// Gets or sets MinorGridlinesWidth.
        /// </summary>
        [DefaultValue(0.5f)]
        [Description("Specifies the width for axis minor grid lines.")]
        public float MinorGridlinesWidth
        {
            get
            {
                return (float)this.GetValue(SmithChartStyleInfoStore.MinorGridlinesWidthProperty);
            }
            set { this.SetValue(SmithChartStyleInfoStore.MinorGridlinesWidthProperty, value); }
        }
        #endregion

        #region MajorGridlinesWidth

        /// <summary>
        /// Gets or sets MajorGridlinesWidth.
        /// </summary>
        [DefaultValue(1f)]
        [Description("Specifies the width for axis major grid lines.")]
        public float MajorGridlinesWidth
        {
            get
            {
                return (float)this.GetValue(SmithChartStyleInfoStore.MajorGridlinesWidthProperty);
            }
            set { this.SetValue(SmithChartStyleInfoStore.MajorGridlinesWidthProperty, value); }
        }

        #endregion

        #region MinorGridlinesDashStyle

        /// <summary>
        /// Gets or sets MinorGridlinesDashStyle.
        /// </summary>
        [DefaultValue(System.Drawing.Drawing2D.DashStyle.Solid)]
        [Description("Specifies the dash style for axis minor grid lines.")]
        public System.Drawing.Drawing2D.DashStyle MinorGridlinesDashStyle
        {
            get
            {
                // The value is stored and returned as a System.Drawing.Drawing2D.DashStyle enum
                // value; the cast requires the slot to hold one.
                return (System.Drawing.Drawing2D.DashStyle)this.GetValue(SmithChartStyleInfoStore.MinorGridlinesDashStyleProperty);
            }
            set { this.SetValue(SmithChartStyleInfoStore.MinorGridlinesDashStyleProperty, value); }
        }
        #endregion

        #region MajorGridlinesDashStyle

        /// <summary>
        /// Gets or sets MajorGridlinesDashStyle.
        /// </summary>
        [DefaultValue(System.Drawing.Drawing2D.DashStyle.Solid)]
        [Description("Specifies the dash style for axis major grid lines.")]
        public System.Drawing.Drawing2D.DashStyle MajorGridlinesDashStyle
        {
            get
            {
                return (System.Drawing.Drawing2D.DashStyle)this.GetValue(SmithChartStyleInfoStore.MajorGridlinesDashStyleProperty);
            }
            set { this.SetValue(SmithChartStyleInfoStore.MajorGridlinesDashStyleProperty, value); }
        }
        #endregion

        #region AxisLineDashStyle

        /// <summary>
        /// Gets or sets AxisLineDashStyle.
        /// </summary>
        [DefaultValue(System.Drawing.Drawing2D.DashStyle.Solid)]
        [Description("Specifies the dash style for axes lines.")]
        public System.Drawing.Drawing2D.DashStyle AxisLineDashStyle
        {
            get
            {
                return (System.Drawing.Drawing2D.DashStyle)this.GetValue(SmithChartStyleInfoStore.AxisLineDashStyleProperty);
            }
            set { this.SetValue(SmithChartStyleInfoStore.AxisLineDashStyleProperty, value); }
        }
        #endregion
        /// <summary>
        /// Gets the style info store.
        /// </summary>
        [Browsable(false)]
        public new SmithChartStyleInfoStore Store
        {
            get
            {
                // The cast holds because every AxisStyle constructor passes a
                // SmithChartStyleInfoStore to the base.
                return (SmithChartStyleInfoStore)base.Store;
            }
        }
        /// <summary>
        /// Makes a copy of the element.
        /// </summary>
        /// <param name="newOwner"> specifies the new owner of the made copy.</param>
        /// <param name="sip">Holds style information.</param>
        /// <returns>Returns the IStyleInfoSubObject object.</returns>
        public override IStyleInfoSubObject MakeCopy(StyleInfoBase newOwner, StyleInfoProperty sip)
        {
            // The copy gets an identity from the new owner for property sip and a clone of this
            // store, so it starts with the same set values in its own store object.
            return new AxisStyle(newOwner.CreateSubObjectIdentity(sip), (SmithChartStyleInfoStore)this.Store.Clone());
        }

        /// <summary>
        /// Creates a new style ID for a style name.
        /// </summary>
        /// <param name="sip">The SIP.</param>
        public override StyleInfoSubObjectIdentity CreateSubObjectIdentity(StyleInfoProperty sip)
        {
            // Ties this AxisStyle and property sip into the same identity type that ChartStyle and
            // LegendStyle create.
            return new SmithChartStyleInfoSubObjectIdentity(this, sip);
        }

        /// <summary>
        /// Gets the default style.
        /// </summary>
        /// <returns>Returns default style.</returns>
        protected internal override StyleInfoBase GetDefaultStyle()
        {
            // Returns the shared axis default, building it on the first call.
            return Default;
        }

        /// <summary>
        /// These private ShouldSerialize methods are found by name through reflection. Each returns
        /// true only when this axis style's own store has the property set.
        /// </summary>
        private bool ShouldSerializeAxisLineColor()
        {
            return this.HasValue(SmithChartStyleInfoStore.AxisLineColorProperty);
        }

        private bool ShouldSerializeAxisLineDashStyle()
        {
            return this.HasValue(SmithChartStyleInfoStore.AxisLineDashStyleProperty);
        }

        private bool ShouldSerializeAxisLineWidth()
        {
            return this.HasValue(SmithChartStyleInfoStore.AxisLineWidthProperty);
        }

        private bool ShouldSerializeMajorGridlinesColor()
        {
            return this.HasValue(SmithChartStyleInfoStore.MajorGridlinesColorProperty);
        }

        private bool ShouldSerializeMajorGridlinesDashStyle()
        {
            return this.HasValue(SmithChartStyleInfoStore.MajorGridlinesDashStyleProperty);
        }

        private bool ShouldSerializeMajorGridlinesWidth()
        {
            return this.HasValue(SmithChartStyleInfoStore.MajorGridlinesWidthProperty);
        }

        private bool ShouldSerializeMinorGridlinesColor()
        {
            return this.HasValue(SmithChartStyleInfoStore.MinorGridlinesColorProperty);
        }

        private bool ShouldSerializeMinorGridlinesDashStyle()
        {
            return this.HasValue(SmithChartStyleInfoStore.MinorGridlinesDashStyleProperty);
        }

        private bool ShouldSerializeMinorGridlinesWidth()
        {
            return this.HasValue(SmithChartStyleInfoStore.MinorGridlinesWidthProperty);
        }

        private bool ShouldSerializeLabelFont()
        {
            // Checks the stored font, so a theme family override alone never makes LabelFont
            // serialize.
            return this.HasValue(SmithChartStyleInfoStore.LabelFontProperty);
        }

        private bool ShouldSerializeForeColor()
        {
            return this.HasValue(SmithChartStyleInfoStore.ForeColorProperty);
        }
        #endregion
    }


    #endregion
    #region TooltipOptions
    /// <summary>
    /// This Class helps the generation of the TooltipOptions. 
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class TooltipOptions : IDisposable
    {
        #region Private Fields
        /// <summary>
        /// Each TooltipOptions creates and owns its own Font when it is constructed; Dispose
        /// releases it.
        /// </summary>
        private Font font = new Font("Segoe UI", 10, FontStyle.Regular);
        /// <summary>
        /// The colour fields start as default Color values, which equal Color.Empty and match the
        /// empty strings in the DefaultValue attributes.
        /// </summary>
        private Color foreColor;
        private Color backColor;
        private Color borderColor;
        /// <summary>
        /// Starts at 1, matching the DefaultValue(1) attribute on BorderWidth.
        /// </summary>
        private int borderWidth = 1;
        /// <summary>
        /// Starts false, matching the DefaultValue(false) attribute on ShadowVisible.
        /// </summary>
        private bool shadowVisible;
        #endregion
        #region Public Properties

        /// <summary>
        /// Gets or sets the font for tooltip content.
        /// </summary>
        [Description("Specifies the font for tooltip content.")]
        public Font Font
        {
            get
            {
                // After Dispose this returns null, because Dispose clears the field.
                return font;
            }
            set
            {
                // Font declares no equality operator, so this compares references. A separate Font
                // with the same family and size still replaces the field.
                if (font != value)
                {
                    font = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the fore color for tooltip.
        /// </summary>
        [Description("Specifies the fore color for tooltip.")]
        [DefaultValue(typeof(Color), "")]
        public Color ForeColor
        {
            get
            {
                return foreColor;
            }
            set
            {
                // Color equality also compares how the colour was made, so Color.Red and
                // Color.FromArgb(255, 255, 0, 0) count as different here and the assignment
                // happens.
                if (foreColor != value)
                {
                    foreColor = value;
                }
            }

        }

        /// <summary>
        /// Gets or sets the back color for tooltip.
        /// </summary>
        [Description("Specifies the back color for tooltip.")]
        [DefaultValue(typeof(Color), "")]
        public Color BackColor
        {
            get
            {
                return backColor;
            }
            set
            {
                if (backColor != value)
                {
                    backColor = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the border color for tooltip.
        /// </summary>
        [Description("Specifies the border color for tooltip.")]
        [DefaultValue(typeof(Color), "")]
        public Color BorderColor
        {
            get
            {
                return borderColor;
            }
            set
            {
                if (borderColor != value)
                {
                    borderColor = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the border width for tooltip.
        /// </summary>
        [Description("Specifies the border width for tooltip.")]
        [DefaultValue(1)]
        public int BorderWidth
        {
            get
            {
                return borderWidth;
            }
            set
            {
                // No range check is made, so 0 or negative widths are stored exactly as given.
                if (borderWidth != value)
                {
                    borderWidth = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to show shadow for the tooltip.
        /// </summary>
        [Description("Indicates whether to show shadow for the tooltip.")]
        [DefaultValue(false)]
        public bool ShadowVisible
        {
            get
            {
                return shadowVisible;
            }
            set
            {
                // Assigned without a comparison, unlike the other setters; the result is the same
                // either way.
                shadowVisible = value;
            }
        }

        /// <summary>
        /// Releases the GDI+ font object held by TooltipOptions.
        /// </summary>
        public void Dispose()
        {
            // Runs the disposing branch, which releases the tooltip font.
            Dispose(true);
        }

        private void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The null check makes a second Dispose call do nothing. Setting the field to null
                // afterwards means later reads of Font return null instead of a disposed object.
                if (this.font != null)
                {
                    this.font.Dispose();
                    this.font = null;
                }
            }
        }
        #endregion
    }

    #endregion
}
