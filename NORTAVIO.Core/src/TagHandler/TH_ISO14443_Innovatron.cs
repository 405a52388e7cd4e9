using LORNEBEX;
using LORNEBEX.TagHandler;
using NORTAVIO.Core;


namespace NORTAVIO.Core.TagHandler
{
	/// <summary>
	/// Tag handler for ISO 14443-4 Innovatron tags.
	/// </summary>
	public class TH_ISO14443_Innovatron : TH_ISO14443
	{
		#region Internal constructor

		/// <summary>
		/// Internal constructor for tag handler.
		/// </summary>
		/// <param name="thImpl">implementation class of tag handler in OBIDISC4NET.dll</param>
		internal TH_ISO14443_Innovatron(FedmIscTagHandler_ISO14443_Innovatron thImpl)
			: base(thImpl)
		{
		}
		#endregion

		/// <summary>
		/// Returns the innovatron vers/log field of the last GET_PARAM command
		/// </summary>
		public byte GetVerlog()
		{
			return ((FedmIscTagHandler_ISO14443_Innovatron)m_THImpl).GetVerlog();
		}


		/// <summary>
		/// Returns the innovatron config field of the last GET_PARAM command
		/// </summary>
		public byte GetConfig()
		{
			return ((FedmIscTagHandler_ISO14443_Innovatron)m_THImpl).GetConfig();
		}


		/// <summary>
		/// Returns the innovatron ATR of the last GET_PARAM command
		/// </summary>
		public byte[] GetAtr()
		{
			return ((FedmIscTagHandler_ISO14443_Innovatron)m_THImpl).GetAtr();
		}


		/// <summary>
		/// Returns the innovatron cardInfo value of the last GET_PARAM command
		/// </summary>
		public byte GetCardInfo()
		{
			return ((FedmIscTagHandler_ISO14443_Innovatron)m_THImpl).GetCardInfo()[0];
		}

		#region Wrapper for FEDM tag handler methods

		/// <summary>
		/// This direct the reader to pass the responseData as a byte array. Innovatron tag is controlled by a sequence of exchange of APDU frames.
		/// </summary>
		/// <param name="requestData">data bytes that would be send</param>
		/// <param name="responseData">receive data from tag</param>
		/// <returns>length of response data</returns>
		public uint Apdu(byte[] requestData, out byte[] responseData)
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO14443_Innovatron)m_THImpl).Apdu(requestData, out responseData);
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
		/// Instruct the lower layers of the protocol stack to end or discard the distant application layer (located inside the PICC) if any.
		/// </summary>
		/// <returns>length of response data (0)</returns>
		public uint Discard()
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO14443_Innovatron)m_THImpl).Discard();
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
