using LORNEBEX;

namespace NORTAVIO.Core.ExternalDevice
{
    /// <summary>
    /// Function unit class for HF dynamic antenna tuner.
    /// </summary>
    public class HFDynamicAntennaTuner : FunctionUnitBase
    {
        // -- constructor ---------------------
        public HFDynamicAntennaTuner(ReaderModule Reader, byte CascadeLevel)
            : base(Reader, FunctionUnitBase.TYPE_HF_DYNAMIC_ANTENNA_TUNER, CascadeLevel)
        { }

        // -- access methods ------------------
        /// <summary>
        /// Reads the software version and hardware version of the antenna tuner.
        /// </summary>
        /// <returns>Returns the resulting byte array containing the data (size=7) or null on error</returns>
        public byte[] GetSoftwareVersion()
        {
            byte[] outDat = new byte[7];
            try
            {
                m_FuImpl.SetData(" 03 10 00 01 01 00 00 ", m_CascadeLevel);
                if (m_FuImpl.SendProtocol((byte)0xC0) != 0)
                    return null;

                m_FuImpl.GetData(" 03 10 01 00 01 00 00 ", out outDat[0]);
                m_FuImpl.GetData(" 03 10 01 01 01 00 00 ", out outDat[1]);
                m_FuImpl.GetData(" 03 10 01 02 01 00 00 ", out outDat[2]);
                m_FuImpl.GetData(" 03 10 01 03 01 00 00 ", out outDat[3]);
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
        /// Performs a CPU reset of the antenna tuner.
        /// </summary>
        public int CpuReset()
        {
            try
            {
                m_FuImpl.SetData(" 03 10 00 01 01 00 00 ", m_CascadeLevel);
                return m_FuImpl.SendProtocol((byte)0xC1);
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
        /// Write values for capacity 1 and 2
        /// </summary>
        /// <param name="Cap1">Set value for Cap1 (0..255)</param>
        /// <param name="Cap2">Set value for Cap2 (0..255)</param>
        /// <returns>0=no error, 0>=error. See <see cref="FEDM.Core.ErrorCode"/></returns>
        public int SetCapacities(byte Cap1, byte Cap2)
        {
            try
            {
                m_FuImpl.SetData(" 03 10 00 01 01 00 00 ", m_CascadeLevel);
                m_FuImpl.SetData(" 03 10 03 00 01 00 00 ", Cap1);
                m_FuImpl.SetData(" 03 10 03 01 01 00 00 ", Cap2);
                return m_FuImpl.SendProtocol((byte)0xC2);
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
        /// Read the actual tuner status and all values relevant for tuning
        /// </summary>
        /// <returns>Returns the resulting byte array containing the data (size=6)</returns>
        public byte[] GetValues()
        {
            byte[] outDat = new byte[6];
            try
            {
                m_FuImpl.SetData(" 03 10 00 01 01 00 00 ", m_CascadeLevel);
                if (m_FuImpl.SendProtocol((byte)0xC3) != 0)
                    return null;

                m_FuImpl.GetData(" 03 10 03 00 01 00 00 ", out outDat[0]);
                m_FuImpl.GetData(" 03 10 03 01 01 00 00 ", out outDat[1]);
                uint tmp;
                m_FuImpl.GetData(" 03 10 03 02 02 00 00 ", out tmp);
                outDat[2] = (byte)((tmp & 0xFF00) >> 8);
                outDat[3] = (byte)( tmp & 0x00FF);
                m_FuImpl.GetData(" 03 10 03 04 01 00 00 ", out outDat[4]);
                m_FuImpl.GetData(" 03 10 03 05 01 00 00 ", out outDat[5]);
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
        /// Set absolute output power in promille (0..1000promille)
        /// </summary>
        /// <param name="Out">promille value</param>
        /// <returns>0=no error, 0>=error. See <see cref="FEDM.Core.ErrorCode"/></returns>
        public int SetOutput(byte Out)
        {
            try
            {
                m_FuImpl.SetData(" 03 10 00 01 01 00 00 ", m_CascadeLevel);
                m_FuImpl.SetData(" 03 10 04 00 01 00 00 ", Out);
                return m_FuImpl.SendProtocol((byte)0xC4);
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
        /// Optimize antenna - with optimal capacity values - with fast tuning
        /// </summary>
        /// <returns>0=no error, 0>=error. See <see cref="FEDM.Core.ErrorCode"/></returns>
        public int ReTuning()
        {
            try
            {
                m_FuImpl.SetData(" 03 10 00 01 01 00 00 ", m_CascadeLevel);
                return m_FuImpl.SendProtocol((byte)0xC5);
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
        /// Optimize antenna with normal function
        /// </summary>
        /// <returns>0=no error, 0>=error. See <see cref="FEDM.Core.ErrorCode"/></returns>
        public int StartTuning()
        {
            try
            {
                m_FuImpl.SetData(" 03 10 00 01 01 00 00 ", m_CascadeLevel);
                return m_FuImpl.SendProtocol((byte)0xC6);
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
        /// Detect for available and support over tcp, serial and pln
        /// </summary>
        /// <returns>0=no error, 0>=error. See <see cref="FEDM.Core.ErrorCode"/></returns>
        public int Detect()
        {
            try
            {
                m_FuImpl.SetData(" 03 10 00 01 01 00 00 ", m_CascadeLevel);
                return m_FuImpl.SendProtocol((byte)0xC9);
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
        /// Set new bus address if tuners are used on the same bus channel
        /// </summary>
        /// <param name="NewAdr">Modfiy to new bus address</param>
        /// <returns>0=no error, 0>=error. See <see cref="FEDM.Core.ErrorCode"/></returns>
        public int SetAddress(byte NewAdr)
        {
            try
            {
                m_FuImpl.SetData(" 03 10 00 01 01 00 00 ", m_CascadeLevel);
                m_FuImpl.SetData(" 03 10 04 01 01 00 00 ", NewAdr);
                return m_FuImpl.SendProtocol((byte)0xCA);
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
        /// Set ATU operation mode
        /// </summary>
        /// <param name="Mode">0: not supported in firmware 1.00-2.00
        /// 1: tuning without AAWA sequence
        /// 2: tuning without ABAW sequence
        /// 3: optimal-tuning without start interrogation
        /// 4: optimal-tuning without prerotation
        /// </param>
        /// <returns></returns>
        public int SetMode(byte Mode)
        {
            try
            {
                m_FuImpl.SetData(" 03 10 00 01 01 00 00 ", m_CascadeLevel);
                m_FuImpl.SetData(" 03 10 04 02 01 00 00 ", Mode);
                return m_FuImpl.SendProtocol((byte)0xCB);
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
