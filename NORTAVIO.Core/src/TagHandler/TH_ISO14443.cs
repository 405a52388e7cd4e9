/*
 * Root of the ISO 14443 wrapper tree; its one query casts the inherited handler and returns the
 * library's manufacturer name unchanged.
 */
using LORNEBEX.TagHandler;
using LORNEBEX;

namespace NORTAVIO.Core.TagHandler
{
    public class TH_ISO14443 : TH_Base
    {
        internal TH_ISO14443(FedmIscTagHandler_ISO14443 thImpl) : base(thImpl) { }

        public string GetManufacturerName()
        {
            return (m_THImpl as FedmIscTagHandler_ISO14443).GetManufacturerName();
        }

    } // class TH_ISO14443

} // namespace FEDM.Core.TagHandler
