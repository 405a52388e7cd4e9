using System;

namespace NORTAVIO.Core.TagHandler
{
    /// <summary>
    /// Tag handler for ISO 15693 tag.
    /// </summary>
    public class TH_ISO15693_STM_M24LR64R : TH_ISO15693_STM
    {
        #region Construction

        internal TH_ISO15693_STM_M24LR64R(LORNEBEX.TagHandler.FedmIscTagHandler_ISO15693_STM_M24LR64R thImpl)
            : base(thImpl)
        {
        }

        #endregion

        #region Central methods

        /// <summary>
        /// Reads of multiple data blocks.
        /// </summary>
        /// <param name="firstDataBlock">First data block to be read.</param>
        /// <param name="noOfDataBlocks">Number of data blocks to be read.</param>
        /// <param name="blockSize">Number of bytes within a data block.</param>
        /// <param name="securityStatus">Sector security status response</param>
        /// <param name="data">Read data.</param>
        public override UInt32 ReadMultipleBlocks(UInt32 firstDataBlock, UInt32 noOfDataBlocks, out UInt32 blockSize, out byte[] securityStatus, out byte[] data)
        {
            try
            {
                Int32 result = (m_THImpl as LORNEBEX.TagHandler.FedmIscTagHandler_ISO15693_STM_M24LR64R).ReadMultipleBlocks(firstDataBlock, noOfDataBlocks, out blockSize, out securityStatus, out data);
                if (0 > result)
                {
                    throw new FeException(ErrorCode.GetErrorText(result), result);
                }
                else
                {
                    return System.Convert.ToUInt32(result);
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }
        }

        /// <summary>
        /// Writing of multiple data blocks.
        /// </summary>
        /// <param name="firstDataBlock">First data block to be written.</param>
        /// <param name="noOfDataBlocks">Number of data blocks to be written.</param>
        /// <param name="blockSize">Number of bytes within a data block.</param>
        /// <param name="data">Data to be written.</param>
        public override UInt32 WriteMultipleBlocks(UInt32 firstDataBlock, UInt32 noOfDataBlocks, UInt32 blockSize, byte[] data)
        {
            try
            {
                Int32 result = (m_THImpl as LORNEBEX.TagHandler.FedmIscTagHandler_ISO15693_STM_M24LR64R).WriteMultipleBlocks(firstDataBlock, noOfDataBlocks, blockSize, data);
                if (0 > result)
                {
                    throw new FeException(ErrorCode.GetErrorText(result), result);
                }
                else
                {
                    return System.Convert.ToUInt32(result);
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }
        }

        /// <summary>
        /// Locks multiple data blocks.
        /// </summary>
        /// <param name="firstDataBlock">First data block to be locked.</param>
        /// <param name="noOfDataBlocks">Number of data blocks to be locked.</param>
        public override UInt32 LockMultipleBlocks(UInt32 firstDataBlock, UInt32 noOfDataBlocks)
        {
            try
            {
                Int32 result = (m_THImpl as LORNEBEX.TagHandler.FedmIscTagHandler_ISO15693_STM_M24LR64R).LockMultipleBlocks(firstDataBlock, noOfDataBlocks);
                if (0 > result)
                {
                    throw new FeException(ErrorCode.GetErrorText(result), result);
                }
                else
                {
                    return System.Convert.ToUInt32(result);
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }
        }

        /// <summary>
        /// Gets multiple block security status.
        /// </summary>
        /// <param name="firstDataBlock">First data block to get sector security status for.</param>
        /// <param name="noOfDataBlocks">Number of data blocks to get sector security status for.</param>
        /// <param name="securityStatus">Sector security status response.</param>
        public override UInt32 GetMultipleBlockSecurityStatus(UInt32 firstDataBlock, UInt32 noOfDataBlocks, out byte[] securityStatus)
        {
            try
            {
                Int32 result = (m_THImpl as LORNEBEX.TagHandler.FedmIscTagHandler_ISO15693_STM_M24LR64R).GetMultipleBlockSecurityStatus(firstDataBlock, noOfDataBlocks, out securityStatus);
                if (0 > result)
                {
                    throw new FeException(ErrorCode.GetErrorText(result), result);
                }
                else
                {
                    return System.Convert.ToUInt32(result);
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }
        }

        #endregion

        #region Specific tag methods
        /// <summary>
        /// Writes sector password.
        /// </summary>
        /// <param name="passwordNumber">
        /// The number of the password to be transmitted: PASSWORD[0..3]
        /// </param>
        /// <param name="password">
        /// The password stored in a string consisting of 8 hex digits.
        /// </param>
        public UInt32 WriteSectorPassword(byte passwordNumber, string password)
        {
            try
            {
                Int32 result = (m_THImpl as LORNEBEX.TagHandler.FedmIscTagHandler_ISO15693_STM_M24LR64R).WriteSectorPassword(passwordNumber, password);
                if (0 > result)
                {
                    throw new FeException(ErrorCode.GetErrorText(result), result);
                }
                else
                {
                    return System.Convert.ToUInt32(result);
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }
        }

        /// <summary>
        /// Sets sector password protection with selected sector security status.
        /// </summary>
        /// <param name="sectorNumber">Sector to be affected.</param>
        /// <param name="sectorSecurityStatus">Sector security status.</param>
        public UInt32 LockSectorPassword(byte sectorNumber, byte sectorSecurityStatus)
        {
            try
            {
                Int32 result = (m_THImpl as LORNEBEX.TagHandler.FedmIscTagHandler_ISO15693_STM_M24LR64R).LockSectorPassword(sectorNumber, sectorSecurityStatus);
                if (0 > result)
                {
                    throw new FeException(ErrorCode.GetErrorText(result), result);
                }
                else
                {
                    return System.Convert.ToUInt32(result);
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }
        }

        /// <summary>
        /// Presents sector password.
        /// </summary>
        /// <param name="passwordNumber">
        /// The number of the password to be transmitted: PASSWORD[0..3]
        /// </param>
        /// <param name="password">
        /// The password stored in a string consisting of 8 hex digits.
        /// </param>
        public UInt32 PresentSectorPassword(byte passwordNumber, string password)
        {
            try
            {
                Int32 result = (m_THImpl as LORNEBEX.TagHandler.FedmIscTagHandler_ISO15693_STM_M24LR64R).PresentSectorPassword(passwordNumber, password);
                if (0 > result)
                {
                    throw new FeException(ErrorCode.GetErrorText(result), result);
                }
                else
                {
                    return System.Convert.ToUInt32(result);
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }
        }

        #endregion
    }
}
