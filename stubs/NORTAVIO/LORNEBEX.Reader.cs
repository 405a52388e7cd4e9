// Stand-in for the reader SDK layer LORNEBEX (FedmIscReader) and the RFID reader device behind it: a simulated
// HF reader. Connecting by USB (device id 0 = first, or the simulated reader's id), TCP (any host; no network
// traffic) or serial port succeeds against the simulation; inventory returns the tags of the simulated field
// (LORNEBEX.Simulation.cs); configuration parameters, command parameters and tables are stored; commands answer
// status 0; operations while not connected answer a negative error (or throw FedmException when they return objects).
using System;
using System.Collections.Generic;
using LORNEBEX.TagHandler;

namespace LORNEBEX
{
    public class FedmIscReader
    {
        private const uint SIM_READER_TYPE = 78;     // a USB HF reader type that ReaderModule.Reboot handles
        private const int HM_TABLE = 2;
        private const int BRM_TABLE = 1;
        private const long PARA_IS_SELECTED = 0x80000002L;
        private const long PARA_IDD = 0x08000002L;

        private static readonly Dictionary<string, object> s_deviceConfig = new Dictionary<string, object>(); // configuration memory of the device
        private static int s_nextHandle = 1;

        private readonly Dictionary<string, object> m_config = new Dictionary<string, object>();   // host copy of the configuration
        private readonly Dictionary<string, object> m_data = new Dictionary<string, object>();     // command parameters
        private readonly Dictionary<string, string> m_portPara = new Dictionary<string, string>();
        private readonly Dictionary<int, int> m_tableSize = new Dictionary<int, int>();
        private readonly List<FedmIsoTableItem> m_hmTable = new List<FedmIsoTableItem>();
        private readonly List<FedmBrmTableItem> m_brmTable = new List<FedmBrmTableItem>();
        private readonly List<FeIscListener> m_listeners = new List<FeIscListener>();
        private readonly int m_handle = s_nextHandle++;
        private FedmIscReaderInfo m_info = new FedmIscReaderInfo();
        private FedmIscReaderDiagnostic m_diag = new FedmIscReaderDiagnostic();
        private uint m_readerType = SIM_READER_TYPE;
        private string m_port;
        private byte m_busAddress;
        private int m_frameSupport;
        private int m_lastError;
        private int m_lastStatus;

        // ---- connection ----
        public bool Connected { get { return m_port != null; } }

        private void Open(string port)
        {
            if (m_port != null) throw new FedmException(SimErr.ALREADY_CONNECTED);
            m_port = port;
            m_info = new FedmIscReaderInfo();
        }

        private int NotConnected() { return Connected ? 0 : Fail(SimErr.NOT_CONNECTED); }
        private int Fail(int error) { m_lastError = error; return error; }

        public void ConnectUSB(int deviceId)
        {
            if (deviceId != 0 && (uint)deviceId != SimSettings.DeviceId) throw new FePortDriverException(Fail(SimErr.USB_NO_DEVICE_FOUND));
            Open("USB");
        }
        public void ConnectUSB(int deviceId, uint authentType, string authentKey) { ConnectUSB(deviceId); }
        public void ConnectTCP(string host, int port) { Open("TCP " + host + ":" + port); }
        public void ConnectTCP(string host, int port, uint authentType, string authentKey) { ConnectTCP(host, port); }
        public void ConnectCOMM(int portNumber, bool withDetect) { Open("COM" + portNumber); }
        public void ConnectCOMM(int portNumber, bool withDetect, uint authentType, string authentKey) { ConnectCOMM(portNumber, withDetect); }

        public int DisConnect()
        {
            if (!Connected) return Fail(SimErr.NOT_CONNECTED);
            m_port = null;
            return 0;
        }

