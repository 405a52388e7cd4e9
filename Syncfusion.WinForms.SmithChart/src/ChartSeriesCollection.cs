using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
namespace Syncfusion.WinForms.SmithChart
{
	/// <summary>
	/// Series collection.
	/// </summary>
	[ComVisibleAttribute(false)]
	public class ChartSeriesCollection : ObservableCollection<ChartSeries>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ChartSeriesCollection" /> class.
		/// </summary>
		public ChartSeriesCollection()
		{
		}
	}   
}
