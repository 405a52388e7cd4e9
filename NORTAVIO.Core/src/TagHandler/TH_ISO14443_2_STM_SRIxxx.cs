/*
 * Wrapper for STM SRIxxx tags that adds no calls; it only passes its library handler to the base.
 */
using LORNEBEX.TagHandler;
using LORNEBEX;

namespace NORTAVIO.Core.TagHandler
{
    public class TH_ISO14443_2_STM_SRIxxx : TH_ISO14443_2
    {
        internal TH_ISO14443_2_STM_SRIxxx(FedmIscTagHandler_ISO14443_2_STM_SRIxxx thImpl) : base(thImpl) { }

    } // class TH_ISO14443_2_STM_SRIxxx

} // namespace FEDM.Core.TagHandler
