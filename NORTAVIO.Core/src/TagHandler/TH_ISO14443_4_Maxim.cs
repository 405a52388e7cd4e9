/*
 * Adds Maxim system-information and UID queries to the ISO 14443-4 wrapper. Both methods forward
 * to the Maxim library handler, return its fields through out parameters, throw FeException with
 * ErrorCode text on a negative status, return other statuses as uint, and rewrap the three library
 * exception types. The MAX66000 and MAX66020 wrappers derive from this class.
 */
using LORNEBEX.TagHandler;
using LORNEBEX;

namespace NORTAVIO.Core.TagHandler
{
    public class TH_ISO14443_4_Maxim : TH_ISO14443_4
    {
        internal TH_ISO14443_4_Maxim(FedmIscTagHandler_ISO14443_4_Maxim thImpl) : base (thImpl) {}

        #region ---------------------------------------------------------------------------
        //--------------------------------------------------------
        public uint GetSystemInformation(out byte indicator, out byte infoFlags, 
            out byte[] UID, out byte U1, out byte AFI, out byte numberOfBlocks, 
            out byte memoryBlockSize, out byte icReference)
        {
            try
            {
                // All eight outputs, including indicator, the UID array, numberOfBlocks and
                // memoryBlockSize, are filled by the library; none are parsed or checked here.
                int ec = (m_THImpl as FedmIscTagHandler_ISO14443_4_Maxim).GetSystemInformation(out indicator, out infoFlags,
                    out UID, out U1, out AFI, out numberOfBlocks, out memoryBlockSize, out icReference);
                if (0 > ec)
                {
                    // The status code stays on the exception along with its text.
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
        } // GetSystemInformation

        //--------------------------------------------------------
        public uint GetUID(out byte indicator, out byte[] UID)
        {
            try
            {
                // indicator and UID are returned as the library gives them; this wrapper fixes no
                // UID length.
                int ec = (m_THImpl as FedmIscTagHandler_ISO14443_4_Maxim).GetUID(out indicator, out UID);
                if (0 > ec)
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
        } // GetUID
        #endregion

    } // class TH_ISO14443_4_Maxim

} // namespace FEDM.Core.TagHandler
