namespace NORTAVIO.Core.ReaderConfig
{
    /// <summary>
    /// Configuration Parameters for "HostInterface"
    /// </summary>
	public struct HostInterface
	{
        /// <summary>
        /// Configuration Parameter Hierarchy for "Interfaces"
        /// </summary>
        public const string interfaces = @"HostInterface.Interfaces";
        /// <summary>
        /// Configuration Parameter Hierarchy for "Enable_RS232"
        /// </summary>
        public const string enableRS232 = @"HostInterface.Enable_RS232";
        /// <summary>
        /// Configuration Parameter Hierarchy for "Enable_RS4xx"
        /// </summary>
        public const string enableRS4xx = @"HostInterface.Enable_RS4xx";
        /// <summary>
        /// Configuration Parameter Hierarchy for "Enable_LAN"
        /// </summary>
        public const string enableLAN = @"HostInterface.Enable_LAN";
        /// <summary>
        /// Configuration Parameter Hierarchy for "Enable_WLAN"
        /// </summary>
        public const string enableWLAN = @"HostInterface.Enable_WLAN";
        /// <summary>
        /// Configuration Parameter Hierarchy for "Enable_USB"
        /// </summary>
        public const string enableUSB = @"HostInterface.Enable_USB";
        /// <summary>
        /// Configuration Parameter Hierarchy for "Enable_Discovery"
        /// </summary>
        public const string enableDiscovery = @"HostInterface.Enable_Discovery";

        /// <summary>
        /// Configuration Parameters for "Bluetooth"
        /// </summary>
        public struct Bluetooth
        {
            /// <summary>
            /// Configuration Parameter Hierarchy for "NameSuffix"
            /// </summary>
            public const string nameSuffix = @"HostInterface.Bluetooth.NameSuffix";
            /// <summary>
            /// Configuration Parameter Hierarchy for "Key"
            /// </summary>
            public const string key = @"HostInterface.Bluetooth.Key";
            /// <summary>
            /// Configuration Parameter Hierarchy for "PowerOnTime"
            /// </summary>
            public const string powerOnTime = @"HostInterface.Bluetooth.PowerOnTime";
        }

        /// <summary>
        /// Configuration Parameters for "DataClock"
        /// </summary>
        public struct DataClock
        {
            /// <summary>
            /// Configuration Parameter Hierarchy for "Format"
            /// </summary>
            public const string format = @"HostInterface.DataClock.Format";

            /// <summary>
            /// Configuration Parameters for "Wiegand"
            /// </summary>
            public struct Wiegand
            {
                /// <summary>
                /// Configuration Parameter Hierarchy for "Delay"
                /// </summary>
                public const string delay = @"HostInterface.DataClock.Wiegand.Delay";
                /// <summary>
                /// Configuration Parameter Hierarchy for "PulseWidth"
                /// </summary>
                public const string pulseWidth = @"HostInterface.DataClock.Wiegand.PulseWidth";
                /// <summary>
                /// Configuration Parameter Hierarchy for "PulseInterval"
                /// </summary>
                public const string pulseInterval = @"HostInterface.DataClock.Wiegand.PulseInterval";
            }
        }

        /// <summary>
        /// Configuration Parameters for "IrDA"
        /// </summary>
        public struct IrDA
        {
            /// <summary>
            /// Configuration Parameters for "AccessPassword"
            /// </summary>
            public struct AccessPassword
            {
                /// <summary>
                /// Configuration Parameter Hierarchy for "Enable"
                /// </summary>
                public const string Enable = @"HostInterface.IrDA.AccessPassword.Enable";
                /// <summary>
                /// Configuration Parameter Hierarchy for "Password"
                /// </summary>
                public const string Password = @"HostInterface.IrDA.AccessPassword.Password";
            }
        }

        /// <summary>
        /// Configuration Parameters for "LAN"
        /// </summary>
        public struct LAN
        {
            /// <summary>
            /// Configuration Parameter Hierarchy for "PortNumber"
            /// </summary>
            public const string portNumber = @"HostInterface.LAN.PortNumber";

