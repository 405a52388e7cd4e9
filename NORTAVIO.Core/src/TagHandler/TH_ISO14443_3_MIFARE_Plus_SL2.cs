/*
 * Adds combined AES and Crypto1 authentication and multi-block read and write for MIFARE Plus at
 * security level 2. Each method forwards to the SL2 library handler, throws FeException with
 * ErrorCode text on a negative status, returns other statuses as uint, and rewraps FedmException,
 * FePortDriverException and FeReaderDriverException as FeException.
 */
using LORNEBEX.TagHandler;
using LORNEBEX;

namespace NORTAVIO.Core.TagHandler
{
    public class TH_ISO14443_3_MIFARE_Plus_SL2 : TH_ISO14443_3_MIFARE_Plus
    {
        internal TH_ISO14443_3_MIFARE_Plus_SL2(FedmIscTagHandler_ISO14443_3_MIFARE_Plus_SL2 thImpl) : base(thImpl) { }

        //----------------------
        public uint AESAndCrypto1Authent(uint DBAddress, byte keyType, byte keyNo, byte readerKeyIndex)
        {
            try
            {
                // The public name AESAndCrypto1Authent maps to the library's AESandCrypto1Authent,
                // which differs only in letter case; DBAddress, keyType, keyNo and readerKeyIndex
                // pass through unchanged.
                int ec = (m_THImpl as FedmIscTagHandler_ISO14443_3_MIFARE_Plus_SL2).AESandCrypto1Authent(DBAddress, keyType, keyNo, readerKeyIndex);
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
        } // AESAndCrypto1Authent

        //--------------------------------------------------------
        public uint MultiBlockRead(uint blockNo, byte length, out byte[] rspData)
        {
            try
            {
                // blockNo and length are forwarded as given; rspData is assigned by the library,
                // and when the call throws, the caller receives no data.
                int ec = (m_THImpl as FedmIscTagHandler_ISO14443_3_MIFARE_Plus_SL2).MultiBlockRead(blockNo, length, out rspData);
                if (ec < 0)
                {
                    throw new FeException(ErrorCode.GetErrorText(ec), ec);

                }
                // A non-negative status is returned as uint without change; 0 stays 0.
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
        } // MultiBlockRead

        //-----------------------------------------------
        public uint MultiBlockWrite(uint blockNo, byte length, byte[] data)
        {
            try
            {
                // data is sent together with a separate length argument; this wrapper does not
                // check that the two agree or that blockNo is in range.
                int ec = (m_THImpl as FedmIscTagHandler_ISO14443_3_MIFARE_Plus_SL2).MultiBlockWrite(blockNo, length, data);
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
        } // MultiBlockWrite

    } // class TH_ISO14443_3_MIFARE_Plus_SL2

} // namespace FEDM.Core.TagHandler
