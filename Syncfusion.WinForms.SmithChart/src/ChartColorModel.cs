/*
 * Holds the chart's palette choice and the array of colors currently in use, and hands out a color
 * for each index. Setting Palette resolves colors through GetPalette: one of eight built-in
 * ten-color tables, or a copy of the custom list for Custom. It then installs them as the active
 * palette. Setting CustomColors installs the list directly, but only while Custom is already
 * selected. Built-in tables are static and built on first request, so every instance shares the
 * same arrays. After a change, the attached SmithChart is asked to refresh when one is set, and
 * GetColor cycles through the active colors by index.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Syncfusion.WinForms.SmithChart
{
    /// <summary>
    /// Represents the color model of the chart.
    /// </summary>
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public sealed class ChartColorModel
    {
        #region Fields

        /// <summary>
        /// Total colors in a pallete
        /// </summary>
        private const int ColorsCount = 10;

        /// <summary>
        /// SkyBlueStyle palette colors
        /// </summary>
        private static Color[] skyblueColorTable;

        /// <summary>
        /// EarthTone palette colors
        /// </summary>
        private static Color[] earthTonesColorTable;

        /// <summary>
        /// Colorful palette colors
        /// </summary>
        private static Color[] colorfulColorTable;

        /// <summary>
        /// Nature palette colors
        /// </summary>
        private static Color[] natureColorTable;

        /// <summary>
        /// Pastel palette colors
        /// </summary>
        private static Color[] pastelColorTable;

        /// <summary>
        /// Triad palette colors
        /// </summary>
        private static Color[] triadColorTable;

        /// <summary>
        /// WarmCold palette colors
        /// </summary>
        private static Color[] warmColdColorTable;

        /// <summary>
        /// Metro palette colors
        /// </summary>
        private static Color[] metroColorTable;

        /// <summary>
        /// Active palette colors
        /// </summary>
        private Color[] activePalette;

        /// <summary>
        /// Color palette for the chart.
        /// </summary>
        private ChartColorPalette colorPalette;

        /// <summary>
        /// Custom palette colors.
        /// </summary>
        private List<Color> customColorTable;
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or Sets the Custom Color Table.
        /// </summary>
        [System.ComponentModel.Description("Specifies the custom palette.")]
        [System.ComponentModel.Browsable(false)]
        public List<Color> CustomColors
        {
            // Returns the stored list itself, so callers can edit it in place. Such edits reach
            // the active colors only when GetPalette copies the list again, for example after
            // switching Palette away from Custom and back.
            get
            {
                return this.customColorTable;
            }

            set
            {
                // This is a reference comparison. Assigning the same list instance again, even
                // after editing it, changes nothing and triggers no redraw.
                if (this.customColorTable != value)
                {
                    this.customColorTable = value;
                    // While another palette is selected, the list is only stored, and GetPalette
                    // picks it up once Palette becomes Custom. A null list is stored without
                    // touching the active colors.
                    if (this.colorPalette == ChartColorPalette.Custom && this.customColorTable != null)
                    {
                        // An empty list keeps the previously active colors, yet the chart below is
                        // still asked to refresh.
                        if (this.customColorTable.Count > 0)
                        {
                            // ToArray takes a snapshot, so later changes to the list do not alter
                            // what GetColor returns.
                            this.activePalette = this.customColorTable.ToArray();
                        }

                        // The model can exist before a chart is attached. Without one, the new
                        // colors are simply kept for later drawing.
                        if (this.SmithChart != null)
                        {
                            this.SmithChart.RefreshArea();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets or Sets the Smith chart theme.
        /// </summary>
        [System.ComponentModel.Description("Specifies the color palette.")]
        public ChartColorPalette Palette
        {
            get
            {
                return this.colorPalette;
            }

            set
            {
                // Assigning the current value again does nothing, so re-selecting Custom cannot
                // reload an edited custom list.
                if (this.colorPalette != value)
                {
                    // Colors are resolved from the new value; for Custom this copies the current
                    // custom list.
                    Color[] colors = this.GetPalette(value);
                    this.colorPalette = value;
                    // A null result still records the new palette but keeps the old active colors
                    // and skips the refresh. This happens for Custom with a null or empty list, or
                    // for a value with no case in GetPalette. Example: switching from Metro to
                    // Custom with no custom colors leaves the Metro colors in use.
                    if (colors != null)
                    {
                        // For built-in palettes this is the cached static table itself, so
                        // GetColor reads shared storage.
                        this.activePalette = colors;
                        if (this.SmithChart != null)
                        {
                            this.SmithChart.RefreshArea();
                        }
                    }
                }
            }
        }
        #endregion

        #region Internal Properties

        /// <summary>
        /// Gets or Sets SmithChart
        /// </summary>
        internal CalroNex SmithChart
        {
            get;
            set;
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Returns the specified color in the chart.
        /// </summary>
        /// <param name="index">Index of the color pattern.</param>
        /// <returns>Returns the color.</returns>
        internal Color GetColor(int index)
        {
            // Returns Color.Empty instead of throwing for a negative index, or when the active
            // palette is null or empty. Only the two public setters assign the active palette, so
            // it stays null until one of them installs colors.
            if (index >= 0 && this.activePalette != null && this.activePalette.Length > 0)
            {
                // The modulo wraps indexes past the end so colors repeat: with ten colors, index
                // 13 maps to entry 3 and index 20 maps to entry 0.
                return this.activePalette[index % this.activePalette.Length];
            }

            return Color.Empty;
        }

        /// <summary>
        /// Returns the specified color in the chart.
        /// </summary>
        /// <param name="palette">Specifies the color palette.</param>
        /// <returns>Returns the color.</returns>
        internal Color[] GetPalette(ChartColorPalette palette)
        {
            // Starts as null, so any case that finds no colors reports null to the caller.
            Color[] colors = null;
            switch (palette)
            {
                // Built-in cases return the shared static arrays themselves, not copies, so a
                // caller writing into the result would change that palette for every instance.
                case ChartColorPalette.EarthTone:
                    colors = GetEarthTonePalette();
                    break;
                case ChartColorPalette.Colorful:
                    colors = GetColorfulPalette();
                    break;
                case ChartColorPalette.Nature:
                    colors = GetNaturePalette();
                    break;
                case ChartColorPalette.Pastel:
                    colors = GetPastelPalette();
                    break;
                case ChartColorPalette.Triad:
                    colors = GetTriadPalette();
                    break;
                case ChartColorPalette.WarmCold:
                    colors = GetWarmColdPalette();
                    break;
                case ChartColorPalette.SkyBlueStyle:
                    colors = GetSkyBlueStyle();
                    break;
                case ChartColorPalette.Custom:
                    // Both a null and an empty custom list leave colors as null.
                    if (this.customColorTable != null && this.customColorTable.Count > 0)
                    {
                        // Produces a fresh copy on each call, unlike the cached built-in tables.
                        colors = this.customColorTable.ToArray();
                    }

                    break;
                case ChartColorPalette.Metro:
                    colors = GetMetroPalette();
                    break;
                // Any other value yields null, which the Palette setter treats as keeping the
                // current colors.
                default:
                    colors = null;
                    break;
            }

            return colors;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Gets the SkyBlueStyle palette
        /// </summary>
        /// <returns>Returns color array of SkyBlueStyle palette</returns>
        private static Color[] GetSkyBlueStyle()
        {
            // Built on first request and cached in a static field shared by all instances; later
            // calls return the same array.
            if (skyblueColorTable == null)
            {
                // Each entry parses a six-digit hex string with ColorTranslator.FromHtml, which
                // gives fully opaque colors.
                skyblueColorTable = new Color[]
                {
                    ColorTranslator.FromHtml("#2E7472"),
                    ColorTranslator.FromHtml("#48C1BD"),
                    ColorTranslator.FromHtml("#53BD8C"),
                    ColorTranslator.FromHtml("#37855D"),
                    ColorTranslator.FromHtml("#003A3A"),
                    ColorTranslator.FromHtml("#3E9F95"),
                    ColorTranslator.FromHtml("#3CB769"),
                    ColorTranslator.FromHtml("#5B7D41"),
                    ColorTranslator.FromHtml("#5CC3CA"),
                    ColorTranslator.FromHtml("#6891CB"),
                };
            }

            return skyblueColorTable;
        }

        /// <summary>
        /// Gets the EarthTone palette
        /// </summary>
        /// <returns>Returns color array of EarthTone palette</returns>
        private static Color[] GetEarthTonePalette()
        {
            // Follows the same lazy static cache as GetSkyBlueStyle.
            if (earthTonesColorTable == null)
            {
                // Sized by ColorsCount (ten) to match the ten assignments below. A smaller count
                // would make later assignments throw IndexOutOfRangeException, and a larger one
                // would leave unassigned slots equal to Color.Empty.
                earthTonesColorTable = new Color[ColorsCount];
                // The four-argument FromArgb takes alpha first. Entries 0 to 6 use alpha 142 and
                // entries 7 to 9 use alpha 70, so the whole palette is partly transparent and the
                // last three are fainter.
                earthTonesColorTable[0] = Color.FromArgb(142, 255, 0, 0);
                earthTonesColorTable[1] = Color.FromArgb(142, 0, 255, 0);
                earthTonesColorTable[2] = Color.FromArgb(142, 0, 0, 255);
                earthTonesColorTable[3] = Color.FromArgb(142, 255, 255, 0);
                earthTonesColorTable[4] = Color.FromArgb(142, 0, 255, 255);
                earthTonesColorTable[5] = Color.FromArgb(142, 255, 0, 255);
                earthTonesColorTable[6] = Color.FromArgb(142, 170, 120, 20);
                earthTonesColorTable[7] = Color.FromArgb(70, 255, 0, 0);
                earthTonesColorTable[8] = Color.FromArgb(70, 0, 255, 0);
                earthTonesColorTable[9] = Color.FromArgb(70, 0, 0, 255);
            }

            return earthTonesColorTable;
        }

        /// <summary>
        /// Gets the Colorful palette
        /// </summary>
        /// <returns>Returns color array of Colorful palette</returns>
        private static Color[] GetColorfulPalette()
        {
            if (colorfulColorTable == null)
            {
                colorfulColorTable = new Color[ColorsCount];
                // The three-argument FromArgb sets alpha to 255, so these colors are opaque, as
                // are those in the Nature, Pastel, Triad and WarmCold tables.
                colorfulColorTable[0] = Color.FromArgb(0, 0, 255);
                colorfulColorTable[1] = Color.FromArgb(251, 59, 153);
                colorfulColorTable[2] = Color.FromArgb(0, 255, 255);
                colorfulColorTable[3] = Color.FromArgb(0, 128, 255);
                colorfulColorTable[4] = Color.FromArgb(255, 0, 128);
                colorfulColorTable[5] = Color.FromArgb(255, 255, 122);
                colorfulColorTable[6] = Color.FromArgb(128, 0, 255);
                colorfulColorTable[7] = Color.FromArgb(0, 255, 128);
                colorfulColorTable[8] = Color.FromArgb(218, 2, 2);
                colorfulColorTable[9] = Color.FromArgb(255, 255, 61);
            }

            return colorfulColorTable;
        }

        /// <summary>
        /// Gets the Nature palette
        /// </summary>
        /// <returns>Returns color array of Natute palette</returns>
        private static Color[] GetNaturePalette()
        {
            if (natureColorTable == null)
            {
                natureColorTable = new Color[ColorsCount];
                natureColorTable[0] = Color.FromArgb(119, 149, 17);
                natureColorTable[1] = Color.FromArgb(119, 17, 119);
                natureColorTable[2] = Color.FromArgb(17, 99, 180);
                natureColorTable[3] = Color.FromArgb(241, 129, 17);
                natureColorTable[4] = Color.FromArgb(241, 223, 17);
                natureColorTable[5] = Color.FromArgb(66, 153, 42);
                natureColorTable[6] = Color.FromArgb(17, 68, 119);
                natureColorTable[7] = Color.FromArgb(119, 17, 17);
                natureColorTable[8] = Color.FromArgb(68, 119, 17);
                natureColorTable[9] = Color.FromArgb(17, 17, 119);
            }

            return natureColorTable;
        }

        /// <summary>
        /// Gets the Pastel palette
        /// </summary>
        /// <returns>Returns color array of Pastel palette</returns>
        private static Color[] GetPastelPalette()
        {
            if (pastelColorTable == null)
            {
                pastelColorTable = new Color[ColorsCount];
                pastelColorTable[0] = Color.FromArgb(163, 163, 245);
                pastelColorTable[1] = Color.FromArgb(163, 245, 163);
                pastelColorTable[2] = Color.FromArgb(239, 173, 108);
                pastelColorTable[3] = Color.FromArgb(53, 142, 232);
                pastelColorTable[4] = Color.FromArgb(53, 67, 232);
                pastelColorTable[5] = Color.FromArgb(158, 142, 198);
                pastelColorTable[6] = Color.FromArgb(245, 204, 163);
                pastelColorTable[7] = Color.FromArgb(163, 245, 245);
                pastelColorTable[8] = Color.FromArgb(204, 163, 245);
                pastelColorTable[9] = Color.FromArgb(245, 245, 163);
            }

            return pastelColorTable;
        }

        /// <summary>
        /// Gets the Triad palette
        /// </summary>
        /// <returns>Returns color array of Triad palette</returns>
        private static Color[] GetTriadPalette()
        {
            if (triadColorTable == null)
            {
                triadColorTable = new Color[ColorsCount];
                triadColorTable[0] = Color.FromArgb(190, 0, 255);
                triadColorTable[1] = Color.FromArgb(0, 255, 190);
                triadColorTable[2] = Color.FromArgb(255, 190, 0);
                triadColorTable[3] = Color.FromArgb(206, 255, 61);
                triadColorTable[4] = Color.FromArgb(155, 122, 255);
                triadColorTable[5] = Color.FromArgb(88, 4, 116);
                triadColorTable[6] = Color.FromArgb(0, 255, 127);
                triadColorTable[7] = Color.FromArgb(255, 127, 0);
                triadColorTable[8] = Color.FromArgb(254, 255, 61);
                triadColorTable[9] = Color.FromArgb(122, 122, 255);
            }

            return triadColorTable;
        }

        /// <summary>
        ///  Gets the WarmCold palette
        /// </summary>
        /// <returns>Returns color array of WarmCold palette</returns>
        private static Color[] GetWarmColdPalette()
        {
            if (warmColdColorTable == null)
            {
                warmColdColorTable = new Color[ColorsCount];
                warmColdColorTable[0] = Color.FromArgb(7, 89, 166);
                warmColdColorTable[1] = Color.FromArgb(255, 225, 0);
                warmColdColorTable[2] = Color.FromArgb(255, 72, 0);
                warmColdColorTable[3] = Color.FromArgb(255, 213, 61);
                warmColdColorTable[4] = Color.FromArgb(122, 151, 255);
                warmColdColorTable[5] = Color.FromArgb(35, 4, 116);
                warmColdColorTable[6] = Color.FromArgb(255, 141, 0);
                warmColdColorTable[7] = Color.FromArgb(255, 9, 0);
                warmColdColorTable[8] = Color.FromArgb(255, 163, 61);
                warmColdColorTable[9] = Color.FromArgb(122, 184, 255);
            }

            return warmColdColorTable;
        }

        /// <summary>
        /// Gets the Metro palette
        /// </summary>
        /// <returns>Returns color array of Metro palette</returns>
        private static Color[] GetMetroPalette()
        {
            if (metroColorTable == null)
            {
                metroColorTable = new Color[ColorsCount];
                // Alpha is given explicitly as 255, which yields the same opacity as the
                // three-argument form used in the other tables.
                metroColorTable[0] = Color.FromArgb(255, 27, 161, 226);
                metroColorTable[1] = Color.FromArgb(255, 160, 80, 0);
                metroColorTable[2] = Color.FromArgb(255, 51, 153, 51);
                metroColorTable[3] = Color.FromArgb(255, 162, 193, 57);
                metroColorTable[4] = Color.FromArgb(255, 216, 0, 115);
                metroColorTable[5] = Color.FromArgb(255, 240, 150, 9);
                metroColorTable[6] = Color.FromArgb(255, 230, 113, 184);
                metroColorTable[7] = Color.FromArgb(255, 162, 0, 255);
                metroColorTable[8] = Color.FromArgb(255, 229, 20, 0);
                metroColorTable[9] = Color.FromArgb(255, 0, 171, 169);
            }

            return metroColorTable;
        }

        #endregion
    }
}
