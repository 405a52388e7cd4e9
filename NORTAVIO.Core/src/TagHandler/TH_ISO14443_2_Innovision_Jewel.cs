/*
 * Wrapper for Innovision Jewel tags with no calls of its own; everything it offers comes from the
 * ISO 14443-2 level.
 */
using LORNEBEX.TagHandler;
using LORNEBEX;

namespace NORTAVIO.Core.TagHandler
{
    public class TH_ISO14443_2_Innovision_Jewel : TH_ISO14443_2
    {
        internal TH_ISO14443_2_Innovision_Jewel(FedmIscTagHandler_ISO14443_2_Innovision_Jewel thImpl) : base(thImpl) { }


    } // class TH_ISO14443_2_Innovision_Jewel

} // namespace FEDM.Core.TagHandler
