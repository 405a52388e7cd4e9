using LORNEBEX;
using LORNEBEX.TagHandler;


namespace NORTAVIO.Core.TagHandler
{
	/// <summary>
	/// Tag handler for ISO 15693 EM 4034 tags.
	/// </summary>
	public class TH_ISO15693_EM_4034 : TH_ISO15693_EM
	{
		#region Internal constructor

		/// <summary>
		/// Internal constructor for tag handler.
		/// </summary>
		/// <param name="thImpl">implementation class of tag handler in OBIDISC4NET.dll</param>
		internal TH_ISO15693_EM_4034(FedmIscTagHandler_ISO15693_EM_4034 thImpl)
			: base(thImpl)
		{
		}
		#endregion

		#region Wrapper for FEDM tag handler methods

		/// <summary>
		/// Toggle the status of the EAS (Electronic Article Surveillance) flag, if enabled by password. 
		/// </summary>
		/// <param name="password">password</param>
		public uint ToggleEAS(string password)
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO15693_EM_4034)m_THImpl).ToggleEAS(password);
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
		/// Log in to the tag with password.
		/// </summary>
		/// <param name="password">password</param>
		public uint Login(string password)
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO15693_EM_4034)m_THImpl).Login(password);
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