            /// <summary>
            /// Configuration Parameters for "Autonegotiation"
            /// </summary>
            public struct Autonegotiation
            {
                /// <summary>
                /// Configuration Parameter Hierarchy for "Disable"
                /// </summary>
                public const string disable = @"HostInterface.LAN.Autonegotiation.Disable";
                /// <summary>
                /// Configuration Parameter Hierarchy for "Duplex"
                /// </summary>
                public const string duplex = @"HostInterface.LAN.Autonegotiation.Duplex";
                /// <summary>
                /// Configuration Parameter Hierarchy for "Speed"
                /// </summary>
                public const string speed = @"HostInterface.LAN.Autonegotiation.Speed";
            }
            /// <summary>
            /// Configuration Parameters for "Hostname"
            /// </summary>
            public struct Hostname
            {
                /// <summary>
                /// Configuration Parameter Hierarchy for "Enable"
                /// </summary>
                public const string enable = @"HostInterface.LAN.Hostname.Enable";
                /// <summary>
                /// Configuration Parameter Hierarchy for "Length"
                /// </summary>
                public const string length = @"HostInterface.LAN.Hostname.Length";
                /// <summary>
                /// Configuration Parameter Hierarchy for "Name"
                /// </summary>
                public const string name = @"HostInterface.LAN.Hostname.Name";
            }
            /// <summary>
            /// Configuration Parameters for "IPv4"
            /// </summary>
            public struct IPv4
            {
                /// <summary>
                /// Configuration Parameter Hierarchy for "Enable_IPv4"
                /// </summary>
                public const string enableIPv4 = @"HostInterface.LAN.IPv4.Enable_IPv4";
                /// <summary>
                /// Configuration Parameter Hierarchy for "IPAddress"
                /// </summary>
                public const string IPAddress = @"HostInterface.LAN.IPv4.IPAddress";
                /// <summary>
                /// Configuration Parameter Hierarchy for "PortNumber"
                /// </summary>
                public const string portNumber = @"HostInterface.LAN.IPv4.PortNumber";
                /// <summary>
                /// Configuration Parameter Hierarchy for "SubnetMask"
                /// </summary>
                public const string subnetMask = @"HostInterface.LAN.IPv4.SubnetMask";
                /// <summary>
                /// Configuration Parameter Hierarchy for "GatewayAddress"
                /// </summary>
                public const string gatewayAddress = @"HostInterface.LAN.IPv4.GatewayAddress";
                /// <summary>
                /// Configuration Parameter Hierarchy for "Enable_DHCP"
                /// </summary>
                public const string enableDHCP = @"HostInterface.LAN.IPv4.Enable_DHCP";
                /// <summary>
                /// Configuration Parameter Hierarchy for "Speed"
                /// </summary>
                public const string speed = @"HostInterface.LAN.IPv4.Speed";
                /// <summary>
                /// Configuration Parameter Hierarchy for "TCP_UserTimeout"
                /// </summary>
                public const string TCPUserTimeout = @"HostInterface.LAN.IPv4.TCP_UserTimeout";
            }
            /// <summary>
            /// Configuration Parameters for "Keepalive"
            /// </summary>
            public struct Keepalive
            {
                /// <summary>
                /// Configuration Parameter Hierarchy for "Enable"
                /// </summary>
                public const string enable = @"HostInterface.LAN.Keepalive.Enable";
                /// <summary>
                /// Configuration Parameter Hierarchy for "RetransmissionCount"
                /// </summary>
                public const string retransmissionCount = @"HostInterface.LAN.Keepalive.RetransmissionCount";
                /// <summary>
                /// Configuration Parameter Hierarchy for "IdleTime"
                /// </summary>
                public const string idleTime = @"HostInterface.LAN.Keepalive.IdleTime";
                /// <summary>
                /// Configuration Parameter Hierarchy for "IntervalTime"
                /// </summary>
                public const string intervalTime = @"HostInterface.LAN.Keepalive.IntervalTime";
            }
            /// <summary>
            /// Configuration Parameters for "LocalHost"
            /// </summary>
            public struct LocalHost
            {
                /// <summary>
                /// Configuration Parameter Hierarchy for "PortNumber"
                /// </summary>
                public const string portNumber = @"HostInterface.LAN.LocalHost.PortNumber";
            }
        }

        /// <summary>
        /// Configuration Parameters for "Miscellaneous"
        /// </summary>
        public struct Miscellaneous
        {
            /// <summary>
            /// Configuration Parameter Hierarchy for "ProtocolSelection"
            /// </summary>
            public const string ProtocolSelection = @"HostInterface.Miscellaneous.ProtocolSelection";
        }

        /// <summary>
        /// Configuration Parameters for "MultiDropBus"
        /// </summary>
        public struct MultiDropBus
        {
            /// <summary>
            /// Configuration Parameter Hierarchy for "DeviceAddress"
            /// </summary>
            public const string DeviceAddress = @"HostInterface.MultiDropBus.DeviceAddress";
            /// <summary>
            /// Configuration Parameter Hierarchy for "TerminalID"
            /// </summary>
            public const string TerminalID = @"HostInterface.MultiDropBus.TerminalID";
        }

