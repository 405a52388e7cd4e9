/*
 * Drives a UHF antenna multiplexer through the function-unit object inherited from
 * FunctionUnitBase. Each method first stages its request with SetData: the unit's cascade level, a
 * zero byte, and any argument. It then sends one command byte with SendProtocol, and reads
 * response fields with GetData only after a zero status. Integer methods return the send status,
 * and array methods return null on a non-zero status. Library exceptions from staging, sending or
 * reading are rethrown as FeException.
 */
using LORNEBEX;

namespace NORTAVIO.Core.ExternalDevice
{
    /// <summary>
    /// Function unit class for UHF Antenna multiplexer.
    /// </summary>
    public class UHFAntennaMultiplexer : FunctionUnitBase
    {
        // -- constructor ---------------------
        public UHFAntennaMultiplexer(ReaderModule Reader, byte CascadeLevel)
            : base(Reader, FunctionUnitBase.TYPE_UHF_MULTIPLEXER, CascadeLevel)
        { }

        // -- access methods ------------------

        public int CpuReset()
        {
            try
            {
                // All four methods stage the cascade level before every send. Each request
                // therefore carries this instance's level: 1 for a root unit, or the parent's
                // level plus one for a child.
                m_FuImpl.SetData(" 03 10 00 00 01 00 00 ", m_CascadeLevel);
                // A zero byte goes into this field before every send; no method here writes any
                // other value to it.
                m_FuImpl.SetData(" 03 10 00 02 01 00 00 ", (byte)0);
                return m_FuImpl.SendProtocol((byte)0xDE);
            }
            catch (FedmException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (FePortDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (FeReaderDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
        }

        /// <summary>
        /// Returns five bytes, one per consecutive response field. Returns null if the send fails,
        /// in which case the status value itself is lost to the caller.
        /// </summary>
        public byte[] GetSoftwareVersion()
        {
            byte[] outDat = new byte[5];
            try
            {
                m_FuImpl.SetData(" 03 10 00 00 01 00 00 ", m_CascadeLevel);
                m_FuImpl.SetData(" 03 10 00 02 01 00 00 ", (byte)0);
                if (m_FuImpl.SendProtocol((byte)0xDF) != 0)
                    return null;

                m_FuImpl.GetData(" 03 10 01 00 01 00 00 ", out outDat[0]);
                m_FuImpl.GetData(" 03 10 01 01 01 00 00 ", out outDat[1]);
                m_FuImpl.GetData(" 03 10 01 02 01 00 00 ", out outDat[2]);
                m_FuImpl.GetData(" 03 10 01 03 01 00 00 ", out outDat[3]);
                m_FuImpl.GetData(" 03 10 01 04 01 00 00 ", out outDat[4]);
            }
            catch (FedmException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (FePortDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (FeReaderDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            return outDat;
        }

        /// <summary>
        /// ChannelNo is staged without a range check, and the send status is returned as is.
        /// </summary>
        public int SelectChannel(byte ChannelNo)
        {
            try
            {
                m_FuImpl.SetData(" 03 10 00 00 01 00 00 ", m_CascadeLevel);
                m_FuImpl.SetData(" 03 10 00 02 01 00 00 ", (byte)0);
                m_FuImpl.SetData(" 03 10 02 00 01 00 00 ", ChannelNo);
                return m_FuImpl.SendProtocol((byte)0xDD);
            }
            catch (FedmException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (FePortDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (FeReaderDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
        }

        /// <summary>
        /// Result layout: bytes 0-1 hold the first 16-bit value, high byte first; bytes 2-3 hold
        /// the second; byte 4 holds a single-byte field.
        /// </summary>
        public byte[] DetectGetPower()
        {
            byte[] outDat = new byte[5];
            uint tmp1 = 0;
            uint tmp2 = 0;

            try
            {
                m_FuImpl.SetData(" 03 10 00 00 01 00 00 ", m_CascadeLevel);
                m_FuImpl.SetData(" 03 10 00 02 01 00 00 ", (byte)0);
                if (m_FuImpl.SendProtocol((byte)0xDC) != 0)
                    return null;

                m_FuImpl.GetData(" 03 10 05 00 02 00 00 ", out tmp1);
                // Splits a 16-bit value high byte first. For example, tmp1 = 0x01F4 gives
                // outDat[0] = 0x01 and outDat[1] = 0xF4; any bits above 16 are dropped.
                outDat[0] = (byte)((tmp1 & 0xFF00) >> 8);
                outDat[1] = (byte)( tmp1 & 0x00FF);
                m_FuImpl.GetData(" 03 10 05 02 02 00 00 ", out tmp2);
                outDat[2] = (byte)((tmp2 & 0xFF00) >> 8);
                outDat[3] = (byte)( tmp2 & 0x00FF);
                // The last field is read straight into the array as one byte, with no splitting.
                m_FuImpl.GetData(" 03 10 05 04 01 00 00 ", out outDat[4]);
            }
            catch (FedmException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (FePortDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            catch (FeReaderDriverException ex)
            {
                throw new NORTAVIO.Core.FeException(ex);
            }
            // Reached only when the send returned 0 and no read threw; by then all five bytes have
            // been filled.
            return outDat;
        }
    }
}
