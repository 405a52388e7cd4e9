/*
 * Wraps the ISO 14443-3 library handler: it splits the protocol-info byte into two nibbles and
 * forwards card-info and halt requests. GetCardInfo and Halt call the library, throw FeException
 * with ErrorCode text on a negative status, return any other status as uint, and rewrap
 * FedmException, FePortDriverException and FeReaderDriverException as FeException.
 */
using System;
using LORNEBEX.TagHandler;
using LORNEBEX;

namespace NORTAVIO.Core.TagHandler
{
    public class TH_ISO14443_3 : TH_ISO14443_2
    {
        internal TH_ISO14443_3(FedmIscTagHandler_ISO14443_3 thImpl) : base(thImpl) { }

        //--------------------------------------------------------
        public uint GetProtocolInfo(out byte maxFrameSize, out byte protocolType)
        {
            byte protocolInfo = 0;

            protocolInfo = (m_THImpl as FedmIscTagHandler_ISO14443_3).GetProtocolInfo();

            // The high nibble is the frame size code and the low nibble the protocol type; for
            // 0x81, maxFrameSize is 8 and protocolType is 1.
            maxFrameSize = Convert.ToByte((protocolInfo & 0xF0) >> 4);
            protocolType = Convert.ToByte(protocolInfo & 0x0F);

            // The status is always 0; unlike GetCardInfo, library exceptions from this call are
            // not rewrapped.
            return 0;
        }

        //--------------------------------------------------------
        public uint GetCardInfo(out byte cardInfoFormat, out byte[] cardInfo)
        {
            try
            {
                // cardInfoFormat and cardInfo are filled by the library and passed on without
                // parsing.
                int ec = (m_THImpl as FedmIscTagHandler_ISO14443_3).GetCardInfo(out cardInfoFormat, out cardInfo);
                if (ec < 0)
                {
                    // The numeric code travels with the text so callers can still branch on it.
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
        } // GetCardInfo(out byte cardInfoFormat, out byte[] cardInfo)

        //--------------------------------------------------------
        public uint Halt()
        {
            try
            {
                // Halt sends no data; only the status comes back.
                int ec = (m_THImpl as FedmIscTagHandler_ISO14443_3).Halt();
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
        } // uint Halt()

    } // class TH_ISO14443_3

} // namespace FEDM.Core.TagHandler
