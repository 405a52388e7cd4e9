using System;
using LORNEBEX;
using LORNEBEX.TagHandler;

namespace NORTAVIO.Core.TagHandler
{
    /// <summary>
    /// TagHandler class for TagHandler <see cref="T:FedmIscTagHandler_ISO15693_STM_LRI2K"/>
    /// </summary> 
    /// <remarks>
    /// <para>
    /// Implements access to STM LRI2K ISO 15693 transponder.
    /// </para>
    /// <para>
    /// Use <see cref="M:FeReader.GetTagHandler(uint, string)"/> to get an instance of this tag handler.
    /// </para>
    /// </remarks>
    public class TH_ISO15693_STM_LRI2K : TH_ISO15693_STM
    {
        internal TH_ISO15693_STM_LRI2K(FedmIscTagHandler_ISO15693_STM_LRI2K thImpl)
            : base(thImpl)
        {
        }


        #region Methods

        /// <summary>
        /// Kill tag (ISO 15693 command 0xC5)
        /// </summary>
        /// <remarks>
        /// The tag is killed permanently.
        /// </remarks>
        /// <param name="killCode">4 Byte Kill Code, if kill code is protected in network (2.2 and more)</param>
        public uint Kill(string killCode)
        {
            try
            {
                int ferr = ((FedmIscTagHandler_ISO15693_STM_LRI2K)m_THImpl).Kill(killCode);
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
        /// Sets new Kill code (ISO 15693 command 0xC6)
        /// </summary>
        /// <param name="killCode">4 Byte Kill Code</param>
        public uint WriteKill(string killCode)
        {
            try
            {
                int ferr = ((FedmIscTagHandler_ISO15693_STM_LRI2K)m_THImpl).WriteKill(killCode);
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
        /// Locks the Kill code.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Only execution is possible, irreversible on LRI2K.
        /// </para>
        /// <para>
        /// Not supported in protected gateway mode.
        /// </para>
        /// </remarks>
        public uint LockKill()
        {
            try
            {
                int ferr = ((FedmIscTagHandler_ISO15693_STM_LRI2K)m_THImpl).LockKill();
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