        /// <summary>
        /// Configuration Parameters for "Serial"
        /// </summary>
        public struct Serial
        {
            /// <summary>
            /// Configuration Parameter Hierarchy for "BusAddress"
            /// </summary>
            public const string busAddress = @"HostInterface.Serial.BusAddress";
            /// <summary>
            /// Configuration Parameter Hierarchy for "Baudrate"
            /// </summary>
            public const string baudrate = @"HostInterface.Serial.Baudrate";
            /// <summary>
            /// Configuration Parameter Hierarchy for "Frame"
            /// </summary>
            public const string frame = @"HostInterface.Serial.Frame";
            /// <summary>
            /// Configuration Parameter Hierarchy for "Parity"
            /// </summary>
            public const string parity = @"HostInterface.Serial.Parity";
            /// <summary>
            /// Configuration Parameter Hierarchy for "Databits"
            /// </summary>
            public const string databits = @"HostInterface.Serial.Databits";
            /// <summary>
            /// Configuration Parameter Hierarchy for "Stopbits"
            /// </summary>
            public const string stopbits = @"HostInterface.Serial.Stopbits";
            /// <summary>
            /// Configuration Parameter Hierarchy for "ProtocolStartSynchronizationTime"
            /// </summary>
            public const string protocolStartSynchronizationTime = @"HostInterface.Serial.ProtocolStartSynchronizationTime";
            /// <summary>
            /// Configuration Parameter Hierarchy for "FlashloaderBaudrate"
            /// </summary>
            public const string flashloaderBaudrate = @"HostInterface.Serial.FlashloaderBaudrate";

            /// <summary>
            /// Configuration Parameters for "RS4xx"
            /// </summary>
            public struct RS4xx
            {
                /// <summary>
                /// Configuration Parameter Hierarchy for "Enable_TerminationResistors"
                /// </summary>
                public const string enableTerminationResistors = @"HostInterface.Serial.RS4xx.Enable_TerminationResistors";
            }
        }

        /// <summary>
        /// Configuration Parameters for "USB"
        /// </summary>
        public struct USB
        {
            /// <summary>
            /// Configuration Parameter Hierarchy for "Enable_UniformDeviceID"
            /// </summary>
            public const string enableUniformDeviceID = @"HostInterface.USB.Enable_UniformDeviceID";
        }

        /// <summary>
        /// Configuration Parameters for "WLAN"
        /// </summary>
        public struct WLAN
        {
            /// <summary>
            /// Configuration Parameter Hierarchy for "PortNumber"
            /// </summary>
            public const string portNumber = @"HostInterface.WLAN.PortNumber";
            /// <summary>
            /// Configuration Parameter Hierarchy for "NetworkType"
            /// </summary>
            public const string networkType = @"HostInterface.WLAN.NetworkType";
            /// <summary>
            /// Configuration Parameter Hierarchy for "AdHocChannel"
            /// </summary>
            public const string adHocChannel = @"HostInterface.WLAN.AdHocChannel";

