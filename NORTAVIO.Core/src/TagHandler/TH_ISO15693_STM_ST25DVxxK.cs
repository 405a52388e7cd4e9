using System;
using System.Linq;

namespace NORTAVIO.Core.TagHandler
{
    /// <summary>
    /// Tag handler for ISO 15693 tag.
    /// </summary>
    public class TH_ISO15693_STM_ST25DVxxK : TH_ISO15693_STM
    {
        #region Construction

        internal TH_ISO15693_STM_ST25DVxxK(LORNEBEX.TagHandler.FedmIscTagHandler_ISO15693_STM_ST25DVxxK thImpl)
            : base(thImpl)
        {
        }

        #endregion

        #region Tag specific methods

        /// <summary>
        /// Reads out the value of the designated register.
        /// Permitted for write-only registers.
        /// </summary>
        /// <param name="ptrAdr">
        /// The pointer address of the register:
        /// PT_I2C:     0x00
        /// PT_RF:      0x01
        /// PT_USER:    0x02
        /// </param>
        /// <param name="regVal"> Returns byte read from configuration register</param>
        /// <remarks> The tag answers with an error flag given it an error occurred during execution.
        /// A timeout indicates that the tag is not (properly) present!
        /// </remarks>
        public UInt32 ReadCfg(byte ptrAdr, out byte regVal)
        {
            try
            {
                Int32 result = (m_THImpl as LORNEBEX.TagHandler.FedmIscTagHandler_ISO15693_STM_ST25DVxxK).ReadCfg(ptrAdr, out regVal);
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
        /// Writes a value to the designated address.
        /// Permitted for write-only registers.
        /// </summary>
        /// <param name="ptrAdr">The pointer address of the register:
        /// * PT_I2C:     0x00
        /// * PT_RF:      0x01
        /// * PT_USER:    0x02
        /// </param>
        /// <param name="regVal"> Value to be written into register.</param>
        public UInt32 WriteCfg(byte ptrAdr, byte regVal)
        {
            try
            {
                Int32 result = (m_THImpl as LORNEBEX.TagHandler.FedmIscTagHandler_ISO15693_STM_ST25DVxxK).WriteCfg(ptrAdr, regVal);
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
        /// Configures the General Purpose Output GPO.
        /// The GPO output is only active as long as the tag has RF power supply.
        /// </summary>
        /// <param name="gpoVal">
        /// Setting of GPO Pin level.
        /// * 01: GPO pin is disabled (High impedance, default value)
        /// * 02: RF Write Event
        /// * 04: RF Field Change
        /// * 08: RF User (Answer mode)
        /// * 10: RF Activity
        /// * 20: RF Interrupt (Pulse mode)
        /// * 40: Field Presence Detect
        /// </param>
        public UInt32 ManageGPO(byte gpoVal)
        {
            try
            {
                Int32 result = (m_THImpl as LORNEBEX.TagHandler.FedmIscTagHandler_ISO15693_STM_ST25DVxxK).ManageGPO(gpoVal);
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
        /// Data storage in mailbox.
        /// </summary>
        /// <param name="msg">The data to be written (4 ... 32 Byte).</param>
        /// <remarks> The tag answers with an error flag given it an error occurred during execution.
        /// A timeout indicates that the tag is not (properly) present!</remarks>
        public UInt32 WriteMBMsg(byte[] msg)
        {
            try
            {
                Int32 result = (m_THImpl as LORNEBEX.TagHandler.FedmIscTagHandler_ISO15693_STM_ST25DVxxK).WriteMBMsg(msg);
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
        /// Reads the length (number of bytes) of the last message exchanged in the mailbox.
        /// </summary>
        /// <param name="msgLen">The the length (number of bytes) of the message that has last been written to the mailbox by the RF side.</param>
        /// <remarks> The tag answers with an error flag given it an error occurred during execution.
        /// A timeout indicates that the tag is not (properly) present!</remarks>
        public UInt32 ReadMBMsgLength(out UInt32 msgLen)
        {
            try
            {
                Int32 result = (m_THImpl as LORNEBEX.TagHandler.FedmIscTagHandler_ISO15693_STM_ST25DVxxK).ReadMBMsgLength(out msgLen);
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
        /// Reads a message from the mailbox.
        /// </summary>
        /// <param name="MBPointer">Byte pointer inside the mailbox to be read.</param>
        /// <param name="reqLen">Request length.</param>
        /// <param name="msg">Returns buffer containing the read bytes.</param>
        /// <remarks> The tag answers with an error flag given it an error occurred during execution.
        /// A timeout indicates that the tag is not (properly) present!</remarks>
        public UInt32 ReadMBMsg(byte MBPointer, UInt32 reqLen, out byte[] msg)
        {
            try
            {
                Int32 result = (m_THImpl as LORNEBEX.TagHandler.FedmIscTagHandler_ISO15693_STM_ST25DVxxK).ReadMBMsg(MBPointer, reqLen, out msg);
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
        /// Reads out the value of the designated register.
        /// Permitted for write-only and dynamic registers.
        /// </summary>
        /// <param name="ptrAdr">The pointer address of the register:
        /// * MB_WDG:     0x00 (write only register)
        /// * MB_CTRL:    0x0D
        /// * STS:        0x0E (read only register)
        /// * MB_MSG_TX:  0x0F (write only register)
        /// * MB_MSG_RX:  0x10 (read only register)
        /// * IT_STS_DYN: 0x14
        /// </param>
        /// <param name="regVal">Returns byte read from configuration register</param>
        /// <remarks> The tag answers with an error flag given it an error occurred during execution.
        /// A timeout indicates that the tag is not (properly) present!</remarks>
        public UInt32 ReadDynCfg(byte ptrAdr, out byte regVal)
        {
            try
            {
                Int32 result = (m_THImpl as LORNEBEX.TagHandler.FedmIscTagHandler_ISO15693_STM_ST25DVxxK).ReadDynCfg(ptrAdr, out regVal);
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
        /// Writes a value to the designated address.
        /// Permitted for write-only and dynamic registers.
        /// </summary>
        /// <param name="ptrAdr">The pointer address of the register:
        /// * MB_WDG:     0x00 (write only register)
        /// * MB_CTRL:    0x0D
        /// * STS:        0x0E (read only register)
        /// * MB_MSG_TX:  0x0F (write only register)
        /// * MB_MSG_RX:  0x10 (read only register)
        /// * IT_STS_DYN: 0x14
        /// </param>
        /// <param name="regVal">Value to be written into register.</param>
        public UInt32 WriteDynCfg(byte ptrAdr, byte regVal)
        {
            try
            {
                Int32 result = (m_THImpl as LORNEBEX.TagHandler.FedmIscTagHandler_ISO15693_STM_ST25DVxxK).WriteDynCfg(ptrAdr, regVal);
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
        /// Writes a password.
        /// </summary>
        /// <param name="passwordNumber">
        /// The number of the password to be transmitted.
        /// Permitted numbers:
        /// * 01 - I2C Security Session Password
        /// * 02 - RF Security Session Password
        /// * 03 - RF Security Session Password
        /// * 04 - RF Security Session Password
        /// </param>
        /// <param name="password">The password stored in a string consisting of 32 hex digits.</param>
        public UInt32 WritePassword(byte passwordNumber, string password)
        {
            try
            {
                Int32 result = (m_THImpl as LORNEBEX.TagHandler.FedmIscTagHandler_ISO15693_STM_ST25DVxxK).WritePassword(passwordNumber, password);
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
        /// Presents a password.
        /// </summary>
        /// <param name="passwordNumber">
        /// The number of the password:
        /// * 01 - I2C Security Session
        /// * 02 - RF Security Session
        /// * 03 - RF Security Session
        /// * 04 - RF Security Session</param>
        /// <param name="password">
        /// The password stored in a string consisting of 32 hex digits.
        /// </param>
        public UInt32 PresentPassword(byte passwordNumber, string password)
        {
            try
            {
                Int32 result = (m_THImpl as LORNEBEX.TagHandler.FedmIscTagHandler_ISO15693_STM_ST25DVxxK).PresentPassword(passwordNumber, password);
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
