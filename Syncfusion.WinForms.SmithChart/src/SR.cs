namespace Syncfusion.WinForms.SmithChart
{
    using System.Reflection;

    /// <summary>
    /// Provides static methods for SmithChartLocalizationResourceAccessor
    /// </summary>
    public class SR
    {
        /// <summary>
        /// Set resources from existing assemlbly if exist.
        /// </summary>
        /// <param name="controlAssembly">Control assely which has context assembly.</param>
        /// <param name="nameSpace">Assembly namespace to load assembly.</param>
        public static void SetResources(Assembly controlAssembly, string nameSpace)
        {
            SmithChartLocalizationResourceAccessor.Instance.SetResources(controlAssembly, nameSpace);
        }

        /// <summary>
        /// Return the value for key help control from satelite assembly.
        /// </summary>
        /// <param name="name">the key to load help control.</param>
        /// <returns>Returns local language.</returns>
        public static string GetString(string name)
        {
            return SmithChartLocalizationResourceAccessor.Instance.GetString((System.Globalization.CultureInfo)null, name, null);
        }
    }
}
