/*
 * Exposes the kill and password-protected single-block write commands of the Tag-it HFI Pro object
 * passed to the constructor, on top of the TI handler chain. Each method forwards its arguments to
 * that object and turns a negative return code into an FeException carrying the code and its text.
 * It also wraps the three library exception types in FeException, so callers get either a
 * non-negative status or that one exception type.
 */
using System;

namespace NORTAVIO.Core.TagHandler
{
    /// <summary>
    /// Tag handler for ISO 15693 tag.
    /// </summary>
    public class TH_ISO15693_TI_Tag_it_HFI_Pro : TH_ISO15693_TI
    {
        #region Construction

        /// <summary>
        /// The stored object has the type that both methods' as-casts expect.
        /// </summary>
        internal TH_ISO15693_TI_Tag_it_HFI_Pro(LORNEBEX.TagHandler.FedmIscTagHandler_ISO15693_TI_Tag_it_HFI_Pro thImpl)
            : base(thImpl)
        {
        }

        #endregion

        #region TI Tag-it HFI Pro specific methods

        /// <summary>
        /// Kills a Tag-it HFI Pro transponder.
        /// </summary>
        /// <param name="password">Password.</param>
        public UInt32 Kill(string password)
        {
            try
            {
                Int32 result = (m_THImpl as LORNEBEX.TagHandler.FedmIscTagHandler_ISO15693_TI_Tag_it_HFI_Pro).Kill(password);
                // Negative codes are errors; zero or a positive value is handed back as the
                // status.
                if (0 > result)
                {
                    throw new FeException(ErrorCode.GetErrorText(result), result);
                }
                else
                {
                    // The value is at least zero here, so the conversion to UInt32 cannot
                    // overflow; for example, 0 returns 0.
                    return System.Convert.ToUInt32(result);
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                // Wraps the library exception so callers only need to handle FeException.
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
        /// Write a single block with Tag-it HFI Pro specific password.
        /// </summary>
        /// <param name="password">Password.</param>
        /// <param name="dataBlockAddress">Data block to be written.</param>
        /// <param name="data">Data to be written.</param>
        public UInt32 WriteSingleBlockPwd(string password, byte dataBlockAddress, byte[] data)
        {
            try
            {
                // Password, block address and data reach the implementation object as given, with
                // no block size passed separately.
                Int32 result = (m_THImpl as LORNEBEX.TagHandler.FedmIscTagHandler_ISO15693_TI_Tag_it_HFI_Pro).WriteSingleBlockPwd(password, dataBlockAddress, data);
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
