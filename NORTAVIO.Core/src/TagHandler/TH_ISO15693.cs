using LORNEBEX;
using LORNEBEX.TagHandler;


namespace NORTAVIO.Core.TagHandler
{
	/// <summary>
	/// Tag handler for ISO 15693 tags.
	/// </summary>
	public class TH_ISO15693 : TH_Base
	{
		#region Internal constructor

		/// <summary>
		/// Internal constructor for tag handler.
		/// </summary>
		/// <param name="thImpl">implementation class of tag handler in OBIDISC4NET.dll</param>
		internal TH_ISO15693(FedmIscTagHandler_ISO15693 thImpl)
			: base(thImpl)
		{
		}
		#endregion

		/// <summary>
		/// Returns the tag's manufacturer name
		/// </summary>
		/// <returns>string manufacturer</returns>
		public string GetManufacturerName()
		{
			return ((FedmIscTagHandler_ISO15693)m_THImpl).GetManufacturerName();
		}

		#region Wrapper for FEDM tag handler methods

		/// <summary>
		/// Transition the selected tag to the quiet state and stop all delay output signals.
		/// </summary>
		public uint StayQuiet()
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO15693)m_THImpl).StayQuiet();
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
		/// Write and lock multiple blocks. When locking a block, its block security status is changed to locked.
		/// </summary>
		/// <param name="firstDataBlock">first block</param>
		/// <param name="noOfDataBlocks">length</param>
		public virtual uint LockMultipleBlocks(uint firstDataBlock, uint noOfDataBlocks)
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO15693)m_THImpl).LockMultipleBlocks(firstDataBlock, noOfDataBlocks);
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
		/// Reset the selected tag from the quiet state to the ready state.
		/// </summary>
		public uint ResetToReady()
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO15693)m_THImpl).ResetToReady();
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
		/// Write AFI (application family identifier) to tag.
		/// </summary>
		/// <param name="AFI">AFI byte</param>
		public uint WriteAFI(byte AFI)
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO15693)m_THImpl).WriteAFI(AFI);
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
		/// Lock AFI (application family identifier) by set the lock bit. This prevents further changes to the AFI value.
		/// </summary>
		public uint LockAFI()
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO15693)m_THImpl).LockAFI();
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
		/// Write DSFID (data storage format identifier) to tag.
		/// </summary>
		/// <param name="DSFID">DSFID byte</param>
		public uint WriteDSFID(byte DSFID)
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO15693)m_THImpl).WriteDSFID(DSFID);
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
		/// Lock DSFID (data storage format identifier) by set the lock bit. This prevents further changes to the DSFID value.
		/// </summary>
		public uint LockDSFID()
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO15693)m_THImpl).LockDSFID();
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
		/// Get the system information structure from the mounted ISO 15693 tag.
		/// </summary>
		/// <param name="uid">unique identification of transponder</param>
		/// <param name="AFI">applications identifier</param>
		/// <param name="memSize">memory size</param>
		/// <param name="ICRef">integrated circuit reference</param>
		public uint GetSystemInformation(out string uid, out byte AFI, out uint memSize, out byte ICRef)
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO15693)m_THImpl).GetSystemInformation(out uid, out AFI,
					out memSize, out ICRef);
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
		/// Get security status of block, which is locked or unlocked for write access.
		/// </summary>
		/// <param name="firstDataBlock">first block</param>
		/// <param name="noOfDataBlocks">length</param>
		/// <param name="securityStatus">security status of the blocks</param>
		public virtual uint GetMultipleBlockSecurityStatus(uint firstDataBlock, uint noOfDataBlocks, out byte[] securityStatus)
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO15693)m_THImpl).GetMultipleBlockSecurityStatus(
					firstDataBlock, noOfDataBlocks, out securityStatus);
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
		/// Start an tag authentication.
		/// </summary>
		/// <param name="authMode">authentication mode</param>
		/// <param name="csi">cipher suite identifier</param>
		/// <param name="cryptoTime">crypto processing time</param>
		/// <param name="rspLen">response length</param>
		/// <param name="msg">message</param>
		/// <param name="rsp">response byte array</param>
		/// <returns>length</returns>
		public virtual uint Authenticate(byte authMode, byte csi, byte cryptoTime, ushort rspLen, byte[] msg, out byte[] rsp)
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO15693)m_THImpl).Authenticate(authMode, csi, cryptoTime,
					rspLen, msg, out rsp);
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
		/// Get response of tag.
		/// </summary>
		/// <param name="authMode">authentication mode</param>
		/// <param name="csi">cipher suite identifier</param>
		/// <param name="cryptoTime">crypto processing time</param>
		/// <param name="rspLen">respones length in bytes</param>
		/// <param name="message">message bytes</param>
		/// <returns>length</returns>
		public virtual uint Challenge(byte authMode, byte csi, byte cryptoTime, ushort rspLen, byte[] message)
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO15693)m_THImpl).Challenge(authMode, csi, cryptoTime, rspLen, message);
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
		/// Read buffer.
		/// </summary>
		/// <param name="data">response data byte array</param>
		/// <returns>length of read data from buffer</returns>
		public virtual uint ReadBuffer(out byte[] data)
		{
			try
			{
				int iErrorCode = ((FedmIscTagHandler_ISO15693)m_THImpl).ReadBuffer(out data);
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
		/// Send a transparent command to a ISO 15693 transponder.
		/// </summary>
		/// <param name="mode">communication parameter</param>
		/// <param name="rspBitLen">length of response length</param>
		/// <param name="cmdRspDelay">delay between command and response frame</param>
		/// <param name="eofPulseDelay">length of EOF pulse</param>
		/// <param name="multiGrids">property for slot mode</param>
		/// <param name="reqData">data bytes that would be send</param>
		/// <param name="rspData">receive data from tag</param>
		/// <returns>length of response data</returns>
		public int TransparentCommand(byte mode, uint rspBitLen, uint cmdRspDelay, uint eofPulseDelay, uint multiGrids,
			byte[] reqData, out byte[] rspData)
		{
			return ((FedmIscTagHandler_ISO15693)m_THImpl).TransparentCommand(mode, rspBitLen, cmdRspDelay,
				eofPulseDelay, multiGrids, reqData, out rspData);
		}

		#endregion
	}
}
