namespace Syncfusion.WinForms.SmithChart
{
    /// <summary>
    /// <include file='SmithChartResourceWrapper.xml' path='properties/property[@name="static"]/*'/>
    /// Provide a strongly-typed resource lookup mechansim for all the resources in SmithChart. 
    /// </summary>
    internal static class SmithChartResourceWrapper
    {
        #region major elements

        /// <summary>
        /// 'Resistance'
        /// 
        /// <para><b>String Length:</b>10</para>
        /// 
        /// <para><b>English Text:</b>Resistance
        /// </para>              
        /// </summary>
        internal static string Resistance
        {
            get { return SR.GetString("Resistance"); }
        }
        /// <summary>
        /// 'Reactance'
        /// 
        /// <para><b>String Length:</b>9</para>
        /// 
        /// <para><b>English Text:</b>Reactance
        /// </para>              
        /// </summary>
        internal static string Reactance
        {
            get { return SR.GetString("Reactance"); }
        }
        #endregion
    }
}
