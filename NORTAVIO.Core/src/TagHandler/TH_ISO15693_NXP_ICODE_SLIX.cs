using LORNEBEX;
using LORNEBEX.TagHandler;

namespace NORTAVIO.Core.TagHandler
{
    /// <summary>
    /// TagHandler class for TagHandler <see cref="T:FedmIscTagHandler_ISO15693_NXP_ICODE_SLIX"/>
    /// </summary> 
    /// <remarks>
    /// <para>
    /// Implements access to NXP ICODE SLIX (ISO 15693) transponder.
    /// </para>
    /// <para>
    /// Use <see cref="M:FeReader.GetTagHandler(uint, string)"/> to get an instance of this tag handler.
    /// </para>
    /// </remarks>
    public class TH_ISO15693_NXP_ICODE_SLIX : TH_ISO15693_NXP_ICODE_SLI
    {
        internal TH_ISO15693_NXP_ICODE_SLIX(FedmIscTagHandler_ISO15693_NXP_ICODE_SLIX thImpl)
            : base(thImpl)
        {
        }

        #region Methods

        /// <summary>
        /// Protects the EAS by password (ISO 15693 command 0xA9)
        /// </summary>
        public uint PasswordProtectEAS()
        {
            try
            {
                int ferr = ((FedmIscTagHandler_ISO15693_NXP_ICODE_SLIX)m_THImpl).PasswordProtectEAS();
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
        /// Protects the AFI by password (ISO 15693 command 0xAA)
        /// </summary>
        public uint PasswordProtectAFI()
        {
            try
            {
                int ferr = ((FedmIscTagHandler_ISO15693_NXP_ICODE_SLIX)m_THImpl).PasswordProtectAFI();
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
        /// Gets random number from transponder (ISO 15693 command 0xB2)
        /// </summary>
        public uint GetRandomNumber(out byte[] randomNo)
        {
            try
            {
                int ferr = ((FedmIscTagHandler_ISO15693_NXP_ICODE_SLIX)m_THImpl).GetRandomNumber(out randomNo);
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
        /// Sets new password on transponder (ISO 15693 command 0xB3)
        /// </summary>
        /// <param name="passwordIdentifier">
        /// 0x01 - AFI Security Session<br/>
        /// 0x04 - EAS Security Session<br/>
        /// 0x08 - Read Block Security Session<br/>
        /// 0x10 - Write/Lock Block Security Session<br/>
        /// 0x80 - Privacy Mode Security Session
        /// </param>
        /// <param name="password">new password as hexstring</param>
        public uint SetPassword(byte passwordIdentifier, string password)
        {
            try
            {
                int ferr = ((FedmIscTagHandler_ISO15693_NXP_ICODE_SLIX)m_THImpl).SetPassword(passwordIdentifier, password);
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
        /// Write password on transponder (ISO 15693 command 0xB4)
        /// </summary>
        /// <param name="passwordIdentifier">
        /// 0x01 - AFI Security Session<br/>
        /// 0x04 - EAS Security Session<br/>
        /// 0x08 - Read Block Security Session<br/>
        /// 0x10 - Write/Lock Block Security Session<br/>
        /// 0x80 - Privacy Mode Security Session
        /// </param>
        /// <param name="password">password as hexstring</param>
        public uint WritePassword(byte passwordIdentifier, string password)
        {
            try
            {
                int ferr = ((FedmIscTagHandler_ISO15693_NXP_ICODE_SLIX)m_THImpl).WritePassword(passwordIdentifier, password);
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
        /// Lock password (ISO 15693 command 0xB5)
        /// </summary>
        /// <param name="passwordIdentifier">
        /// 0x01 - AFI Security Session<br/>
        /// 0x04 - EAS Security Session<br/>
        /// 0x08 - Read Block Security Session<br/>
        /// 0x10 - Write/Lock Block Security Session<br/>
        /// 0x80 - Privacy Mode Security Session
        /// </param>
        public uint LockPassword(byte passwordIdentifier)
        {
            try
            {
                int ferr = ((FedmIscTagHandler_ISO15693_NXP_ICODE_SLIX)m_THImpl).LockPassword(passwordIdentifier);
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
