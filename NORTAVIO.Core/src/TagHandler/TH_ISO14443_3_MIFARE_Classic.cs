/*
 * Wraps MIFARE Classic value-block commands and two forms of authentication on the ISO 14443-3
 * wrapper. Each method forwards its arguments to the library handler, throws FeException with
 * ErrorCode text on a negative status, returns other statuses as uint, and rewraps the three
 * library exception types as FeException.
 */
using LORNEBEX.TagHandler;
using LORNEBEX;

namespace NORTAVIO.Core.TagHandler
{
    public class TH_ISO14443_3_MIFARE_Classic : TH_ISO14443_3
    {
        internal TH_ISO14443_3_MIFARE_Classic(FedmIscTagHandler_ISO14443_3_MIFARE_Classic thImpl) : base(thImpl) { }

        //-----------------------------------------------
        public uint ValueCommand(byte command, byte sourceAddress, uint value, byte destinationAddress)
        {
            try
            {
                // command, sourceAddress, value and destinationAddress go to the library
                // unchanged; the meaning of each command code is not interpreted here.
                int ec = (m_THImpl as FedmIscTagHandler_ISO14443_3_MIFARE_Classic).ValueCommand(command, sourceAddress, value,
                    destinationAddress);
                if (ec < 0)
                {
                    // The error code stays attached to the exception alongside its text.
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
        } // ValueCommand

        //-----------------------------------------------
        public uint Authent(byte firstDataBlock, byte keyType, byte keyAddress)
        {
            try
            {
                // This overload names the key by keyAddress instead of sending the key;
                // firstDataBlock and keyType are forwarded unchanged.
                int ec = (m_THImpl as FedmIscTagHandler_ISO14443_3_MIFARE_Classic).Authent(firstDataBlock, keyType, keyAddress);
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

        //-----------------------------------------------
        public uint Authent(byte firstDataBlock, byte keyType, string key)
        {
            try
            {
                // Overload resolution picks this form when the third argument is a string and the
                // keyAddress form when it is a byte; the key string is not checked here.
                int ec = (m_THImpl as FedmIscTagHandler_ISO14443_3_MIFARE_Classic).Authent(firstDataBlock, keyType, key);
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

    } // class TH_ISO14443_3_MIFARE_Classic

} // namespace FEDM.Core.TagHandler
