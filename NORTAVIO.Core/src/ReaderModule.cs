using System;
using System.Runtime.InteropServices;
using LORNEBEX;
using NORTAVIO.Core.Utility;

namespace NORTAVIO.Core
{
    /// <summary>
    /// The representation of an RFID reader module
    /// </summary>
    public class ReaderModule
    {
        private const int ERR_PORT_NOT_OPENED = -138;
        private const int ERR_INVALID_PARAMETER = -106;
        private const int ERR_NOT_SUPPORTED = -118;
        private const int ERR_READER_NOT_SUPPORTED = -122;

        /// <summary>
        /// IPort
        /// </summary>
        public IPortGroup IPort;
        /// <summary>
        /// IAsync
        /// </summary>
        public IAsyncGroup IAsync;
        /// <summary>
        /// IBrmTable
        /// </summary>
        public IBrmTableGroup IBrmTable;
        /// <summary>
        /// IHmTable
        /// </summary>
        public IHmTableGroup IHmTable;
        /// <summary>
        /// ICommand
        /// </summary>
        public ICommandGroup ICmd;
        /// <summary>
        /// IConfig
        /// </summary>
        public IConfigGroup ICfg;
        /// <summary>
        /// IInfo
        /// </summary>
        public IInfoGroup IInfo;
        /// <summary>
        /// ITag
        /// </summary>
        public ITagGroup ITag;
        /// <summary>
        /// IFwUpd
        /// </summary>
        public IFwUpdGroup IFwUpd;
        /// <summary>
        /// IExtDevice
        /// </summary>
        public IExtDeviceGroup IExtDev;
        /// <summary>
        /// ILog
        /// </summary>
        public ILogGroup ILog;
        /// <summary>
        /// IKeyMng
        /// </summary>
        public IKeyMngGroup IKeyMng;
        /// <summary>
        /// Member
        /// </summary>
        private FedmIscReader m_Reader;

