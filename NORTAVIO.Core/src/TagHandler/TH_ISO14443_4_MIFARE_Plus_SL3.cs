using LORNEBEX;
using LORNEBEX.TagHandler;
using NORTAVIO.Core;
using NORTAVIO.Core.TagHandler;

namespace NORTAVIO.Core.TagHandler
{
	/// <summary>
	/// Tag handler for ISO 14443-4, MIFARE Plus SL 3 tags.
	/// </summary>
	public class TH_ISO14443_4_MIFARE_Plus_SL3 : TH_ISO14443_4_MIFARE_Plus
	{
		#region Internal constructor

		/// <summary>
		/// Internal constructor for tag handler.
		/// </summary>
		/// <param name="thImpl">implementation class of tag handler in OBIDISC4NET.dll</param>
		internal TH_ISO14443_4_MIFARE_Plus_SL3(FedmIscTagHandler_ISO14443_4_MIFARE_Plus_SL3 thImpl)
			: base(thImpl)
		{
		}
		#endregion

		#region Wrapper for FEDM tag handler methods

		/// <summary>
		/// First phase of the Software Reset. 
		/// </summary>
		public uint ResetAuthentication()
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO14443_4_MIFARE_Plus_SL3)m_THImpl).ResetAuthentication();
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
        /// Read data (encrypted) from tag.
        /// </summary>
        /// <param name="blockNo">number of first block</param>
        /// <param name="ext">extension-information</param>
        /// <param name="responseData">read data from tag</param>
        /// <returns>length of response data</returns>
        public uint ReadEncrypted(uint blockNo, byte ext, out byte[] responseData)
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO14443_4_MIFARE_Plus_SL3)m_THImpl).Read_Encrypted(blockNo, 
					ext, out responseData);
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
        /// Read data (encrypted) from tag. Data are signed by MAC.
        /// </summary>
        /// <param name="blockNo">number of first block</param>
        /// <param name="ext">extension-information</param>
        /// <param name="responseData">read data from tag</param>
        /// <returns>length of response data</returns>
        public uint ReadEncryptedMaced(uint blockNo, byte ext, out byte[] responseData)
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO14443_4_MIFARE_Plus_SL3)m_THImpl).Read_EncryptedMaced(blockNo, 
					(byte)ext, out responseData);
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
        /// Read data (plain) from tag.
        /// </summary>
        /// <param name="blockNo">number of first block</param>
        /// <param name="ext">extension-information</param>
        /// <param name="responseData">read data from tag</param>
        /// <returns>length of response data</returns>
        public uint ReadPlain(uint blockNo, byte ext, out byte[] responseData)
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO14443_4_MIFARE_Plus_SL3)m_THImpl).Read_Plain(blockNo, 
					ext, out responseData);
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
        /// Read data (plain) from tag. Data are signed by MAC.
        /// </summary>
        /// <param name="blockNo">number of first block</param>
        /// <param name="ext">extension-information</param>
        /// <param name="responseData">read data from tag</param>
        /// <returns>length of response data</returns>
        public uint ReadPlainMaced(uint blockNo, byte ext, out byte[] responseData)
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO14443_4_MIFARE_Plus_SL3)m_THImpl).Read_PlainMaced(blockNo, 
					ext, out responseData);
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
        /// Read data (encrypted) from tag.
        /// </summary>
        /// <param name="blockNo">number of first block</param>
        /// <param name="ext">extension-information</param>
        /// <param name="responseData">read data from tag</param>
        /// <returns>length of response data</returns>
        public uint ReadEncryptedUnmaced(uint blockNo, byte ext, out byte[] responseData)
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO14443_4_MIFARE_Plus_SL3)m_THImpl).Read_EncryptedUnmaced(blockNo, 
					ext, out responseData);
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
        /// Read data (encrypted) from tag. The tag responds with a MAC.
        /// </summary>
        /// <param name="blockNo">number of first block</param>
        /// <param name="ext">extension-information</param>
        /// <param name="responseData">read data from tag</param>
        /// <returns>length of response data</returns>
        public uint ReadEncryptedUnmacedRespondMaced(uint blockNo, byte ext, out byte[] responseData)
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO14443_4_MIFARE_Plus_SL3)m_THImpl).Read_EncryptedUnmaced_RespondMaced
					(blockNo, ext, out responseData);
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
        /// Read data (plain) from tag.
        /// </summary>
        /// <param name="blockNo">number of first block</param>
        /// <param name="ext">extension-information</param>
        /// <param name="responseData">read data from tag</param>
        /// <returns>length of response data</returns>
        public uint ReadPlainUnmaced(uint blockNo, byte ext, out byte[] responseData)
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO14443_4_MIFARE_Plus_SL3)m_THImpl).Read_PlainUnmaced(blockNo, 
					ext, out responseData);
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
        /// Read data (plain) from tag. The tag responds with a MAC.
        /// </summary>
        /// <param name="blockNo">number of first block</param>
        /// <param name="ext">extension-information</param>
        /// <param name="responseData">read data from tag</param>
        /// <returns>length of response data</returns>
        public uint ReadPlainUnmacedRespondMaced(uint blockNo, byte ext, out byte[] responseData)
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO14443_4_MIFARE_Plus_SL3)m_THImpl).Read_PlainUnmaced_RespondMaced
					(blockNo, ext, out responseData);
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
        /// Write data (encrypted) to tag.
        /// </summary>
        /// <param name="blockNo">number of first block</param>
        /// <param name="length">length of data (must be 16)</param>
        /// <param name="requestData">data bytes that would be written</param>
        /// <returns>length of write data</returns>
        public uint WriteEncrypted(uint blockNo, byte length, byte[] requestData)
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO14443_4_MIFARE_Plus_SL3)m_THImpl).Write_Encrypted(blockNo,
					length, requestData);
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
        /// Write data (encrypted) to tag. Data are signed by MAC, tag respond with MAC.
        /// </summary>
        /// <param name="blockNo">number of first block</param>
        /// <param name="length">length of data (must be 16)</param>
        /// <param name="requestData">data bytes that would be written</param>
        /// <returns>length of write data</returns>
        public uint WriteEncryptedMaced(uint blockNo, byte length, byte[] requestData)
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO14443_4_MIFARE_Plus_SL3)m_THImpl).Write_EncryptedMaced(blockNo,
					length, requestData);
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
        /// Write data (plain) to tag.
        /// </summary>
        /// <param name="blockNo">number of first block</param>
        /// <param name="length">length of data (must be 16)</param>
        /// <param name="requestData">data bytes that would be written</param>
        /// <returns>length of write data</returns>
        public uint WritePlain(uint blockNo, byte length, byte[] requestData)
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO14443_4_MIFARE_Plus_SL3)m_THImpl).Write_Plain(blockNo, 
					length, requestData);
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
        /// Write data (plain) to tag. Data are signed with MAC, tag respond with MAC.
        /// </summary>
        /// <param name="blockNo">number of first block</param>
        /// <param name="length">length of data (must be 16)</param>
        /// <param name="requestData">data bytes that would be written</param>
        /// <returns>length of write data</returns>
        public uint WritePlainMaced(uint blockNo, byte length, byte[] requestData)
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO14443_4_MIFARE_Plus_SL3)m_THImpl).Write_PlainMaced(blockNo,
					length, requestData);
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
        /// Increment block value by coded handling. This generates a signed value-block with unique addr.
        /// </summary>
        /// <param name="sourceBlockNo">source number</param>
        /// <param name="value">increment value</param>
        /// <returns>63 00 ⇒ Internal buffer is empty!</returns>
        public uint IncrementEncrypted(uint sourceBlockNo, uint value)
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO14443_4_MIFARE_Plus_SL3)m_THImpl).Increment_Encrypted(sourceBlockNo,
					 value);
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
        /// Increment block value by coded handling. This generates a signed value-block with unique addr.
        /// </summary>
        /// <param name="sourceBlockNo">source number</param>
        /// <param name="value">increment value</param>
        /// <returns>63 00 ⇒ Internal buffer is empty!</returns>
        public uint incrementEncryptedMaced(uint sourceBlockNo, uint value)
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO14443_4_MIFARE_Plus_SL3)m_THImpl).Increment_EncryptedMaced(sourceBlockNo,
					value);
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
        /// Decrement block value by coded handling. This generates a signed value-block with unique addr.
        /// </summary>
        /// <param name="sourceBlockNo">source number</param>
        /// <param name="value">decrement value</param>
        /// <returns>63 00 ⇒ Internal buffer is empty!</returns>
        public uint DecrementEncrypted(uint sourceBlockNo, uint value)
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO14443_4_MIFARE_Plus_SL3)m_THImpl).Decrement_Encrypted(sourceBlockNo,
					value);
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
        /// Decrement block value by coded handling. This generates a signed value-block with unique addr.
        /// </summary>
        /// <param name="sourceBlockNo">source number</param>
        /// <param name="value">decrement value</param>
        /// <returns>63 00 ⇒ Internal buffer is empty!</returns>
        public uint DecrementEncryptedMaced(uint sourceBlockNo, uint value)
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO14443_4_MIFARE_Plus_SL3)m_THImpl).Decrement_EncryptedMaced(sourceBlockNo,
					value);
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
        /// Transfer internal buffer to signed destination block.
        /// </summary>
        /// <param name="destinationBlockNo">destination number</param>
        /// <returns>
        /// 63 00 ⇒ Internal buffer is empty!
        /// 69 85 ⇒ The previous command must be 'Increment' or 'Restore'!
        /// 69 86 ⇒ Block number is not equal to the previous one;
        /// </returns>
        public uint Transfer(uint destinationBlockNo)
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO14443_4_MIFARE_Plus_SL3)m_THImpl).Transfer(destinationBlockNo);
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
        /// Transfer internal buffer to signed destination block.
        /// </summary>
        /// <param name="destinationBlockNo">destination number</param>
        /// <returns>
        /// 63 00 ⇒ Internal buffer is empty!
        /// 69 85 ⇒ The previous command must be 'Increment' or 'Restore'!
        /// 69 86 ⇒ Block number is not equal to the previous one;
        /// </returns>
        public uint TransferMaced(uint destinationBlockNo)
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO14443_4_MIFARE_Plus_SL3)m_THImpl).Transfer_Maced(destinationBlockNo);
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
		/// Increment block's value and transfer it to a destination. A combination of command 'Increment_Encrypted' and 'Transfer'.
		/// </summary>
		/// <param name="sourceBlockNo">source number</param>
		/// <param name="destinationBlockNo">destination number</param>
		/// <param name="value">value increment</param>
		public uint IncrementTransferEncrypted(uint sourceBlockNo, uint destinationBlockNo, uint value)
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO14443_4_MIFARE_Plus_SL3)m_THImpl).Increment_Transfer_Encrypted(sourceBlockNo,
					destinationBlockNo, value);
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
		/// Increment block's value and transfer it to a destination. A combination of command 'IncrementEncrypted' and 'Transfer'.
		/// </summary>
		/// <param name="sourceBlockNo">source number</param>
		/// <param name="destinationBlockNo">destination number</param>
		/// <param name="value">value increment</param>
		public uint IncrementTransferEncryptedMaced(uint sourceBlockNo, uint destinationBlockNo, uint value)
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO14443_4_MIFARE_Plus_SL3)m_THImpl).Increment_Transfer_EncryptedMaced(sourceBlockNo,
					destinationBlockNo, value);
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
		/// Decrement block's value and transfer it to a destination. A combination of command 'Decrement_Encrypted' and 'Transfer'.
		/// </summary>
		/// <param name="sourceBlockNo">source number</param>
		/// <param name="destinationBlockNo">destination number</param>
		/// <param name="value">value decrement</param>
		public uint DecrementTransferEncrypted(uint sourceBlockNo, uint destinationBlockNo, uint value)
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO14443_4_MIFARE_Plus_SL3)m_THImpl).Decrement_Transfer_Encrypted(sourceBlockNo,
					destinationBlockNo, value);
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
		/// Decrement block's value and transfer it to a destination. A combination of command 'Decrement_Encrypted' and 'Transfer'.
		/// </summary>
		/// <param name="sourceBlockNo">source number</param>
		/// <param name="destinationBlockNo">destination number</param>
		/// <param name="value">value decrement</param>
		public uint DecrementTransferEncryptedMaced(uint sourceBlockNo, uint destinationBlockNo, uint value)
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO14443_4_MIFARE_Plus_SL3)m_THImpl).Decrement_Transfer_EncryptedMaced(sourceBlockNo,
					destinationBlockNo, value);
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
        /// Restore destination block.
        /// </summary>
        /// <param name="sourceBlockNo">source number</param>
        public uint Restore(uint sourceBlockNo)
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO14443_4_MIFARE_Plus_SL3)m_THImpl).Restore(sourceBlockNo);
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
        /// Restore destination block. The tag responds first with a MAC for the requested value, before the value itself.
        /// </summary>
        /// <param name="sourceBlockNo">source number</param>
        public uint RestoreMaced(uint sourceBlockNo)
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO14443_4_MIFARE_Plus_SL3)m_THImpl).Restore_Maced(sourceBlockNo);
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
