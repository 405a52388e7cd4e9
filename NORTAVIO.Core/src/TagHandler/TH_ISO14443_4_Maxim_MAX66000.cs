/*
 * Wrapper for the MAX66000 with no calls of its own; everything comes from the Maxim level.
 */
using LORNEBEX.TagHandler;
using LORNEBEX;

namespace NORTAVIO.Core.TagHandler
{
    public class TH_ISO14443_4_Maxim_MAX66000 : TH_ISO14443_4_Maxim
    {
        internal TH_ISO14443_4_Maxim_MAX66000(FedmIscTagHandler_ISO14443_4_Maxim_MAX66000 thImpl)
            : base(thImpl) { }
    } // class TH_ISO14443_4_Maxim_MAX66000

} // namespace FEDM.Core.TagHandler
