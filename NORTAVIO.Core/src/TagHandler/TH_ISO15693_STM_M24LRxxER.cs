using System;

namespace NORTAVIO.Core.TagHandler
{
    /// <summary>
    /// Tag handler for ISO 15693 tag.
    /// </summary>
    public class TH_ISO15693_STM_M24LRxxER : TH_ISO15693_STM_M24LR64R
    {
        #region Construction

        internal TH_ISO15693_STM_M24LRxxER(LORNEBEX.TagHandler.FedmIscTagHandler_ISO15693_STM_M24LRxxER thImpl)
            : base(thImpl)
        {
        }

        #endregion

        #region Specific tag methods

        /// <summary>
        /// Reads configuration register.
        /// </summary>
        /// <param name="data">Read Configuration byte.</param>
        public UInt32 ReadCfg(out byte data)
        {
            try
            {
                Int32 result = (m_THImpl as LORNEBEX.TagHandler.FedmIscTagHandler_ISO15693_STM_M24LRxxER).ReadCfg(out data);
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
        /// Writes EH configuration.
        /// </summary>
        /// <param name="cfg">Byte to be configured for EH function.</param>
        /// <remarks>
        /// The tag answers with an error flag given it an error occurred during execution.
        /// A timeout indicates that the tag is not (properly) present!
        /// </remarks>
        public UInt32 WriteEHCfg(byte cfg)
        {
            try
            {
                Int32 result = (m_THImpl as LORNEBEX.TagHandler.FedmIscTagHandler_ISO15693_STM_M24LRxxER).WriteEHCfg(cfg);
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
        /// Activate or deactivate RF command decoding during the RF power-on sequence.
        /// </summary>
        /// <param name="cfg">b0 = 1: Enables the execution of the command received during power-on sequence. b0 = 0: The command received during power-on sequence is not executed</param>
        public UInt32 SetRstEHEn(byte cfg)
        {
            try
            {
                Int32 result = (m_THImpl as LORNEBEX.TagHandler.FedmIscTagHandler_ISO15693_STM_M24LRxxER).SetRstEHEn(cfg);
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
        /// Checks if EH mode is activated.
        /// </summary>
        /// <param name="data">Byte being configured for EH reading.</param>
        /// <remarks>
        /// The tag answers with an error flag given it an error occurred during execution.
        /// A timeout indicates that the tag is not (properly) present!
        /// </remarks>
        public UInt32 CheckEHEn(out byte data)
        {
            try
            {
                Int32 result = (m_THImpl as LORNEBEX.TagHandler.FedmIscTagHandler_ISO15693_STM_M24LRxxER).CheckEHEn(out data);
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
        /// Enables RF Disable option.
        /// </summary>
        /// <param name="cfg">Byte to be configured for DO configuration.</param>
        /// <remarks>
        /// The tag answers with an error flag given it an error occurred during execution.
        /// A timeout indicates that the tag is not (properly) present!
        /// </remarks>
        public UInt32 WriteDOCfg(byte cfg)
        {
            try
            {
                Int32 result = (m_THImpl as LORNEBEX.TagHandler.FedmIscTagHandler_ISO15693_STM_M24LRxxER).WriteDOCfg(cfg);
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
