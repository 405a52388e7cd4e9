using LORNEBEX;
using LORNEBEX.TagHandler;

namespace NORTAVIO.Core.TagHandler
{
	/// <summary>
	/// Tag handler for ISO 15693 Fujitsu MB89R1xx tags.
	/// </summary>
	public class TH_ISO15693_Fujitsu_MB89R1xx : TH_ISO15693_Fujitsu
	{
		#region Internal constructor

		/// <summary>
		/// Internal constructor for tag handler.
		/// </summary>
		/// <param name="thImpl">implementation class of tag handler in OBIDISC4NET.dll</param>
		internal TH_ISO15693_Fujitsu_MB89R1xx(FedmIscTagHandler_ISO15693_Fujitsu_MB89R1xx thImpl)
			: base(thImpl)
		{
		}
		#endregion

		#region Wrapper for FEDM tag handler methods

		/// <summary>
		/// Read the EAS (Electronic Article Surveillance) attribute.
		/// </summary>
		/// <returns>uint value</returns>
		public uint EAS()
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO15693_Fujitsu_MB89R1xx)m_THImpl).EAS();
				if (iErrorCode < 0)
					throw new FeException(ErrorCode.GetErrorText(iErrorCode), iErrorCode);
				else
					return (uint)iErrorCode;
			}
			catch (FedmException e)
			{
				throw new FeException(e);
			}
			catch (FePortDriverException e)
			{
				throw new FeException(e);
			}
			catch (FeReaderDriverException e)
			{
				throw new FeException(e);
			}
		}

		/// <summary>
		/// Write an EAS (Electronic Article Surveillance) attribute.
		/// </summary>
		/// <param name="data">EAS byte</param>
		public uint WriteEAS(byte data)
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO15693_Fujitsu_MB89R1xx)m_THImpl).WriteEAS(data);
				if (iErrorCode < 0)
					throw new FeException(ErrorCode.GetErrorText(iErrorCode), iErrorCode);
				else
					return (uint)iErrorCode;
			}
			catch (FedmException e)
			{
				throw new FeException(e);
			}
			catch (FePortDriverException e)
			{
				throw new FeException(e);
			}
			catch (FeReaderDriverException e)
			{
				throw new FeException(e);
			}
		}

		/// <summary>
		/// The data-retention period of the tag elapsed, then it refreshes the memory and refresh the data-retention period.
		/// </summary>
		public uint Refresh()
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO15693_Fujitsu_MB89R1xx)m_THImpl).Refresh();
				if (iErrorCode < 0)
					throw new FeException(ErrorCode.GetErrorText(iErrorCode), iErrorCode);
				else
					return (uint)iErrorCode;
			}
			catch (FedmException e)
			{
				throw new FeException(e);
			}
			catch (FePortDriverException e)
			{
				throw new FeException(e);
			}
			catch (FeReaderDriverException e)
			{
				throw new FeException(e);
			}
		}

		/// <summary>
		/// Disable IC’s memory.
		/// </summary>
		public uint Kill()
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO15693_Fujitsu_MB89R1xx)m_THImpl).Kill();
				if (iErrorCode < 0)
					throw new FeException(ErrorCode.GetErrorText(iErrorCode), iErrorCode);
				else
					return (uint)iErrorCode;
			}
			catch (FedmException e)
			{
				throw new FeException(e);
			}
			catch (FePortDriverException e)
			{
				throw new FeException(e);
			}
			catch (FeReaderDriverException e)
			{
				throw new FeException(e);
			}
		}
		#endregion
	}
}