            /// <summary>
            /// Configuration Parameters for "AccessPoint"
            /// </summary>
            public struct AccessPoint
            {
                /// <summary>
                /// Configuration Parameter Hierarchy for "Channel"
                /// </summary>
                public const string channel = @"HostInterface.WLAN.AccessPoint.Channel";
                /// <summary>
                /// Configuration Parameter Hierarchy for "SecurityMode"
                /// </summary>
                public const string securityMode = @"HostInterface.WLAN.AccessPoint.SecurityMode";
                /// <summary>
                /// Configuration Parameter Hierarchy for "Enable_HTTPServer"
                /// </summary>
                public const string enableHTTPServer = @"HostInterface.WLAN.AccessPoint.Enable_HTTPServer";
            }
            /// <summary>
            /// Configuration Parameters for "Hostname"
            /// </summary>
            public struct Hostname
            {
                /// <summary>
                /// Configuration Parameter Hierarchy for "Enable"
                /// </summary>
                public const string enable = @"HostInterface.WLAN.Hostname.Enable";
                /// <summary>
                /// Configuration Parameter Hierarchy for "Length"
                /// </summary>
                public const string length = @"HostInterface.WLAN.Hostname.Length";
                /// <summary>
                /// Configuration Parameter Hierarchy for "Name"
                /// </summary>
                public const string name = @"HostInterface.WLAN.Hostname.Name";
            }
            /// <summary>
            /// Configuration Parameters for "IPv4"
            /// </summary>
            public struct IPv4
            {
                /// <summary>
                /// Configuration Parameter Hierarchy for "Enable_IPv4"
                /// </summary>
                public const string enableIPv4 = @"HostInterface.WLAN.IPv4.Enable_IPv4";
                /// <summary>
                /// Configuration Parameter Hierarchy for "IPAddress"
                /// </summary>
                public const string IPAddress = @"HostInterface.WLAN.IPv4.IPAddress";
                /// <summary>
                /// Configuration Parameter Hierarchy for "PortNumber"
                /// </summary>
                public const string portNumber = @"HostInterface.WLAN.IPv4.PortNumber";
                /// <summary>
                /// Configuration Parameter Hierarchy for "SubnetMask"
                /// </summary>
                public const string subnetMask = @"HostInterface.WLAN.IPv4.SubnetMask";
                /// <summary>
                /// Configuration Parameter Hierarchy for "GatewayAddress"
                /// </summary>
                public const string gatewayAddress = @"HostInterface.WLAN.IPv4.GatewayAddress";
                /// <summary>
                /// Configuration Parameter Hierarchy for "Enable_DHCP"
                /// </summary>
                public const string enableDHCP = @"HostInterface.WLAN.IPv4.Enable_DHCP";
                /// <summary>
                /// Configuration Parameter Hierarchy for "TCP_UserTimeout"
                /// </summary>
                public const string TCPUserTimeout = @"HostInterface.WLAN.IPv4.TCP_UserTimeout";
            }
            /// <summary>
            /// Configuration Parameters for "Keepalive"
            /// </summary>
            public struct Keepalive
            {
                /// <summary>
                /// Configuration Parameter Hierarchy for "Enable"
                /// </summary>
                public const string enable = @"HostInterface.WLAN.Keepalive.Enable";
                /// <summary>
                /// Configuration Parameter Hierarchy for "RetransmissionCount"
                /// </summary>
                public const string retransmissionCount = @"HostInterface.WLAN.Keepalive.RetransmissionCount";
                /// <summary>
                /// Configuration Parameter Hierarchy for "IdleTime"
                /// </summary>
                public const string idleTime = @"HostInterface.WLAN.Keepalive.IdleTime";
                /// <summary>
                /// Configuration Parameter Hierarchy for "IntervalTime"
                /// </summary>
                public const string intervalTime = @"HostInterface.WLAN.Keepalive.IntervalTime";
            }
            /// <summary>
            /// Configuration Parameters for "Security"
            /// </summary>
            public struct Security
            {
                /// <summary>
                /// Configuration Parameter Hierarchy for "AuthenticationType"
                /// </summary>
                public const string authenticationType = @"HostInterface.WLAN.Security.AuthenticationType";
                /// <summary>
                /// Configuration Parameter Hierarchy for "EncryptionType"
                /// </summary>
                public const string encryptionType = @"HostInterface.WLAN.Security.EncryptionType";

                /// <summary>
                /// Configuration Parameters for "ServiceSetIdentifier"
                /// </summary>
                public struct ServiceSetIdentifier
                {
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "Enable"
                    /// </summary>
                    public const string enable = @"HostInterface.WLAN.Security.ServiceSetIdentifier.Enable";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "Length"
                    /// </summary>
                    public const string length = @"HostInterface.WLAN.Security.ServiceSetIdentifier.Length";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "SSID"
                    /// </summary>
                    public const string SSID = @"HostInterface.WLAN.Security.ServiceSetIdentifier.SSID";
                }
                /// <summary>
                /// Configuration Parameters for "WEP"
                /// </summary>
                public struct WEP
                {
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "KeyLength"
                    /// </summary>
                    public const string keyLength = @"HostInterface.WLAN.Security.WEP.KeyLength";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "Key"
                    /// </summary>
                    public const string key = @"HostInterface.WLAN.Security.WEP.Key";
                }
                /// <summary>
                /// Configuration Parameters for "WPA"
                /// </summary>
                public struct WPA
                {
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "KeyLength"
                    /// </summary>
                    public const string keyLength = @"HostInterface.WLAN.Security.WPA.KeyLength";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "Key"
                    /// </summary>
                    public const string key = @"HostInterface.WLAN.Security.WPA.Key";
                }
                /// <summary>
                /// Configuration Parameters for "WPA2"
                /// </summary>
                public struct WPA2
                {
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "KeyLength"
                    /// </summary>
                    public const string keyLength = @"HostInterface.WLAN.Security.WPA2.KeyLength";
                    /// <summary>
                    /// Configuration Parameter Hierarchy for "Key"
                    /// </summary>
                    public const string key = @"HostInterface.WLAN.Security.WPA2.Key";
                }
            }
        }
    }
}
