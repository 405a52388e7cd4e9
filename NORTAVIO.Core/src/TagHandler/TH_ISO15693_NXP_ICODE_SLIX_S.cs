using LORNEBEX;
using LORNEBEX.TagHandler;

namespace NORTAVIO.Core.TagHandler
{
    /// <summary>
    /// TagHandler class for TagHandler <see cref="T:FedmIscTagHandler_ISO15693_NXP_ICODE_SLIX_S"/>
    /// </summary> 
    /// <remarks>
    /// <para>
    /// Implements access to NXP ICODE SLIX-S (ISO 15693) transponder.
    /// </para>
    /// <para>
    /// Use <see cref="M:FeReader.GetTagHandler(uint, string)"/> to get an instance of this tag handler.
    /// </para>
    /// </remarks>
    public class TH_ISO15693_NXP_ICODE_SLIX_S : TH_ISO15693_NXP_ICODE_SLI_L
    {
        internal TH_ISO15693_NXP_ICODE_SLIX_S(FedmIscTagHandler_ISO15693_NXP_ICODE_SLIX_S thImpl)
            : base(thImpl)
        {
        }


        #region Methods

        /// <summary>
        /// Protects the AFI by password (ISO 15693 command 0xAA)
        /// </summary>
        /// <remarks>
        /// Only execution is possible, irreversible on SLIX-S.
        /// </remarks>
        /// <returns>
        /// 0x1B SKP Error: Password OK, has been already exectured
        /// </returns>
        public uint PasswordProtectAFI()
        {
            try
            {
                int ferr = ((FedmIscTagHandler_ISO15693_NXP_ICODE_SLIX_S)m_THImpl).PasswordProtectAFI();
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