        public void Dispose() { if (Connected) DisConnect(); }
        public int FindBaudRate() { return NotConnected(); }
        public int ReaderAuthentication(uint authentType, string authentKey) { return NotConnected(); }
        public int InitUnitTest() { return NotConnected(); }
        public int GetTcpConnectionState() { return m_port != null && m_port.StartsWith("TCP") ? 0 : Fail(SimErr.NOT_CONNECTED); }
        public int SetPortPara(string name, string value) { m_portPara[name] = value; return 0; }
        public string GetPortPara(string name) { string v; return m_portPara.TryGetValue(name, out v) ? v : ""; }
        public void SetBusAddress(byte busAddress) { m_busAddress = busAddress; }
        public byte GetBusAddress() { return m_busAddress; }
        public void SetProtocolFrameSupport(int frame) { m_frameSupport = frame; }
        public int GetProtocolFrameSupport() { return m_frameSupport; }
        public int GetReaderHandle() { return m_handle; }
        public int GetHandle() { return m_handle; }

        // ---- info ----
        public FedmIscReaderInfo ReadReaderInfo()
        {
            if (!Connected) throw new FedmException(Fail(SimErr.NOT_CONNECTED));
            m_info.IsMode0x00Read = true;
            m_info.ReaderType = (byte)m_readerType;
            m_info.m_deviceId = SimSettings.DeviceId;
            m_info.RfcDevID = BitConverter.GetBytes(m_info.m_deviceId);
            if (BitConverter.IsLittleEndian) Array.Reverse(m_info.RfcDevID);
            return m_info;
        }
        public FedmIscReaderInfo GetReaderInfo() { return !m_info.IsMode0x00Read && Connected ? ReadReaderInfo() : m_info; }
        public FedmIscReaderDiagnostic ReadReaderDiagnostic()
        {
            if (!Connected) throw new FedmException(Fail(SimErr.NOT_CONNECTED));
            return m_diag;
        }
        public FedmIscReaderDiagnostic GetReaderDiagnostic() { return m_diag; }
        public string GetReaderName() { return NORTAVIO.Core.Misc_MC.GetReaderName(m_readerType); }
        public uint GetReaderType() { return m_readerType; }
        public int SetReaderType(uint readerType) { m_readerType = readerType; return 0; }
        public int GetLastError() { return m_lastError; }
        public int GetLastStatus() { return m_lastStatus; }

        /// <summary>Text of the status bytes the simulated reader answers.</summary>
        public string GetStatusText(byte status)
        {
            switch (status)
            {
                case 0x00: return "OK";
                case SimErr.STATUS_NO_TRANSPONDER: return "No transponder";
                case SimErr.STATUS_DATA_REJECTED: return "Transponder rejected the command";
                case SimErr.STATUS_ADDRESS_ERROR: return "Block address out of range";
                default: return "Status 0x" + status.ToString("X2");
            }
        }

        // ---- raw protocol: command parameters are stored; every command answers status 0 ----
        public int SendProtocol(byte command)
        {
            int status = NotConnected();
            if (status == 0) m_lastStatus = 0;
            return status;
        }
        public int SendProtocol(byte command, string request, out string response) { response = ""; return SendProtocol(command); }

        public int SetData(string id, bool value) { return Put(m_data, id, value); }
        public int SetData(string id, byte value) { return Put(m_data, id, value); }
        public int SetData(string id, byte[] value) { return Put(m_data, id, value); }
        public int SetData(string id, uint value) { return Put(m_data, id, value); }
        public int SetData(string id, long value) { return Put(m_data, id, value); }
        public int SetData(string id, string value) { return Put(m_data, id, value); }
        public int GetData(string id, out bool value) { return Take(m_data, id, out value); }
        public int GetData(string id, out byte value) { return Take(m_data, id, out value); }
        public int GetData(string id, out byte[] value) { return Take(m_data, id, out value); }
        public int GetData(string id, out uint value) { return Take(m_data, id, out value); }
        public int GetData(string id, out long value) { return Take(m_data, id, out value); }
        public int GetData(string id, out string value) { return Take(m_data, id, out value); }

