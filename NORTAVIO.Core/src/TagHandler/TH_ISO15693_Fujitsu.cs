using LORNEBEX;
using LORNEBEX.TagHandler;


namespace NORTAVIO.Core.TagHandler
{
	/// <summary>
	/// Tag handler for ISO 15693 Fujitsu tags.
	/// </summary>
	public class TH_ISO15693_Fujitsu : TH_ISO15693
	{
		#region Internal constructor

		/// <summary>
		/// Internal constructor for tag handler.
		/// </summary>
		/// <param name="thImpl">implementation class of tag handler in OBIDISC4NET.dll</param>
		internal TH_ISO15693_Fujitsu(FedmIscTagHandler_ISO15693_Fujitsu thImpl)
			: base(thImpl)
		{
		}
		#endregion
	}
}
