/*
 * Adds the ISO 14443-2 level; it only hands its library handler to the base constructor.
 */
using LORNEBEX.TagHandler;
using LORNEBEX;

namespace NORTAVIO.Core.TagHandler
{
    public class TH_ISO14443_2 : TH_ISO14443
    {
        internal TH_ISO14443_2(FedmIscTagHandler_ISO14443_2 thImpl) : base(thImpl) { }

    } // class TH_ISO14443_2

} // namespace FEDM.Core.TagHandler
