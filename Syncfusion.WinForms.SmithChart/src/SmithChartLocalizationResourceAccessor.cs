namespace Syncfusion.WinForms.SmithChart
{
    using System.Reflection;
    using Syncfusion.Windows.Forms;

    /// <summary>
    /// Provides methods for loading and managing .resx resource files during runtime
    /// </summary>
    public class SmithChartLocalizationResourceAccessor : LocalizationResourceAccessor
    {
        /// <summary>
        /// Provides accessor for the singleton instance of the resource accessor
        /// </summary>
        public static SmithChartLocalizationResourceAccessor Instance = new SmithChartLocalizationResourceAccessor();

        /// <summary>
        /// Retrieves the .NET assembly that contains the current control.
        /// </summary>
        /// <returns></returns>
        protected override Assembly GetControlAssembly()
        {
            return this.GetType().Assembly;
        }

        /// <summary>
        /// Returns the default namespace for the control
        /// </summary>
        /// <returns></returns>
        protected override string GetControlAssemblyDefaultNamespace()
        {
            return "Syncfusion.WinForms.SmithChart";
        }
    }
}
