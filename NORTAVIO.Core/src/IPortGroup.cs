/*
 * Opens, configures and closes the connection of one FedmIscReader over a serial port, TCP or USB,
 * and passes port, bus-address, protocol-frame and authentication settings through to it. Most
 * methods wrap the reader call and rethrow FedmException, FePortDriverException and
 * FeReaderDriverException as FeException, so callers see a single exception type. A serial
 * connection follows a fixed sequence: open the port, apply a SerialPortSetting or bus address 0,
 * optionally detect the baud rate, then read reader info. Any failure in the detection or info
 * step disconnects before throwing. IsConnected is the guard other groups check before sending
 * commands.
 */
using LORNEBEX;


namespace NORTAVIO.Core
{
    public sealed class IPortGroup
    {
        /// <summary>
        /// Reader set once by the internal constructor; every method here acts on it.
        /// </summary>
        private FedmIscReader m_Reader;

        // status returned by FindBaudRate when no baudrate could be detected
        private const int STATUS_AUTODETECT_BAUDRATE_FAILED = 25;

        /// <summary>
        /// Protocol frame selectors; SetProtocolFrameSupport passes the chosen value on to the
        /// reader as an int.
        /// </summary>
        public const uint PROTOCOL_FRAME_STANDARD = (uint)1;
        public const uint PROTOCOL_FRAME_ADVANCED = (uint)2;

        public const uint TRANSMISSION_PLAIN = (uint)255;
        public const uint TRANSMISSION_AES128 = (uint)00;
        public const uint TRANSMISSION_AES192 = (uint)01;
        public const uint TRANSMISSION_AES256 = (uint)02;

        /// <summary>
        /// Named TCP connection states numbered 1 to 11 in the usual TCP state order.
        /// </summary>
        public struct TcpState
        {
            public const uint CLOSED = 1;
            public const uint LISTEN = 2;
            public const uint SYN_SENT = 3;
            public const uint SYN_RCVD = 4;
            public const uint ESTABLISHED = 5;
            public const uint FIN_WAIT1 = 6;
            public const uint FIN_WAIT2 = 7;
            public const uint CLOSE_WAIT = 8;
            public const uint CLOSING = 9;
            public const uint LAST_ACK = 10;
            public const uint TIME_WAIT = 11;
        }

        /// <summary>
        /// Container for serial settings. Its constructor replaces out-of-range values with
        /// defaults, so ConnectCOMM can apply the fields without checking them again.
        /// </summary>
        public sealed class SerialPortSetting
        {
            internal byte busAddress;
            internal uint baudrate;
            internal string frame = "8E1";
            internal uint charTimeoutMpy = 1;
            internal bool setRtsAndDtrOn = true;

            public SerialPortSetting(byte busAddress, uint baudrate, string frame, uint charTimeoutMpy, bool setRtsAndDtrOn)
            {
                this.busAddress = busAddress;

                // Baud rates outside the listed set become 0, the autobaud marker. For example,
                // 14400 is stored as 0, so ConnectCOMM skips setting "Baud" and, if detection
                // runs, searches for the rate with FindBaudRate.
                switch (baudrate)
                {
                    case 0: //0 = autobaud
                    case 4800:
                    case 9600:
                    case 19200:
                    case 38400:
                    case 57600:
                    case 115200:
                    case 230400:
                        this.baudrate = baudrate;
                        break;

                    default:
                        this.baudrate = 0;
                        break;
                }

                // Only the three frame strings shown are kept; any other value, including null,
                // falls back to "8E1".
                if (frame == "8E1" || frame == "8N1" || frame == "8O1")
                    this.frame = frame;
                else 
                    this.frame = "8E1";


                // Accepts multipliers from 1 to 99; 0, or 100 and above, become 1, so 150 is
                // stored as 1.
                if (charTimeoutMpy > 0 && charTimeoutMpy < 100)
                    this.charTimeoutMpy = charTimeoutMpy;
                else 
                    this.charTimeoutMpy = 1;

                this.setRtsAndDtrOn = setRtsAndDtrOn;
            }
        }

        internal IPortGroup(FedmIscReader reader)
        {
            m_Reader = reader;
        }

