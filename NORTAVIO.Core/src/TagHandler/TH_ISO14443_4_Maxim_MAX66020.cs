/*
 * Adds block reads and writes, AFI writing and locking, and block locking for the MAX66020 on top
 * of the Maxim wrapper. Each method forwards its arguments to the MAX66020 library handler and
 * passes back the indicator byte it reports, plus any block data, security status or integrity
 * bytes. A negative status throws FeException with ErrorCode text, any other status is returned as
 * uint, and FedmException, FePortDriverException and FeReaderDriverException are rewrapped as
 * FeException. Block numbers and data lengths are forwarded without checks here.
 */
using LORNEBEX.TagHandler;
using LORNEBEX;

namespace NORTAVIO.Core.TagHandler
{
    public class TH_ISO14443_4_Maxim_MAX66020 : TH_ISO14443_4_Maxim
    {
        internal TH_ISO14443_4_Maxim_MAX66020(FedmIscTagHandler_ISO14443_4_Maxim_MAX66020 thImpl) : base(thImpl) { }

        //--------------------------------------------------------
        public uint ReadSingleBlock(byte blockNumber, out byte indicator, out byte[] memoryData)
        {
            // The try covers only the library call and the status check, so any library exception
            // from them is rewrapped below.
            try
            {
                // indicator and memoryData for the requested block are filled by the library; this
                // wrapper reads neither, so a normal return says only that the status was not
                // negative.
                int ec = (m_THImpl as FedmIscTagHandler_ISO14443_4_Maxim_MAX66020).ReadSingleBlock(blockNumber, out indicator, 
                    out memoryData);
                if (0 > ec)
                {
                    // The error code travels on the exception with the text from ErrorCode.
                    throw new FeException(ErrorCode.GetErrorText(ec), ec);
                }

                // The status is returned as uint unchanged; since negatives were thrown, a status
                // of 2 comes back as 2.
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
        } // ReadSingleBlock

        //--------------------------------------------------------
        public uint ReadSingleBlockWithBlockSecurity(byte blockNumber, out byte indicator, out byte securityStatus, 
            out byte[] memoryData)
        {
            try
            {
                // Differs from ReadSingleBlock only by the extra securityStatus output, also taken
                // from the library as is.
                int ec = (m_THImpl as FedmIscTagHandler_ISO14443_4_Maxim_MAX66020).ReadSingleBlockWithBlockSecurity(blockNumber, 
                    out indicator, out securityStatus, out memoryData);
                if (0 > ec)
                {
                    throw new FeException(ErrorCode.GetErrorText(ec), ec);
                }

                return (uint)ec;
            }
            catch (LORNEBEX.FedmException LORNEBEXExc)
            {
                // Library exceptions become FeException here, as in every method of this class.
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
        } // ReadSingleBlockWithBlockSecurity

        //--------------------------------------------------------
        public uint CustomReadBlock(byte blockNumber, out byte indicator, out byte[] memoryData, out byte[] integrityBytes)
        {
            try
            {
                // integrityBytes arrive separately from memoryData; no check of one against the
                // other happens here, so that is left to the caller.
                int ec = (m_THImpl as FedmIscTagHandler_ISO14443_4_Maxim_MAX66020).CustomReadBlock(blockNumber, 
                    out indicator, out memoryData, out integrityBytes);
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
        } // CustomReadBlock

        //--------------------------------------------------------
        public uint WriteAFI(byte afiValue, out byte indicator)
        {
            try
            {
                // afiValue is forwarded as given and indicator receives the library's result byte.
                int ec = (m_THImpl as FedmIscTagHandler_ISO14443_4_Maxim_MAX66020).WriteAFI(afiValue, out indicator);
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
        } // WriteAFI

        //--------------------------------------------------------
        public uint LockAFI(out byte indicator)
        {
            try
            {
                // LockAFI sends no value; indicator is its only output besides the status.
                int ec = (m_THImpl as FedmIscTagHandler_ISO14443_4_Maxim_MAX66020).LockAFI(out indicator);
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
        } // LockAFI

        //--------------------------------------------------------
        public uint WriteSingleBlock(byte blockNumber, byte[] newBlockData, out byte indicator)
        {
            try
            {
                // newBlockData is forwarded unchecked; GetSystemInformation from the Maxim base
                // reports memoryBlockSize, which callers can use to size it.
                int ec = (m_THImpl as FedmIscTagHandler_ISO14443_4_Maxim_MAX66020).WriteSingleBlock(blockNumber, 
                    newBlockData, out indicator);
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
        } // WriteSingleBlock

        //--------------------------------------------------------
        public uint LockBlock(byte blockNumber, out byte indicator)
        {
            try
            {
                // blockNumber is forwarded as given; as with WriteAFI and LockAFI, the indicator
                // byte is the only data returned.
                int ec = (m_THImpl as FedmIscTagHandler_ISO14443_4_Maxim_MAX66020).LockBlock(blockNumber, out indicator);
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
        } // LockBlock

    } // class TH_ISO14443_4_Maxim_MAX66020

} // namespace FEDM.Core.TagHandler
