/*
 * Exposes four one-byte codes from the ASK CTx library handler: product, fab, application and
 * embedder codes. Each getter casts the inherited handler and returns the value directly, with no
 * status check and no exception wrapping.
 */
using LORNEBEX.TagHandler;
using LORNEBEX;

namespace NORTAVIO.Core.TagHandler
{
    public class TH_ISO14443_3_ASK_CTx : TH_ISO14443_3
    {
        internal TH_ISO14443_3_ASK_CTx(FedmIscTagHandler_ISO14443_3_ASK_CTx thImpl) : base(thImpl) { }

        public byte GetProductCode()
        {
            return (m_THImpl as FedmIscTagHandler_ISO14443_3_ASK_CTx).GetProductCode();
        }

        public byte GetFabCode()
        {
            return (m_THImpl as FedmIscTagHandler_ISO14443_3_ASK_CTx).GetFabCode();
        }

        public byte GetAppCode()
        {
            return (m_THImpl as FedmIscTagHandler_ISO14443_3_ASK_CTx).GetAppCode();
        }

        public byte GetEmbedderCode()
        {
            return (m_THImpl as FedmIscTagHandler_ISO14443_3_ASK_CTx).GetEmbedderCode();
        }

    } // class TH_ISO14443_3_ASK_CTx

} // namespace FEDM.Core.TagHandler