        public void ConnectCOMM(uint portNumber, bool withDetect, SerialPortSetting portPara)
        {
            int retValue = 0;

            // Failures while opening the port or applying settings are rewrapped by the outer
            // handlers without a disconnect; only the detection and info steps close the port on
            // error.
            try
            {
                // Opens the port with false as the second argument; the settings below are applied
                // only once the port is open.
                m_Reader.ConnectCOMM((int)portNumber, false);

                // Applies settings in this order: character timeout multiplier, bus address, baud
                // rate only when non-zero, frame, then RTS and DTR only when requested. With no
                // settings, the bus address is reset to 0.
                if (portPara != null)
                {
                    m_Reader.SetPortPara("CharTimeoutMpy", portPara.charTimeoutMpy.ToString());
                    m_Reader.SetBusAddress(portPara.busAddress);

                    if (portPara.baudrate > 0)
                        m_Reader.SetPortPara("Baud", portPara.baudrate.ToString());

                    m_Reader.SetPortPara("Frame", portPara.frame);

                    if (portPara.setRtsAndDtrOn)
                    {
                        m_Reader.SetPortPara("SetRTS", "On");
                        m_Reader.SetPortPara("SetDTR", "On");
                    }
                }
                else
                {
                    m_Reader.SetBusAddress(0);
                }

                // Without withDetect the method returns right after applying settings, with no
                // baud search and no reader-info read.
                if (withDetect)
                {
                    /* IMPORTANT: After setting the busAddress, the command ReadReaderInfo() will FAIL to automatically
                     * find the port baudrate because the busAddress is no longer zero, the busAddress will be wrongly
                     * interpreted as the reader type. */
                    if (portPara == null || (portPara != null && portPara.baudrate == 0))
                    {
                        try
                        {
                            // Runs only when no fixed rate was given. A result of
                            // STATUS_AUTODETECT_BAUDRATE_FAILED closes the port before throwing
                            // the status text and code, so a failed search does not leave the port
                            // open.
                            retValue = m_Reader.FindBaudRate();

                            // baudrate search failed - baudrate is undefined
                            if (retValue == STATUS_AUTODETECT_BAUDRATE_FAILED)
                            {
                                m_Reader.DisConnect();

                                throw new FeException(m_Reader.GetStatusText((byte)retValue), (byte)retValue);
                            }
                        }
                        catch (FedmException ex)
                        {
                            // Every library exception in the search also closes the port before it
                            // is rewrapped.
                            m_Reader.DisConnect();
                            throw new FeException(ex);
                        }
                        catch (FePortDriverException ex)
                        {
                            m_Reader.DisConnect();
                            throw new FeException(ex);
                        }
                        catch (FeReaderDriverException ex)
                        {
                            m_Reader.DisConnect();
                            throw new FeException(ex);
                        }
                    }

                    try
                    {
                        // Reads reader information once the rate is settled; a failure here also
                        // disconnects before rethrowing.
                        m_Reader.ReadReaderInfo();
                    }
                    catch (FedmException ex)
                    {
                        m_Reader.DisConnect();
                        throw new FeException(ex);
                    }
                    catch (FePortDriverException ex)
                    {
                        m_Reader.DisConnect();
                        throw new FeException(ex);
                    }
                    catch (FeReaderDriverException ex)
                    {
                        m_Reader.DisConnect();
                        throw new FeException(ex);
                    }
                }
            }
            catch (FedmException ex)
            {
                throw new FeException(ex);
            }
            catch (FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }
        }