        // ---- configuration, stored by name ----
        public int SetConfigPara(string name, bool value, bool eeprom) { return Put(m_config, name, value); }
        public int SetConfigPara(string name, byte value, bool eeprom) { return Put(m_config, name, value); }
        public int SetConfigPara(string name, byte[] value, bool eeprom) { return Put(m_config, name, value); }
        public int SetConfigPara(string name, uint value, bool eeprom) { return Put(m_config, name, value); }
        public int SetConfigPara(string name, long value, bool eeprom) { return Put(m_config, name, value); }
        public int SetConfigPara(string name, string value, bool eeprom) { return Put(m_config, name, value); }
        public int GetConfigPara(string name, out bool value, bool eeprom) { return Take(m_config, name, out value); }
        public int GetConfigPara(string name, out byte value, bool eeprom) { return Take(m_config, name, out value); }
        public int GetConfigPara(string name, out byte[] value, bool eeprom) { return Take(m_config, name, out value); }
        public int GetConfigPara(string name, out uint value, bool eeprom) { return Take(m_config, name, out value); }
        public int GetConfigPara(string name, out long value, bool eeprom) { return Take(m_config, name, out value); }
        public int GetConfigPara(string name, out string value, bool eeprom) { return Take(m_config, name, out value); }

        public int ReadCompleteConfiguration(bool eeprom) { return Copy(s_deviceConfig, m_config); }
        public int WriteCompleteConfiguration(bool eeprom) { return Copy(m_config, s_deviceConfig); }
        public int ApplyConfiguration(bool eeprom) { return Copy(m_config, s_deviceConfig); }
        public int ResetCompleteConfiguration(bool eeprom)
        {
            int status = Copy(new Dictionary<string, object>(), s_deviceConfig);
            return status != 0 ? status : Copy(s_deviceConfig, m_config);
        }
        public void Serialize(bool read, string pathName) { }
        public int TransferXmlFileToReaderCfg(string pathName) { return NotConnected(); }
        public int TransferReaderCfgToXmlFile(string pathName) { return NotConnected(); }

        private int Copy(Dictionary<string, object> from, Dictionary<string, object> to)
        {
            int status = NotConnected();
            if (status != 0) return status;
            lock (s_deviceConfig)
            {
                Dictionary<string, object> copy = new Dictionary<string, object>(from);
                to.Clear();
                foreach (KeyValuePair<string, object> kv in copy) to[kv.Key] = kv.Value;
            }
            return 0;
        }

        private static int Put(Dictionary<string, object> store, string name, object value)
        {
            store[name] = value;
            return 0;
        }

        private static int Take<T>(Dictionary<string, object> store, string name, out T value)
        {
            object stored;
            value = default(T);
            if (typeof(T) == typeof(string)) value = (T)(object)"";
            if (typeof(T) == typeof(byte[])) value = (T)(object)new byte[0];
            if (!store.TryGetValue(name, out stored) || stored == null) return 0;
            if (stored is T) value = (T)stored;
            else if (typeof(T) == typeof(string)) value = (T)(object)(stored is byte[] ? FeHexConvert.ByteArrayToHexString((byte[])stored) : stored.ToString());
            else if (stored is IConvertible && typeof(IConvertible).IsAssignableFrom(typeof(T))) value = (T)Convert.ChangeType(stored, typeof(T));
            return 0;
        }

        // ---- tags ----
        public Dictionary<string, FedmIscTagHandler> TagInventory(bool all, byte mode, byte antennas)
        {
            if (!Connected) throw new FedmException(Fail(SimErr.NOT_CONNECTED));
            Dictionary<string, FedmIscTagHandler> result = new Dictionary<string, FedmIscTagHandler>();
            m_hmTable.Clear();
            foreach (SimTag tag in SimField.Load())
            {
                FedmIsoTableItem item = new FedmIsoTableItem();
                item.uid = FeHexConvert.HexStringToByteArray(tag.Uid);
                item.isUid = true;
                item.blockSize = SimTag.BlockSize;
                item.memSize = tag.Memory.Length;
                m_hmTable.Add(item);
                FedmIscTagHandler th = SimTagTypes.Create(tag.Type);
                th.Attach(this, tag, tag.Type, item);
                result[tag.Uid] = th;
            }
            return result;
        }

