// Stand-in for the reader SDK layer LORNEBEX (and the RFID reader device behind it):
// exceptions, hex helpers, USB scan, task options/listeners and the people counter, as NORTAVIO.Core calls them.
using System;
using System.Collections.Generic;
using System.Text;

namespace LORNEBEX
{
    public class FedmException : Exception
    {
        public FedmException(int errorCode) : base("LORNEBEX error " + errorCode) { Errorcode = errorCode; }
        public int Errorcode { get; private set; }
    }

    public class FePortDriverException : Exception
    {
        public FePortDriverException(int errorCode) : base("Port driver error " + errorCode) { ErrorCode = errorCode; }
        public int ErrorCode { get; private set; }
    }

    public class FeReaderDriverException : Exception
    {
        public FeReaderDriverException(int errorCode) : base("Reader driver error " + errorCode) { Errorcode = errorCode; }
        public int Errorcode { get; private set; }
    }

    public class NortavioException : FedmException
    {
        public NortavioException(int errorCode) : base(errorCode) { }
    }

    public static class FeHexConvert
    {
        public static string ByteArrayToHexString(byte[] data) { return ByteArrayToHexString(data, 0, data.Length); }
        public static string ByteArrayToHexString(byte[] data, int offset, int count)
        {
            StringBuilder sb = new StringBuilder(count * 2);
            for (int i = offset; i < offset + count; i++) sb.Append(data[i].ToString("X2"));
            return sb.ToString();
        }
        public static string ByteArrayToHexStringWithSpaces(byte[] data)
        {
            string[] parts = new string[data.Length];
            for (int i = 0; i < data.Length; i++) parts[i] = data[i].ToString("X2");
            return string.Join(" ", parts);
        }
        public static string ByteToHexString(byte b) { return b.ToString("X2"); }
        public static string IntegerToHexString(int value) { return value.ToString("X8"); }
        public static string LongToHexString(long value) { return value.ToString("X16"); }
        public static byte HexStringToByte(string hex) { return Convert.ToByte(Clean(hex), 16); }
        public static byte[] HexStringToByteArray(string hex) { hex = Clean(hex); return HexStringToByteArray(hex, 0, hex.Length); }
        public static byte[] HexStringToByteArray(string hex, int offset, int count)
        {
            hex = Clean(hex).Substring(offset, count);
            if (hex.Length % 2 != 0) hex = "0" + hex;
            byte[] data = new byte[hex.Length / 2];
            for (int i = 0; i < data.Length; i++) data[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
            return data;
        }
        public static int HexStringToInteger(string hex) { return Convert.ToInt32(Clean(hex), 16); }
        public static long HexStringToLong(string hex) { return Convert.ToInt64(Clean(hex), 16); }
        public static bool isHexString(string s)
        {
            if (string.IsNullOrEmpty(s)) return false;
            foreach (char c in s) if (!Uri.IsHexDigit(c)) return false;
            return true;
        }
        private static string Clean(string hex) { return hex.Replace(" ", ""); }
    }

    public class FeUsbScanSearch { }

    /// <summary>USB scan: the simulated reader is the only device on the bus.</summary>
    public class FeUsb
    {
        private readonly List<string> m_scanList = new List<string>();
        /// <summary>
        /// option and search are ignored here, and the list always ends up holding the one
        /// simulated id, while the library lists the readers found on the USB bus.
        /// </summary>
        public void Scan(int option, FeUsbScanSearch search)
        {
            m_scanList.Clear();
            m_scanList.Add(SimSettings.DeviceId.ToString("X8"));   // device ids are listed in hex
        }
        public int ScanListSize { get { return m_scanList.Count; } }
        public string GetScanListPara(int index, string para)
        {
            if (index < 0 || index >= m_scanList.Count) throw new FePortDriverException(SimErr.USB_NO_DEVICE_FOUND);
            return para == "DeviceName" ? "Simulated reader" : m_scanList[index];
        }
    }

    public class FedmTaskOption
    {
        public bool KeepAlive { get; set; }
        public int KeepAliveIdleTime { get; set; }
        public int KeepAliveIntervalTime { get; set; }
        public int IPPort { get; set; }
        public int NotifyWithAck { get; set; }
        public bool CryptoMode { get; set; }
        public string AuthentKey { get; set; }
        public byte InventoryTimeout { get; set; }
    }

    /// <summary>Listener of asynchronous tasks (notification / inventory); the implementer provides its callbacks.</summary>
    public interface FedmTaskListener
    {
        void OnNewTag(int error);
        void OnNewNotification(int error, string remoteIP, uint portNr);
        void OnNewInputEvent(int error, byte input, string remoteIP, uint portNr);
        void OnNewReaderDiagnostic(int error, string remoteIP, uint portNr);
        void onNewPeopleCounterEvent(int error, uint counter1, uint counter2, uint counter3, uint counter4, string remoteIP, uint portNr, uint busAddress);
        void OnNewSAMResponse(int error, byte[] responseData);
        void OnNewQueueResponse(int error);
        void OnNewApduResponse(int error);
    }

    /// <summary>Listener of protocol events (event type 1: frames as bytes, 2: sent frames as text, 3: received frames as text).</summary>
    public interface FeIscListener
    {
        void OnSendProtocol(FedmIscReader reader, string sendProtocol);
        void OnReceiveProtocol(FedmIscReader reader, string receiveProtocol);
        void OnSendProtocol(FedmIscReader reader, byte[] sendProtocol);
        void OnReceiveProtocol(FedmIscReader reader, byte[] receiveProtocol);
    }

    public class FedmIscPeopleCounter
    {
        private long[] m_counters = new long[4];
        /// <summary>
        /// Counts here change only through SetCounterValues, whereas the library's people counter
        /// reports the device's counts.
        /// </summary>
        public long[] GetCounterValues() { return (long[])m_counters.Clone(); }
        public int SetCounterValues(long c1, long c2, long c3, long c4) { m_counters = new long[] { c1, c2, c3, c4 }; return 0; }
        /// <summary>
        /// The output calls return 0 and switch nothing in this stub, unlike the library, where
        /// they drive the people counter's outputs.
        /// </summary>
        public int SetOutputsOn(int o1, int o2, int o3) { return 0; }
        public int SetOutputsFlashing(int o1, int f1, int o2, int f2, int o3, int f3) { return 0; }
        public int SetOutputsOff(bool o1, bool o2, bool o3) { return 0; }
    }
}