        /// <summary>
        /// Authenticated serial connection. It uses the same setting sequence as the other
        /// overload, but has no withDetect switch. The baud search runs whenever no fixed rate is
        /// given, and authentication plus the reader-info read always run.
        /// </summary>
        public void ConnectCOMM(uint portNumber, SerialPortSetting portPara, uint authentType, string authentKey)
        {
            int retValue = 0;

            try
            {
                // Opens the port with true and the authentication type and key.
                m_Reader.ConnectCOMM((int)portNumber, true, authentType, authentKey);

                if (portPara != null)
                {
                    m_Reader.SetPortPara("CharTimeoutMpy", portPara.charTimeoutMpy.ToString());
                    m_Reader.SetBusAddress(portPara.busAddress);

                    if (portPara.baudrate > 0)
                        m_Reader.SetPortPara("Baud", portPara.baudrate.ToString());

                    m_Reader.SetPortPara("Frame", portPara.frame);

                    if (portPara.setRtsAndDtrOn)
                    {
                        m_Reader.SetPortPara("SetRTS", "On");
                        m_Reader.SetPortPara("SetDTR", "On");
                    }
                }
                else
                {
                    m_Reader.SetBusAddress(0);
                }

                /* IMPORTANT: After setting the busAddress, the command ReadReaderInfo() will FAIL to automatically
                 * find the port baudrate because the busAddress is no longer zero, the busAddress will be wrongly
                 * interpreted as the reader type. */
                if (portPara == null || (portPara != null && portPara.baudrate == 0))
                {
                    try
                    {
                        retValue = m_Reader.FindBaudRate();

                        // baudrate search failed - baudrate is undefined
                        if (retValue == STATUS_AUTODETECT_BAUDRATE_FAILED)
                        {
                            m_Reader.DisConnect();

                            throw new FeException(m_Reader.GetStatusText((byte)retValue), (byte)retValue);
                        }
                    }
                    catch (FedmException ex)
                    {
                        m_Reader.DisConnect();
                        throw new FeException(ex);
                    }
                    catch (FePortDriverException ex)
                    {
                        m_Reader.DisConnect();
                        throw new FeException(ex);
                    }
                    catch (FeReaderDriverException ex)
                    {
                        m_Reader.DisConnect();
                        throw new FeException(ex);
                    }
                }

                try
                {
                    // Authentication comes before ReadReaderInfo in the same try, so a rejected
                    // key disconnects and ReadReaderInfo is never reached.
                    m_Reader.ReaderAuthentication(authentType, authentKey);
                    m_Reader.ReadReaderInfo();
                }
                catch (FedmException ex)
                {
                    m_Reader.DisConnect();
                    throw new FeException(ex);
                }
                catch (FePortDriverException ex)
                {
                    m_Reader.DisConnect();
                    throw new FeException(ex);
                }
                catch (FeReaderDriverException ex)
                {
                    m_Reader.DisConnect();
                    throw new FeException(ex);
                }
            }
            catch (FedmException ex)
            {
                throw new FeException(ex);
            }
            catch (FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }
        }

        public void ConnectTCP(string host, uint portNumber)
        {
            try
            {
                m_Reader.ConnectTCP(host, (int)portNumber);
                // After a TCP connection the character timeout is set to "500" through
                // SetPortPara; a failure in either call is rewrapped as FeException.
                m_Reader.SetPortPara("CharTimeout", "500");
            }
            catch (FedmException ex)
            {
                throw new FeException(ex);
            }
            catch (FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }
        }

        public void ConnectTCP(string host, uint portNumber, uint authentType, string authentKey)
        {
            try
            {
                m_Reader.ConnectTCP(host, (int)portNumber, authentType, authentKey);
                // Same as the unauthenticated overload, with authentType and authentKey passed to
                // ConnectTCP.
                m_Reader.SetPortPara("CharTimeout", "500");
            }
            catch (FedmException ex)
            {
                throw new FeException(ex);
            }
            catch (FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }
        }

        public void ConnectUSB(uint deviceID)
        {
            try
            {
                // The device ID is only cast to int and passed through; unlike TCP, no port
                // parameters are set afterwards.
                m_Reader.ConnectUSB((int)deviceID);
            }
            catch (FedmException ex)
            {
                throw new FeException(ex);
            }
            catch (FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }
        }

        public void ConnectUSB(uint deviceID, uint authentType, string authentKey)
        {
            try
            {
                m_Reader.ConnectUSB((int)deviceID, authentType, authentKey);
            }
            catch (FedmException ex)
            {
                throw new FeException(ex);
            }
            catch (FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }
        }

