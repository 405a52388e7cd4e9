/*
 * Adds one authentication call for MIFARE Ultralight tags on the ISO 14443-3 wrapper.
 */
using LORNEBEX.TagHandler;
using LORNEBEX;

namespace NORTAVIO.Core.TagHandler
{
    public class TH_ISO14443_3_MIFARE_Ultralight : TH_ISO14443_3
    {
        /// <summary>
        /// Internal, so instances come only from code in this assembly.
        /// </summary>
        internal TH_ISO14443_3_MIFARE_Ultralight(FedmIscTagHandler_ISO14443_3_MIFARE_Ultralight thImpl) : base(thImpl) { }

        //----------------------
        public uint Authent(byte readerKeyIndex)
        {
            try
            {
                // readerKeyIndex is forwarded unchanged; a negative status raises FeException with
                // ErrorCode text, another status returns as uint, and FedmException,
                // FePortDriverException and FeReaderDriverException are rewrapped as FeException.
                int ec = (m_THImpl as FedmIscTagHandler_ISO14443_3_MIFARE_Ultralight).Authent(readerKeyIndex);
                if (ec < 0)
                {
                    throw new FeException(ErrorCode.GetErrorText(ec), ec);
                }
                return (uint)ec;
            }
            catch (LORNEBEX.FedmException LORNEBEXExc)
            {
                throw new FeException(LORNEBEXExc);
            }
            catch (LORNEBEX.FePortDriverException LORNEBEXExc)
            {
                throw new FeException(LORNEBEXExc);
            }
            catch (LORNEBEX.FeReaderDriverException LORNEBEXExc)
            {
                throw new FeException(LORNEBEXExc);
            }
        } // Authent

    } // class TH_ISO14443_3_MIFARE_Ultralight

} // namespace FEDM.Core.TagHandler
