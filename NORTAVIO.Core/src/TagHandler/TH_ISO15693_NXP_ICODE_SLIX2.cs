using System;
using LORNEBEX;
using LORNEBEX.TagHandler;

namespace NORTAVIO.Core.TagHandler
{
    /// <summary>
    /// TagHandler class for TagHandler <see cref="T:FedmIscTagHandler_ISO15693_NXP_ICODE_SLIX2"/>
    /// </summary> 
    /// <remarks>
    /// <para>
    /// Implements access to NXP ICODE SLIX2 (ISO 15693) tag.
    /// </para>
    /// <para>
    /// Use <see cref="M:FeReader.GetTagHandler(uint, string)"/> to get an instance of this tag handler.
    /// </para>
    /// </remarks>
    public class TH_ISO15693_NXP_ICODE_SLIX2 : TH_ISO15693_NXP_ICODE_SLI_L
    {
        internal TH_ISO15693_NXP_ICODE_SLIX2(FedmIscTagHandler_ISO15693_NXP_ICODE_SLIX2 thImpl)
            : base(thImpl)
        {
        }


        #region Methods

        /// <summary>
        /// Reads the EPC (ISO 15693 command 0xA1)
        /// </summary>
        public uint ReadEPC(out byte[] EPC)
        {
            try
            {
                int ferr = ((FedmIscTagHandler_ISO15693_NXP_ICODE_SLIX2)m_THImpl).ReadEPC(out EPC);
                if (ferr < 0)
                {
                    throw new FeException(ErrorCode.GetErrorText(ferr), ferr);
                }
                return (uint)ferr;
            }
            catch (FedmException ex)
            {
                throw new FeException(ex);
            }
            catch (FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }
        }

        /// <summary>
        /// Change page protection status (ISO 15693 command 0xC1)
        /// </summary>
        /// <param name="pageNumber">Page number = 16 - access condition page</param>
        /// <param name="protectionStatus">
        /// Page Protection Status:<br/>
        /// Bit b1 - Read Block Security Session (0x02)<br/>
        /// Bit b2 - Write Block Security Session (0x04)
        /// </param>
        public uint ProtectPage(byte pageNumber, byte protectionStatus)
        {
            try
            {
                int ferr = ((FedmIscTagHandler_ISO15693_NXP_ICODE_SLIX2)m_THImpl).ProtectPage(pageNumber, protectionStatus);
                if (ferr < 0)
                {
                    throw new FeException(ErrorCode.GetErrorText(ferr), ferr);
                }
                return (uint)ferr;
            }
            catch (FedmException ex)
            {
                throw new FeException(ex);
            }
            catch (FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }
        }

        /// <summary>
        /// (ISO 15693 command 0xA9)
        /// </summary>
        /// <param name="pageNumber">Page number = 16 - access condition page</param>
        public uint LockPageProtectionCondition(byte pageNumber)
        {
            try
            {
                int ferr = ((FedmIscTagHandler_ISO15693_NXP_ICODE_SLIX2)m_THImpl).LockPageProtectionCondition(pageNumber);
                if (ferr < 0)
                {
                    throw new FeException(ErrorCode.GetErrorText(ferr), ferr);
                }
                return (uint)ferr;
            }
            catch (FedmException ex)
            {
                throw new FeException(ex);
            }
            catch (FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }
        }

        /// <summary>
        /// Execute password protection (ISO 15693 command 0xB1)
        /// </summary>
        /// <param name="passwordParameter">0x00, 0x01 or 0x02</param>
        /// <returns>0x1B SKP Error: Password OK, has been already exectured</returns>
        public uint PasswordProtection(byte passwordParameter)
        {
            try
            {
                int ferr = ((FedmIscTagHandler_ISO15693_NXP_ICODE_SLIX2)m_THImpl).PasswordProtection(passwordParameter);
                if (ferr < 0)
                {
                    throw new FeException(ErrorCode.GetErrorText(ferr), ferr);
                }
                return (uint)ferr;
            }
            catch (FedmException ex)
            {
                throw new FeException(ex);
            }
            catch (FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }
        }

        /// <summary>
        /// Gets the NXP system information (ISO 15693 command 0xAB)
        /// </summary>
        /// <param name="pointer">Current password pointer</param>
        /// <param name="cond">Current password control</param>
        /// <param name="lockBits">Status of lock bit. Bit represents byte in NVRAM.</param>
        /// <param name="featureFlags">Type specific features</param>
        public uint GetNxpSystemInformation(out byte pointer, out byte cond, out byte lockBits, out int featureFlags)
        {
            try
            {
                int ferr = ((FedmIscTagHandler_ISO15693_NXP_ICODE_SLIX2)m_THImpl).GetNxpSystemInformation(out pointer, out cond, out lockBits, out featureFlags);
                if (ferr < 0)
                {
                    throw new FeException(ErrorCode.GetErrorText(ferr), ferr);
                }
                return (uint)ferr;
            }
            catch (FedmException ex)
            {
                throw new FeException(ex);
            }
            catch (FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }
        }

        /// <summary>
        /// Reads the signature (ISO 15693 command 0xBD)
        /// </summary>
        public uint ReadSignature(out byte[] signature)
        {
            try
            {
                int ferr = ((FedmIscTagHandler_ISO15693_NXP_ICODE_SLIX2)m_THImpl).ReadSignature(out signature);
                if (ferr < 0)
                {
                    throw new FeException(ErrorCode.GetErrorText(ferr), ferr);
                }
                return (uint)ferr;
            }
            catch (FedmException ex)
            {
                throw new FeException(ex);
            }
            catch (FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }
        }
        #endregion
    }
}
