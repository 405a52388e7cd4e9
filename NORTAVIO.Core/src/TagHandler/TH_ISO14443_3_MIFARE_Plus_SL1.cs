/*
 * Adds one AES authentication call for MIFARE Plus at security level 1, forwarding a single reader
 * key index to the library handler.
 */
using LORNEBEX.TagHandler;
using LORNEBEX;

namespace NORTAVIO.Core.TagHandler
{
    public class TH_ISO14443_3_MIFARE_Plus_SL1 : TH_ISO14443_3_MIFARE_Plus
    {
        internal TH_ISO14443_3_MIFARE_Plus_SL1(FedmIscTagHandler_ISO14443_3_MIFARE_Plus_SL1 thImpl) : base(thImpl) { }

        //----------------------
        public uint AESAuthent(byte readerKeyIndex)
        {
            try
            {
                // readerKeyIndex is forwarded unchanged; a negative status raises FeException with
                // ErrorCode text, another status is returned as uint, and the three library
                // exception types are rewrapped as FeException.
                int ec = (m_THImpl as FedmIscTagHandler_ISO14443_3_MIFARE_Plus_SL1).AESAuthent(readerKeyIndex);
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
        } // AESAuthent

    } // class TH_ISO14443_3_MIFARE_Plus_SL1

} // namespace FEDM.Core.TagHandler
