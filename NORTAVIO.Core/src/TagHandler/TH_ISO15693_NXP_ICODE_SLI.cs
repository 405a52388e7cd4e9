using LORNEBEX;
using LORNEBEX.TagHandler;

namespace NORTAVIO.Core.TagHandler
{
    /// <summary>
    /// TagHandler class for TagHandler <see cref="T:FedmIscTagHandler_ISO15693_NXP_ICODE_SLI"/>
    /// </summary> 
    /// <remarks>
    /// <para>
    /// Implements access to NXP ICODE SLI (ISO 15693) transponder.
    /// </para>
    /// <para>
    /// Use <see cref="M:FeReader.GetTagHandler(uint, string)"/> to get an instance of this tag handler.
    /// </para>
    /// </remarks>
    public class TH_ISO15693_NXP_ICODE_SLI : TH_ISO15693_NXP
    {
        internal TH_ISO15693_NXP_ICODE_SLI(FedmIscTagHandler_ISO15693_NXP_ICODE_SLI thImpl)
            : base(thImpl)
        {
        }

        #region Methods

        /// <summary>
        /// Activates the EAS (ISO 15693 command 0xA2)
        /// </summary>
        /// <returns>0 - Last command frame in slot</returns>
        /// <returns>1 - Next command frame could follow (anti-collision)</returns>
        public uint SetEAS()
        {
            try
            {
                int ferr = ((FedmIscTagHandler_ISO15693_NXP_ICODE_SLI)m_THImpl).SetEAS();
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
        /// Deactivates the EAS (ISO 15693 command 0xA3)
        /// </summary>
        /// <returns>0 - Last command frame in slot</returns>
        /// <returns>1 - Next command frame could follow (anti-collision)</returns>
        public uint ResetEAS()
        {
            try
            {
                int ferr = ((FedmIscTagHandler_ISO15693_NXP_ICODE_SLI)m_THImpl).ResetEAS();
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
        /// Locks the EAS (ISO 15693 command 0xA3)
        /// </summary>
        /// <returns>0 - Last command frame in slot</returns>
        /// <returns>1 - Next command frame could follow (anti-collision)</returns>
        public uint LockEAS()
        {
            try
            {
                int ferr = ((FedmIscTagHandler_ISO15693_NXP_ICODE_SLI)m_THImpl).LockEAS();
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
        /// Check if EAS is activated (ISO 15693 command 0xA1)
        /// </summary>
        /// <returns>0 - Last command frame in slot</returns>
        /// <returns>1 - Next command frame could follow (anti-collision)</returns>
        public uint EASAlarm()
        {
            try
            {
                int ferr = ((FedmIscTagHandler_ISO15693_NXP_ICODE_SLI)m_THImpl).EASAlarm();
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
