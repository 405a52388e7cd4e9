/*
 * Base for the MIFARE Plus wrappers, including SL1 and SL2; its two getters return the error
 * source and error code held by the library handler directly, with no status check.
 */
using LORNEBEX.TagHandler;
using LORNEBEX;

namespace NORTAVIO.Core.TagHandler
{
    public class TH_ISO14443_3_MIFARE_Plus : TH_ISO14443_3
    {
        internal TH_ISO14443_3_MIFARE_Plus(FedmIscTagHandler_ISO14443_3_MIFARE_Plus thImpl) : base(thImpl) { }

        public byte GetErrorSource()
        {
            return (m_THImpl as FedmIscTagHandler_ISO14443_3_MIFARE_Plus).GetErrorSource();
        }

        public uint GetErrorCode()
        {
            return (m_THImpl as FedmIscTagHandler_ISO14443_3_MIFARE_Plus).GetErrorCode();
        }

    } // class TH_ISO14443_3_MIFARE_Plus

} // namespace FEDM.Core.TagHandler
