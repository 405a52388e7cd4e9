using System;

namespace NORTAVIO.Core.TagHandler
{
    /// <summary>
    /// Tag handler for ISO 15693 tag.
    /// </summary>
    public class TH_ISO15693_TI_Tag_it_HFI_Plus : TH_ISO15693_TI
    {
        #region Construction

        internal TH_ISO15693_TI_Tag_it_HFI_Plus(LORNEBEX.TagHandler.FedmIscTagHandler_ISO15693_TI_Tag_it_HFI_Plus thImpl)
            : base(thImpl)
        {
        }

        #endregion

        #region Tag specific methods

        /// <summary>
        /// Write 2 contiguous blocks in a frame inventory.
        /// Provides an even and odd processing block.
        /// </summary>
        /// <param name="dataBlockAddress">Start even block addresses.</param>
        /// <param name="blockSize">Block size for even and odd block.</param>
        /// <param name="evenData">Data to be written into even block.</param>
        /// <param name="oddData">Data to be written into odd block.</param>
        public UInt32 Write2Blocks(byte dataBlockAddress, byte blockSize, byte[] evenData, byte[] oddData)
        {
            try
            {
                Int32 result = (m_THImpl as LORNEBEX.TagHandler.FedmIscTagHandler_ISO15693_TI_Tag_it_HFI_Plus).Write2Blocks(dataBlockAddress, blockSize, evenData, oddData);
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
        /// Locks 2 contiguous blocks in a frame inventory.
        /// Provides an even and odd processing block.
        /// </summary>
        /// <param name="dataBlockAddress">Start even block address.</param>
        public UInt32 Lock2Blocks(byte dataBlockAddress)
        {
            try
            {
                Int32 result = (m_THImpl as LORNEBEX.TagHandler.FedmIscTagHandler_ISO15693_TI_Tag_it_HFI_Plus).Lock2Blocks(dataBlockAddress);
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
