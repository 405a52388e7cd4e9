using System;
using LORNEBEX;
using LORNEBEX.TagHandler;

namespace NORTAVIO.Core.TagHandler
{
    /// <summary>
    /// TagHandler class for TagHandler <see cref="T:FedmIscTagHandler_ISO15693_NXP_ICODE_DNA"/>
    /// </summary> 
    /// <remarks>
    /// <para>
    /// Implements access to NXP ICODE DNA (ISO 15693) transponder.
    /// </para>
    /// <para>
    /// Use <see cref="M:FeReader.GetTagHandler(uint, string)"/> to get an instance of this tag handler.
    /// </para>
    /// </remarks>
    public class TH_ISO15693_NXP_ICODE_DNA : TH_ISO15693_NXP_ICODE_SLI
    {
        internal TH_ISO15693_NXP_ICODE_DNA(FedmIscTagHandler_ISO15693_NXP_ICODE_DNA thImpl)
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
                int ferr = ((FedmIscTagHandler_ISO15693_NXP_ICODE_DNA)m_THImpl).PasswordProtectEAS();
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
                int ferr = ((FedmIscTagHandler_ISO15693_NXP_ICODE_DNA)m_THImpl).PasswordProtectAFI();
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
                int ferr = ((FedmIscTagHandler_ISO15693_NXP_ICODE_DNA)m_THImpl).WriteEASID(EASID);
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
                int ferr = ((FedmIscTagHandler_ISO15693_NXP_ICODE_DNA)m_THImpl).GetNxpSystemInformation(out pointer, out cond, out lockBits, out featureFlags);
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
                int ferr = ((FedmIscTagHandler_ISO15693_NXP_ICODE_DNA)m_THImpl).GetRandomNumber(out randomNo);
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
                int ferr = ((FedmIscTagHandler_ISO15693_NXP_ICODE_DNA)m_THImpl).ProtectPage(pageNumber, protectionStatus);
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
        /// Execute password protection (ISO 15693 command 0xC9)
        /// </summary>
        /// <param name="pageNumber">Page number = 16 - access condition page</param>
        public uint LockPageProtectionCondition(byte pageNumber)
        {
            try
            {
                int ferr = ((FedmIscTagHandler_ISO15693_NXP_ICODE_DNA)m_THImpl).LockPageProtectionCondition(pageNumber);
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
                int ferr = ((FedmIscTagHandler_ISO15693_NXP_ICODE_DNA)m_THImpl).ReadSignature(out signature);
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
        /// Reads the configuration (ISO 15693 manufacturer command 0xA0)
        /// </summary>
        /// <param name="blockAddr">The Block address.</param>
        /// <param name="numOfBlocks">The Number of blocks (0 = 1 block).</param>
        /// <param name="data">In case of success, the read data is returned in this parameter.</param> 
        public uint ReadConfig(byte blockAddr, byte numOfBlocks, out byte[] data)
        {
            try
            {
                int ferr = ((FedmIscTagHandler_ISO15693_NXP_ICODE_DNA)m_THImpl).ReadConfig(blockAddr, numOfBlocks, out data);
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
        /// Writes the configuration (ISO 15693 manufacturer command 0xA1)
        /// </summary>
        /// <param name="blockAddr">The Block address.</param>
        /// <param name="data">The data.</param>
        public uint WriteConfig(byte blockAddr, byte[] data)
        {
            try
            {
                int ferr = ((FedmIscTagHandler_ISO15693_NXP_ICODE_DNA)m_THImpl).WriteConfig(blockAddr, data);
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
        /// Pick Random ID (ISO 15693 manufacturer command 0xA3)
        /// </summary>
        public uint PickRandomID()
        {
            try
            {
                int ferr = ((FedmIscTagHandler_ISO15693_NXP_ICODE_DNA)m_THImpl).PickRandomID();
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
