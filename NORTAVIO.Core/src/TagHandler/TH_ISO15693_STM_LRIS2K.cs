using System;

namespace NORTAVIO.Core.TagHandler
{
    /// <summary>
    /// Tag handler for ISO 15693 tag.
    /// </summary>
    public class TH_ISO15693_STM_LRIS2K : TH_ISO15693_STM
    {
        #region Construction

        internal TH_ISO15693_STM_LRIS2K(LORNEBEX.TagHandler.FedmIscTagHandler_ISO15693_STM_LRIS2K thImpl)
            : base(thImpl)
        {
        }

        #endregion

        #region Specific tag methods

        /// <summary>
        /// Kills the tag.
        /// </summary>
        /// <param name="killCode">
        /// The Kill code to be stored in the option register of the tag.
        /// The "killCode" must be specified as string containing 8 hexadecimal digits!
        /// </param>
        public UInt32 Kill(string killCode)
        {
            try
            {
                Int32 result = (m_THImpl as LORNEBEX.TagHandler.FedmIscTagHandler_ISO15693_STM_LRIS2K).Kill(killCode);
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
        /// Writes Kill password.
        /// </summary>
        /// <param name="killCode">
        /// The Kill code to be stored in the option register of the tag.
        /// The "killCode" must be specified as string containing 8 hexadecimal digits!
        /// </param>
        public UInt32 WriteKill(string killCode)
        {
            try
            {
                Int32 result = (m_THImpl as LORNEBEX.TagHandler.FedmIscTagHandler_ISO15693_STM_LRIS2K).WriteKill(killCode);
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
        /// Writes password.
        /// </summary>
        /// <param name="passwordNumber">
        /// The number of the password to be transmitted.
        /// 0x00: Kill - password
        /// 0x01: Read/Write - password
        /// 0x02: EAS - password
        /// 0x03: AFI - password
        /// </param>
        /// <param name="password">
        /// The password stored in a string consisting of 8 hex digits.
        /// </param>
        public UInt32 WritePassword(byte passwordNumber, string password)
        {
            try
            {
                Int32 result = (m_THImpl as LORNEBEX.TagHandler.FedmIscTagHandler_ISO15693_STM_LRIS2K).WritePassword(passwordNumber, password);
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
        /// Locks part 1 of a one time programmable bit (kill password).
        /// </summary>
        /// <param name="protectStatus">0x00 = Function enabled; 0x01 = PWD lock; 0x2 = Permanent Lock</param>
        public UInt32 LockKill(byte protectStatus)
        {
            try
            {
                Int32 result = (m_THImpl as LORNEBEX.TagHandler.FedmIscTagHandler_ISO15693_STM_LRIS2K).LockKill(protectStatus);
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
        /// Locks a one time programmable bit.
        /// </summary>
        /// <param name="passwordNumber">
        /// * 0x01 = Enable and Lock Read/Write-Password
        /// * 0x02 = Enable and Lock EAS-enable
        /// * 0x03 = Enable and Lock AFI-Enable
        /// </param>
        /// <param name="protectStatus">0x00 = Function enabled; 0x01 = PWD lock; 0x2 = Permanent Lock</param>
        public UInt32 LockPassword(byte passwordNumber, byte protectStatus)
        {
            try
            {
                Int32 result = (m_THImpl as LORNEBEX.TagHandler.FedmIscTagHandler_ISO15693_STM_LRIS2K).LockPassword(passwordNumber, protectStatus);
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
        /// Sets locking for the 32 block memory areas.
        /// </summary>
        /// <param name="blockNumber">The blocknumber within the memory area to be locked.</param>
        /// <param name="protectStatus">
        /// * 0x00 = Function enabled
        /// * 0x01 = PWD lock
        /// * 0x02 = Permanent Lock
        /// </param>
        public UInt32 LockMemoryArea(byte blockNumber, byte protectStatus)
        {
            try
            {
                Int32 result = (m_THImpl as LORNEBEX.TagHandler.FedmIscTagHandler_ISO15693_STM_LRIS2K).LockMemoryArea(blockNumber, protectStatus);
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
        /// Presents password.
        /// </summary>
        /// <param name="passwordNumber">
        /// The number of the password to be transmitted.
        /// * 0x00: Kill - password
        /// * 0x01: Read/Write - password
        /// * 0x02: EAS - password
        /// * 0x03: AFI - password
        /// </param>
        /// <param name="password">
        /// The password stored in a string consisting of 8 hex digits.
        /// </param>
        public UInt32 PresentPassword(byte passwordNumber, string password)
        {
            try
            {
                Int32 result = (m_THImpl as LORNEBEX.TagHandler.FedmIscTagHandler_ISO15693_STM_LRIS2K).PresentPassword(passwordNumber, password);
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