        /// <summary>
        /// Default constructor
        /// </summary>
        public ReaderModule()
        {
            try
            {
                m_Reader = new FedmIscReader();
                IPort = new IPortGroup(m_Reader);
                IAsync = new IAsyncGroup(this, m_Reader);
                IBrmTable = new IBrmTableGroup(this, m_Reader);
                IHmTable = new IHmTableGroup(m_Reader);
                ICmd = new ICommandGroup(m_Reader);
                ICfg = new IConfigGroup(m_Reader);
                IInfo = new IInfoGroup(m_Reader);
                ITag = new ITagGroup(m_Reader);
                IFwUpd = new IFwUpdGroup(m_Reader);
                IExtDev = new IExtDeviceGroup(this, m_Reader);
                ILog = new ILogGroup(m_Reader);
                IKeyMng = new IKeyMngGroup(this, m_Reader);
            }
            catch (FedmException ex)
            {
                throw new FeException(ex);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Free allocated resource of underlying native LORNEBEX FeCoreLayer6 object and its session objects. 
        /// The application should always call that method to avoid resource leaks.
        /// </summary>
        public void Dispose()
        {
            m_Reader.Dispose();
        }

        /// <summary>
        /// Individually supplement of reader commands and reader types
        /// </summary>
        /// <param name="readerType">Reader type</param>
        /// <returns>ErrorCode if error, else 0</returns>
        public int SetReaderType(UInt32 readerType)
        {
            int status = 0;

            try
            {
                status = m_Reader.SetReaderType((UInt32)readerType);
            }
            catch (FedmException ex)
            {
                throw new FeException(ex);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return status;
        }

        /// <summary>
        /// Getter for the encapsulated reader object.
        /// </summary>
        /// <returns>Reader object.</returns>
        public FedmIscReader GetReaderImpl()
        {
            return m_Reader;
        }

        /// <summary>
        /// Reading the last native error code.
        /// </summary>
        /// <returns>Error code.</returns>
        public int GetLastError()
        {
            return m_Reader.GetLastError();
        }

        /// <summary>
        /// Get the last status byte of a reader.
        /// </summary>
        /// <returns>The last status byte.</returns>
        public int GetLastStatus()
        {
            return m_Reader.GetLastStatus();
        }

        /// <summary>
        /// Access the status text related to the last error code.
        /// </summary>
        /// <param name="status">Error code.</param>
        /// <returns>Status text or NULL.</returns>
        public string GetStatusText(int status)
        {
            return m_Reader.GetStatusText((byte)status);
        }

        /////
        // Convenience methods to access other API components
        /////

        /// <summary>
        /// Restarting the reader.
        /// </summary>
        /// <returns>ErrorCode if error, else 0</returns>
        public int Reboot()
        {
            if (IPort.IsConnected() == false)
            {
                throw new FeException(ErrorCode.GetErrorText(ERR_PORT_NOT_OPENED), ERR_PORT_NOT_OPENED);
            }

            switch (IInfo.GetReaderType())
            {
                case 31:
                case 33:
                case 41:
                case 50:
                case 60:
                case 61:
                case 62:
                case 76:
                case 78:
                case 80:
                case 81:
                case 82:
                case 83:
                case 85:
                case 86:
                case 87:
                case 88:
                    return ICmd.SendProtocol((byte)0x63);

                case 43:
                case 45:
                case 54:
                case 55:
                case 64:
                case 75:
                case 77:
                case 84:
                case 89:
                case 91:
                case 100:
                case 101:
                case 111:
                case 114:
                    ICmd.SetCommandPara("03 10 03 10 01 00 00", (byte)0);
                    return ICmd.SendProtocol((byte)0x64);

                case 42:
                case 44:
                case 92:
                case 93:
                case 94:
                    ICmd.SetCommandPara("03 10 03 10 01 00 00", (byte)1);
                    return ICmd.SendProtocol((byte)0x64);

                default:
                    throw new FeException(ErrorCode.GetErrorText(ERR_READER_NOT_SUPPORTED), ERR_READER_NOT_SUPPORTED);
            }
        }

        /// <summary>
        /// Enabling the RF field.
        /// </summary>
        /// <returns>ErrorCode if error, else 0</returns>
        public int RfReset()
        {
            if (IPort.IsConnected() == false)
            {
                throw new FeException(ErrorCode.GetErrorText(ERR_PORT_NOT_OPENED), ERR_PORT_NOT_OPENED);
            }
            return ICmd.SendProtocol((byte)0x69);
        }

        /// <summary>
        /// Disabling the RF field.
        /// </summary>
        /// <returns>ErrorCode if error, else 0</returns>
        public int RfOff()
        {
            if (IPort.IsConnected() == false)
            {
                throw new FeException(ErrorCode.GetErrorText(ERR_PORT_NOT_OPENED), ERR_PORT_NOT_OPENED);
            }
            ICmd.SetCommandPara("03 10 01 01 01 00 00", (byte)0x00);
            return ICmd.SendProtocol((byte)0x6A);
        }

        /// <summary>
        /// Enabling the RF field for given antenna.
        /// </summary>
        /// <param name="antennaNo">Antenna Number.</param>
        /// <param name="maintainHostMode">true to maintain host mode, else false.</param>
        /// <returns>ErrorCode if error, else 0</returns>
        public int RfOn(UInt32 antennaNo, bool maintainHostMode)
        {
            UInt32 opt = antennaNo;
            if (IPort.IsConnected() == false)
            {
                throw new FeException(ErrorCode.GetErrorText(ERR_PORT_NOT_OPENED), ERR_PORT_NOT_OPENED);
            }
            if (maintainHostMode)
            {
                opt |= 0x80;
            }
            ICmd.SetCommandPara("03 10 01 01 01 00 00", opt);
            return ICmd.SendProtocol((byte)0x6A);
        }

        /// <summary>
        /// Setting the output (ACTOR) of a RFID reader which supports this command set.
        /// </summary>
        /// <param name="outputSets">Output settings.</param>
        /// <returns>ErrorCode if error, else 0</returns>
        public int SetOutput(OutputSetting[] outputSets)
        {
            byte no_sets;
            byte mode;
            byte[] data = new byte[256];
            int i;
            int index;

            if (IPort.IsConnected() == false)
            {
                throw new FeException(ErrorCode.GetErrorText(ERR_PORT_NOT_OPENED), ERR_PORT_NOT_OPENED);
            }

            no_sets = (byte)outputSets.Length;
            if (no_sets == 0 || no_sets > 8)
            {
                throw new FeException(ErrorCode.GetErrorText(ERR_INVALID_PARAMETER), ERR_INVALID_PARAMETER);
            }

            i = 0;
            for (index = 0; index < no_sets; index++)
            {
                OutputSetting output = outputSets[index];

                data[i++] = Convert.ToByte(((output.number & 0x0000000F) | ((output.type << 5) & 0x000000E0)) & 0x0000000FF);

                data[i++] = Convert.ToByte(((output.mode & 0x00000003) | ((output.frequency << 2) & 0x0000000C)) & 0x0000000FF);

                data[i++] = Convert.ToByte((output.activationTime >> 8) & 0x000000FF);
                data[i++] = Convert.ToByte((output.activationTime) & 0x000000FF);
            }

            mode = 0x01;

            return FEISC_0x72_SetOutput(m_Reader.GetReaderHandle(), m_Reader.GetBusAddress(), mode, no_sets, data);
        }
        [DllImport("feisc", EntryPoint = "FEISC_0x72_SetOutput", CharSet = CharSet.Ansi)]
        private static extern int FEISC_0x72_SetOutput(int readerHnd, byte busAdr, byte mode, byte numOut, Byte[] data);

        /// <summary>
        /// Getting the input (SENSOR) state(s) of a RFID reader which supports this command set.
        /// </summary>
        /// <param name="input">Input state(s).</param>
        /// <returns>ErrorCode if error, else 0</returns>
        public int GetInput(out uint input)
        {
            int status = 0;
            input = 0;

            if (IPort.IsConnected() == false)
            {
                throw new FeException(ErrorCode.GetErrorText(ERR_PORT_NOT_OPENED), ERR_PORT_NOT_OPENED);
            }

            status = ICmd.SendProtocol((byte)0x71);
            if (status == 0)
            {
                ICmd.GetCommandPara("03 10 01 00 01 00 00", out input);
            }

            return status;
        }

        /////
        // Platform-specific methods
        /////

        /// <summary>
        /// Setting the system clock in the reader.
        /// </summary>
        /// <param name="dateAndTime">Date and time</param>
        /// <returns>ErrorCode if error, else 0</returns>
        public int SetSystemClock(DateTime dateAndTime)
        {
            if (IPort.IsConnected() == false)
            {
                throw new FeException(ErrorCode.GetErrorText(ERR_PORT_NOT_OPENED), ERR_PORT_NOT_OPENED);
            }

            switch (IInfo.GetReaderType())
            {
                case 31:
                case 33:
                case 50:
                case 60:
                case 61:
                case 62:
                case 76:
                case 78:
                case 80:
                case 81:
                case 82:
                case 83:
                case 84:
                case 85:
                case 86:
                case 87:
                case 88:
                case 89:
                case 114:
                    throw new FeException(ErrorCode.GetErrorText(ERR_NOT_SUPPORTED), ERR_NOT_SUPPORTED);

                case 41:
                case 45:
                case 54:
                case 55:
                case 64:
                case 75:
                case 77:
                    return Set_0x85_SystemClock(dateAndTime);

                case 91:
                    if ((IInfo.GetReaderInfo().rfcFw.hwType & 0x80) > 0)
                    {
                        return Set_0x87_SystemClock(dateAndTime);
                    }
                    return Set_0x85_SystemClock(dateAndTime);

                case 42:
                case 43:
                case 44:
                case 92:
                case 93:
                case 94:
                case 100:
                case 101:
                case 111:
                    return Set_0x87_SystemClock(dateAndTime);

                default:
                    throw new FeException(ErrorCode.GetErrorText(ERR_READER_NOT_SUPPORTED), ERR_READER_NOT_SUPPORTED);
            }
        }
 
        /// <summary>
        /// Reading the system clock of the reader.
        /// </summary>
        /// <param name="dateAndTime">Date and time</param>
        /// <returns>ErrorCode if error, else 0</returns>
        public int GetSystemClock(out DateTime dateAndTime)
        {
            if (IPort.IsConnected() == false)
            {
                throw new FeException(ErrorCode.GetErrorText(ERR_PORT_NOT_OPENED), ERR_PORT_NOT_OPENED);
            }

            switch (IInfo.GetReaderType())
            {
                case 31:
                case 33:
                case 50:
                case 60:
                case 61:
                case 62:
                case 76:
                case 78:
                case 80:
                case 81:
                case 82:
                case 83:
                case 84:
                case 85:
                case 86:
                case 87:
                case 88:
                case 89:
                case 114:
                    throw new FeException(ErrorCode.GetErrorText(ERR_NOT_SUPPORTED), ERR_NOT_SUPPORTED);

                case 41:
                case 45:
                case 54:
                case 55:
                case 64:
                case 75:
                case 77:
                    return Get_0x86_SystemClock(out dateAndTime);

                case 91:
                    if ((IInfo.GetReaderInfo().rfcFw.hwType & 0x80) > 0)
                    {
                        return Get_0x88_SystemClock(out dateAndTime);
                    }
                    return Get_0x86_SystemClock(out dateAndTime);

                case 42:
                case 43:
                case 44:
                case 92:
                case 93:
                case 94:
                case 100:
                case 101:
                case 111:
                    return Get_0x88_SystemClock(out dateAndTime);

                default:
                    throw new FeException(ErrorCode.GetErrorText(ERR_READER_NOT_SUPPORTED), ERR_READER_NOT_SUPPORTED);
            }
        }

         /// <summary>
        /// Execute reader login command.
        /// </summary>
        /// <param name="password">Reader password</param>
        /// <returns>ErrorCode if error, else 0</returns>
        public int ReaderLogin(string password)
        {
            if (IPort.IsConnected() == false)
            {
                throw new FeException(ErrorCode.GetErrorText(ERR_PORT_NOT_OPENED), ERR_PORT_NOT_OPENED);
            }

            ICmd.SetCommandPara("03 10 02 10 04 00 00", password);

            return ICmd.SendProtocol((byte)0xA0);
        }

        /// <summary>
        /// Setting the system clock in the reader.
        /// </summary>
        /// <param name="dateAndTime">Date and time</param>
        /// <returns>ErrorCode if error, else 0</returns>
        internal int Set_0x85_SystemClock(DateTime dateAndTime)
        {
            ICmd.SetCommandPara("03 10 03 00 01 00 00", (UInt32)dateAndTime.Hour);
            ICmd.SetCommandPara("03 10 03 01 01 00 00", (UInt32)dateAndTime.Minute);
            ICmd.SetCommandPara("03 10 03 02 02 00 00", (UInt32)dateAndTime.Second * 1000 + (UInt32)dateAndTime.Millisecond);

            return ICmd.SendProtocol((byte)0x85);
        }

        /// <summary>
        /// Reading the system clock of the reader.
        /// </summary>
        /// <param name="dateAndTime">Date and time</param>
        /// <returns>ErrorCode if error, else 0</returns>
        internal int Get_0x86_SystemClock(out DateTime dateAndTime)
        {
            dateAndTime = new DateTime(0);

            UInt32 h = 0;
            UInt32 m = 0;
            UInt32 ms = 0;

            int status = ICmd.SendProtocol((byte)0x86);
            if (status == 0)
            {
                ICmd.GetCommandPara("03 10 03 00 01 00 00", out h);
                ICmd.GetCommandPara("03 10 03 01 01 00 00", out m);
                ICmd.GetCommandPara("03 10 03 02 02 00 00", out ms);

                dateAndTime = new DateTime(1, 1, 1, (Int32)h, (Int32)m, (Int32)ms / 1000, (Int32)ms % 1000);  
            }

            return status;
        }

        /// <summary>
        /// Setting the system clock in the reader.
        /// </summary>
        /// <param name="dateAndTime">Date and time</param>
        /// <returns>ErrorCode if error, else 0</returns>
        internal int Set_0x87_SystemClock(DateTime dateAndTime)
        {
            ICmd.SetCommandPara("03 10 22 00 01 00 00", (UInt32)dateAndTime.Year / 100);
            ICmd.SetCommandPara("03 10 22 01 01 00 00", (UInt32)dateAndTime.Year % 100);
            ICmd.SetCommandPara("03 10 22 02 01 00 00", (UInt32)dateAndTime.Month);
            ICmd.SetCommandPara("03 10 22 03 01 00 00", (UInt32)dateAndTime.Day);
            ICmd.SetCommandPara("03 10 22 04 01 00 00", (byte)0);
            ICmd.SetCommandPara("03 10 22 05 01 00 00", (UInt32)dateAndTime.Hour);
            ICmd.SetCommandPara("03 10 22 06 01 00 00", (UInt32)dateAndTime.Minute);
            ICmd.SetCommandPara("03 10 22 07 02 00 00", (UInt32)dateAndTime.Second * 1000 + (UInt32)dateAndTime.Millisecond);

            return ICmd.SendProtocol((byte)0x87);
        }

        /// <summary>
        /// Reading the system clock of the reader.
        /// </summary>
        /// <param name="dateAndTime">Date and time</param>
        /// <returns>ErrorCode if error, else 0</returns>
        internal int Get_0x88_SystemClock(out DateTime dateAndTime)
        {
            dateAndTime = new DateTime(0);

            UInt32 y1 = 0;
            UInt32 y2 = 0;
            UInt32 mo = 0;
            UInt32 d = 0;
            UInt32 h = 0;
            UInt32 m = 0;
            UInt32 ms = 0;

            int status = ICmd.SendProtocol((byte)0x88);
            if (status == 0)
            {
                ICmd.GetCommandPara("03 10 22 00 01 00 00", out y1);
                ICmd.GetCommandPara("03 10 22 01 01 00 00", out y2);
                ICmd.GetCommandPara("03 10 22 02 01 00 00", out mo);
                ICmd.GetCommandPara("03 10 22 03 01 00 00", out d);

                ICmd.GetCommandPara("03 10 22 05 01 00 00", out h);
                ICmd.GetCommandPara("03 10 22 06 01 00 00", out m);
                ICmd.GetCommandPara("03 10 22 07 02 00 00", out ms);

                dateAndTime = new DateTime((Int32)y1 * 100 + (Int32)y2, (Int32)mo, (Int32)d, (Int32)h, (Int32)m, (Int32)ms / 1000, (Int32)ms % 1000);
            }
            return status;
        }
    }
}
