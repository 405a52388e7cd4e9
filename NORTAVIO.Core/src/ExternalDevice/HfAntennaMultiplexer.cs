using LORNEBEX;

namespace NORTAVIO.Core.ExternalDevice
{
    /// <summary>
    /// Function unit class for HF Antenna multiplexer.
    /// </summary>
    public class HFAntennaMultiplexer : FunctionUnitBase
    {
        // -- constructor ---------------------
        internal HFAntennaMultiplexer(ReaderModule Reader, uint cascadeLevel)
            : base(Reader, FunctionUnitBase.TYPE_HF_MULTIPLEXER, cascadeLevel)
        { }

        // -- access methods ------------------
        /// <summary>
        /// Performs a CPU reset of the antenna multiplexer.
        /// </summary>
        public int CpuReset()
        {
            try
            {
                m_FuImpl.SetData(" 03 10 00 00 01 00 00 ", m_CascadeLevel);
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
        /// Reads the software version, hardware version and the state of the DIP
        /// switch of the antenna multiplexer.
        /// </summary>
        /// <param name="swMainRev">Main revision number of the software version.</param>
        /// <param name="swSubRev">Sub revision number of the software version.</param>
        /// <param name="swType">Type of the software version.</param>
        /// <param name="hwRev">Version of the hardware.</param>
        /// <param name="dip">Reserved for future use.</param>
        /// <returns>0=no error, 0>=error. See <see cref="FEDM.Core.ErrorCode"/></returns>
        public int GetSoftwareVersion(out uint swMainRev, out uint swSubRev, out uint swType, out uint hwRev, out uint dip)
        {
            try
            {
                swMainRev = 0;
                swSubRev = 0;
                swType = 0;
                hwRev = 0;
                dip = 0;
                m_FuImpl.SetData(" 03 10 00 00 01 00 00 ", m_CascadeLevel);
                int funcRet = m_FuImpl.SendProtocol((byte)0xDF);
                if (funcRet != 0)
                {
                    return funcRet;
                }
                m_FuImpl.GetData(" 03 10 01 00 01 00 00 ", out swMainRev);
                m_FuImpl.GetData(" 03 10 01 01 01 00 00 ", out swSubRev);
                m_FuImpl.GetData(" 03 10 01 02 01 00 00 ", out swType);
                m_FuImpl.GetData(" 03 10 01 03 01 00 00 ", out hwRev);
                m_FuImpl.GetData(" 03 10 01 04 01 00 00 ", out dip);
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
            return 0;
        }

        /// <summary>
        /// Switch the output of the antenna multiplexer to the specified channel number.
        /// </summary>
        /// <param name="out1">The number of the channel to be switched. 
        /// Channel numbers must be in the range of 0 to 7.</param>
        /// <param name="out2">Reserved for future use. Must set to 0.</param>
        /// <returns>0=no error, 0>=error. See <see cref="FEDM.Core.ErrorCode"/></returns>
        public int SelectChannel(uint out1, uint out2)
        {
            try
            {
                m_FuImpl.SetData(" 03 10 00 00 01 00 00 ", m_CascadeLevel);
                m_FuImpl.SetData(" 03 10 02 00 01 00 00 ", out1);
                m_FuImpl.SetData(" 03 10 02 01 01 00 00 ", out2);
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
        /// Detects the type of the connected antenna. Reads settings from the reader
        /// and determines a recommended output power.
        /// </summary>
        public int Detect()
        {
            try
            {
                m_FuImpl.SetData(" 03 10 00 00 01 00 00 ", m_CascadeLevel);
                return m_FuImpl.SendProtocol((byte)0xDC);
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
    }
}
