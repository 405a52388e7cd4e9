using LORNEBEX;
using LORNEBEX.TagHandler;

namespace NORTAVIO.Core.TagHandler
{
    /// <summary>
    /// TagHandler class for TagHandler <see cref="T:FedmIscTagHandler_ISO15693_NXP_ICODE_SLI_L"/>
    /// </summary> 
    /// <remarks>
    /// <para>
    /// Implements access to NXP ICODE SLI-L (ISO 15693) transponder.
    /// </para>
    /// <para>
    /// Use <see cref="M:FeReader.GetTagHandler(uint, string)"/> to get an instance of this tag handler.
    /// </para>
    /// </remarks>
    public class TH_ISO15693_NXP_ICODE_SLI_L : TH_ISO15693_NXP_ICODE_SLI
    {
        internal TH_ISO15693_NXP_ICODE_SLI_L(FedmIscTagHandler_ISO15693_NXP_ICODE_SLI_L thImpl)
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
                int ferr = ((FedmIscTagHandler_ISO15693_NXP_ICODE_SLI_L)m_THImpl).PasswordProtectEAS();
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
        /// Writes the 32 bit EAS ID (ISO 15693 command 0xA7)
        /// </summary>
        /// <param name="EASID">ID as hexstring (4 Bytes)</param>
        /// <returns>
        /// 0x1B OPR Error: EAS securion session is closed
        /// 0x1C OPR Error: EAS ID has been permanently locked already
        /// </returns>
        public uint WriteEASID(string EASID)
        {
            try
            {
                int ferr = ((FedmIscTagHandler_ISO15693_NXP_ICODE_SLI_L)m_THImpl).WriteEASID(EASID);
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
                int ferr = ((FedmIscTagHandler_ISO15693_NXP_ICODE_SLI_L)m_THImpl).GetRandomNumber(out randomNo);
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
                int ferr = ((FedmIscTagHandler_ISO15693_NXP_ICODE_SLI_L)m_THImpl).SetPassword(passwordIdentifier, password);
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
                int ferr = ((FedmIscTagHandler_ISO15693_NXP_ICODE_SLI_L)m_THImpl).WritePassword(passwordIdentifier, password);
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
                int ferr = ((FedmIscTagHandler_ISO15693_NXP_ICODE_SLI_L)m_THImpl).LockPassword(passwordIdentifier);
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
        /// Destroys the SLI-L tag (ISO 15693 command 0xB9)
        /// </summary>
        /// <returns>
        /// 0x1B OPR Error: Destroy flag is authenticated
        /// 0x1C OPR Error: Destroy flag has been already locked
        /// </returns>
        /// <remarks>
        /// This operation is irreversible.
        /// Only execution is possible, irreversible on SLI-L.
        /// </remarks>
        public uint DestroySLI_L()
        {
            try
            {
                int ferr = ((FedmIscTagHandler_ISO15693_NXP_ICODE_SLI_L)m_THImpl).DestroySLI_L();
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
        /// Enables the Privacy for SLI-L tag (ISO 15693 command 0xBA)
        /// </summary>
        /// <returns>
        /// 0x1B OPR Error: Privacy flag is authenticated
        /// 0x1C OPR Error: Privacy flag has been already set
        /// </returns>
        /// <remarks>
        /// This operation is irreversible.
        /// Only execution is possible, irreversible on SLI-L.
        /// </remarks>
        public uint EnablePrivacy()
        {
            try
            {
                int ferr = ((FedmIscTagHandler_ISO15693_NXP_ICODE_SLI_L)m_THImpl).EnablePrivacy();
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