        public FedmIscTagHandler TagSelect(FedmIscTagHandler tagHandler, uint tagDriver)
        {
            if (!Connected) throw new FedmException(Fail(SimErr.NOT_CONNECTED));
            if (tagHandler == null || !m_hmTable.Contains(tagHandler.m_tabItem)) throw new FedmException(Fail(SimErr.TAG_HANDLER_NOT_FOUND));
            foreach (FedmIsoTableItem item in m_hmTable) item.isSelected = item == tagHandler.m_tabItem;
            tagHandler.m_tagDriver = tagDriver;
            return tagHandler;
        }

        /// <summary>A handler that talks to the tag in the field without addressing it (the first tag, if any).</summary>
        public FedmIscTagHandler CreateNonAddressedTagHandler(uint tagHandlerType)
        {
            List<SimTag> tags = SimField.Load();
            FedmIscTagHandler th = SimTagTypes.Create(tagHandlerType);
            th.Attach(this, tags.Count > 0 ? tags[0] : null, tagHandlerType, null);
            return th;
        }

        // ---- tables (1 = buffered read mode, 2 = host mode) ----
        private System.Collections.IList Table(int table)
        {
            if (table == HM_TABLE) return m_hmTable;
            if (table == BRM_TABLE) return m_brmTable;
            throw new FedmException(Fail(SimErr.UNKNOWN_TABLE_ID));
        }

        public void SetTableSize(int table, int size) { Table(table); m_tableSize[table] = size; }
        public void SetTableSize(int table, int size, int rxBlockCount, int rxBlockSize, int txBlockCount, int txBlockSize) { SetTableSize(table, size); }
        public int GetTableSize(int table) { int size; Table(table); return m_tableSize.TryGetValue(table, out size) ? size : 0; }
        public int GetTableLength(int table) { return Table(table).Count; }
        public int SetTableLength(int table, int length)
        {
            System.Collections.IList list = Table(table);
            while (list.Count > Math.Max(0, length)) list.RemoveAt(list.Count - 1);
            return 0;
        }
        public int ResetTable(int table) { Table(table).Clear(); return 0; }

        public object GetTableItem(int index, int table)
        {
            System.Collections.IList list = Table(table);
            if (index < 0 || index >= list.Count) throw new FedmException(Fail(SimErr.ARRAY_BOUNDARY));
            return list[index];
        }

        public int FindTableIndex(int start, int table, long paraId, bool value)
        {
            Table(table);
            for (int i = Math.Max(0, start); table == HM_TABLE && i < m_hmTable.Count; i++)
                if (paraId == PARA_IS_SELECTED && m_hmTable[i].isSelected == value) return i;
            return -1;
        }

        public int FindTableIndex(int start, int table, long paraId, string value)
        {
            Table(table);
            for (int i = Math.Max(0, start); table == HM_TABLE && i < m_hmTable.Count; i++)
                if (paraId == PARA_IDD && string.Equals(FeHexConvert.ByteArrayToHexString(m_hmTable[i].uid), value, StringComparison.OrdinalIgnoreCase)) return i;
            return -1;
        }

        public int GetTableData(int index, int table, long paraId, out string value)
        {
            FedmIsoTableItem item = GetTableItem(index, table) as FedmIsoTableItem;
            value = item != null && paraId == PARA_IDD ? FeHexConvert.ByteArrayToHexString(item.uid) : "";
            return 0;
        }

        // ---- asynchronous tasks, listeners, external devices ----
        public int StartAsyncTask(int taskId, FedmTaskListener listener, FedmTaskOption option) { return NotConnected(); }
        public int TriggerAsyncTask() { return NotConnected(); }
        public int CancelAsyncTask() { return 0; }
        public void AddEventListener(FeIscListener listener, int eventType) { m_listeners.Add(listener); }
        public void RemoveEventListener(FeIscListener listener, int eventType) { m_listeners.Remove(listener); }
        public Dictionary<byte, FedmIscPeopleCounter> GetPeopleCounterMap() { return new Dictionary<byte, FedmIscPeopleCounter>(); }
    }
}
