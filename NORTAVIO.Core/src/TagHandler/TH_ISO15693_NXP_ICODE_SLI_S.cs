using LORNEBEX;
using LORNEBEX.TagHandler;

namespace NORTAVIO.Core.TagHandler
{
    /// <summary>
    /// TagHandler class for TagHandler <see cref="T:FedmIscTagHandler_ISO15693_NXP_ICODE_SLI_S"/>
    /// </summary> 
    /// <remarks>
    /// <para>
    /// Implements access to NXP ICODE SLI-S (ISO 15693) transponder.
    /// </para>
    /// <para>
    /// Use <see cref="M:FeReader.GetTagHandler(uint, string)"/> to get an instance of this tag handler.
    /// </para>
    /// </remarks>
    public class TH_ISO15693_NXP_ICODE_SLI_S : TH_ISO15693_NXP_ICODE_SLI_L
    {
        internal TH_ISO15693_NXP_ICODE_SLI_S(FedmIscTagHandler_ISO15693_NXP_ICODE_SLI_S thImpl)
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
                int ferr = ((FedmIscTagHandler_ISO15693_NXP_ICODE_SLI_S)m_THImpl).ReadEPC(out EPC);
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
        /// Change page protection status (ISO 15693 command 0xA7)
        /// </summary>
        /// <param name="pageNumber">Page number = 16 - access condition page</param>
        /// <param name="protectionStatus">
        /// Page Protection Status:<br/>
        /// Bit b1 - Read Block Security Session (0x02)<br/>
        /// Bit b2 - Write Block Security Session (0x04)<br/>
        /// Bit b3 - Access condition page is locked
        /// </param>
        public uint ProtectPage(byte pageNumber, byte protectionStatus)
        {
            try
            {
                int ferr = ((FedmIscTagHandler_ISO15693_NXP_ICODE_SLI_S)m_THImpl).ProtectPage(pageNumber, protectionStatus);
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
        /// Only execution is possible, irreversible on SLI-S.
        /// </summary>
        /// <param name="pageNumber">Page number = 16 - access condition page</param>
        public uint LockPageProtectionCondition(byte pageNumber)
        {
            try
            {
                int ferr = ((FedmIscTagHandler_ISO15693_NXP_ICODE_SLI_S)m_THImpl).LockPageProtectionCondition(pageNumber);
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
        /// Gets the block protection status fom transponer (ISO 15693 command 0xAC)
        /// </summary>
        public uint GetMultipleBlockProtectionStatus(byte firstDataBlock, byte noOfDataBlocks, out byte[] securityStatus)
        {
            try
            {
                int ferr = ((FedmIscTagHandler_ISO15693_NXP_ICODE_SLI_S)m_THImpl).GetMultipleBlockProtectionStatus(firstDataBlock, noOfDataBlocks, out securityStatus);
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
        /// Destroys the SLI-S tag (ISO 15693 command 0xB9)
        /// </summary>
        /// <returns>
        /// 0x1B OPR Error: Destroy flag is authenticated
        /// 0x1C OPR Error: Destroy flag has been already locked
        /// </returns>
        /// <remarks>
        /// This operation is irreversible.<br/>
        /// Only execution is possible, irreversible on SLI-S.<br/>      
        /// This method calls <see cref="M:FEDM.Core.TagHandler.TH_ISO15693_NXP_ICODE_SLI_L.DestroySLI_L">ICODE_SLI_L.DestroySLI_L</see>.
        /// </remarks>
        public uint DestroySLI_S()
        {
            return DestroySLI_L();
        }

        /// <summary>
        /// Execute password protection (ISO 15693 command 0xB1)
        /// </summary>
        /// <remarks>
        /// Only execution is possible, irreversible on SLI-S.
        /// </remarks>
        /// <param name="passwordParameter">0x00, 0x01 or 0x02</param>
        /// <returns>0x1B SKP Error: Password OK, has been already exectured</returns>
        public uint PasswordProtection(byte passwordParameter)
        {
            try
            {
                int ferr = ((FedmIscTagHandler_ISO15693_NXP_ICODE_SLI_S)m_THImpl).PasswordProtection(passwordParameter);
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