        public int InitUnitTest()
        {
            // A non-zero status from InitUnitTest is returned without reading reader info; with 0,
            // the info is read and 0 is returned. Neither call is wrapped, so library exceptions
            // reach the caller in their original types.
            int status = m_Reader.InitUnitTest();

            if (status != 0)
                return status;

            m_Reader.ReadReaderInfo();

            return status;
        }

        public int DisConnect()
        {
            int retValue = 0;

            try
            {
                // Returns the reader's own disconnect status.
                retValue = m_Reader.DisConnect();    
            }
            catch (FedmException ex)
            {
                throw new FeException(ex);
            }
            catch (FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }

            return retValue;
        }

        public bool IsConnected()
        {
            // Reads the reader's Connected property; IKeyMngGroup checks this before staging any
            // command parameter.
            return m_Reader.Connected;
        }

        public int FindBaudRate()
        {
            int retValue = 0;

            try
            {
                // Returns the raw search status, including STATUS_AUTODETECT_BAUDRATE_FAILED,
                // without closing the port, unlike the search inside ConnectCOMM.
                retValue = m_Reader.FindBaudRate();
            }
            catch (FedmException ex)
            {
                throw new FeException(ex);
            }
            catch (FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }

            return retValue;
        }

        public int ReaderAuthentication(uint authentType, string authentKey)
        {
            int retValue = 0;

            try
            {
                // Authenticates on an existing connection and returns the reader's status; unlike
                // the authenticated ConnectCOMM, no reader info is read afterwards.
                retValue = m_Reader.ReaderAuthentication(authentType, authentKey);
            }
            catch (FedmException ex)
            {
                throw new FeException(ex);
            }
            catch (FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }

            return retValue;
        }

        public int GetTcpConnectionState()
        {
            int retVal = 0;

            try
            {
                // Only FedmException and FePortDriverException are rewrapped here; a
                // FeReaderDriverException reaches the caller in its original type.
                retVal = m_Reader.GetTcpConnectionState();
            }
            catch (FedmException ex)
            {
                throw new FeException(ex);
            }
            catch (FePortDriverException ex)
            {
                throw new FeException(ex);
            }

            return retVal;
        }

        public void SetTimeout(uint timeout)
        {
            try
            {
                // The timeout is sent as the decimal text of the value under "Timeout", so 3000
                // becomes "3000".
                m_Reader.SetPortPara("Timeout", timeout.ToString());
            }
            catch (FedmException ex)
            {
                throw new FeException(ex);
            }
            catch (FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }
        }

        public void SetPortPara(string parameter, string value)
        {
            try
            {
                // Generic pass-through; parameter names and values are not checked here.
                m_Reader.SetPortPara(parameter, value);
            }
            catch (FedmException ex)
            {
                throw new FeException(ex);
            }
            catch (FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }
        }

        public string GetPortPara(string parameter)
        {
            try
            {
                return m_Reader.GetPortPara(parameter);
            }
            catch (FedmException ex)
            {
                throw new FeException(ex);
            }
            catch (FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }
        }

        public void SetProtocolFrameSupport(uint protocolFrame)
        {
            try
            {
                // The uint is cast to int for the reader, so PROTOCOL_FRAME_ADVANCED is passed as
                // 2.
                m_Reader.SetProtocolFrameSupport((int)protocolFrame);
            }
            catch (FedmException ex)
            {
                throw new FeException(ex);
            }
            catch (FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }
        }

        public uint GetProtocolFrameSupport()
        {
            int status = 0;

            try
            {
                status = m_Reader.GetProtocolFrameSupport();

                // A negative result is an error code and is turned into FeException with its text.
                // A non-negative result is cast to uint, so a status of 1 is returned as
                // PROTOCOL_FRAME_STANDARD.
                if (status < 0)
                    throw new FeException(ErrorCode.GetErrorText(status), status);
            }
            catch (FedmException ex)
            {
                throw new FeException(ex);
            }
            catch (FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }

            return (uint)status;
        }

        public void SetBusAddress(byte busAddress)
        {
            // Unlike most methods here, the bus address calls are not wrapped, so library
            // exceptions pass through unchanged.
            m_Reader.SetBusAddress(busAddress);
        }

        public byte GetBusAddress()
        {
            return m_Reader.GetBusAddress();
        }
    }
}
