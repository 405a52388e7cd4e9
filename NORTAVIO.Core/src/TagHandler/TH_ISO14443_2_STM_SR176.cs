/*
 * Wrapper for STM SR176 tags that adds no calls; it only passes its library handler to the base.
 */
using LORNEBEX.TagHandler;
using LORNEBEX;

namespace NORTAVIO.Core.TagHandler
{
    public class TH_ISO14443_2_STM_SR176 : TH_ISO14443_2
    {
        internal TH_ISO14443_2_STM_SR176(FedmIscTagHandler_ISO14443_2_STM_SR176 thImpl) : base(thImpl) { }

    } // class TH_ISO14443_2_STM_SR176

} // namespace FEDM.Core.TagHandler
