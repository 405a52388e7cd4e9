// Stand-in for the reader SDK layer LORNEBEX (FedmIscReader) and the RFID reader device behind it: a simulated
// HF reader. Connecting by USB (device id 0 = first, or the simulated reader's id), TCP (any host; no network
// traffic) or serial port succeeds against the simulation; inventory returns the tags of the simulated field
// (LORNEBEX.Simulation.cs); configuration parameters, command parameters and tables are stored; commands answer
// status 0; operations while not connected answer a negative error (or throw FedmException when they return objects).
// Commands with behaviour: 0x69/0x6A RF field on/off, 0x22/0x31/0x32/0x33 data buffer of the buffered read mode (filled
// from the tags in the field), 0x66 people counter detection. Protocol listeners get the bytes of every SendProtocol;
// asynchronous tasks run on a thread and call their listener; Serialize/Transfer* write and read the configuration as XML.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Xml;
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

        /// <summary>
        /// Static, so every FedmIscReader in the process shares one device configuration, while
        /// with the library each reader object reaches the memory of the device it is connected to.
        /// </summary>
        private static readonly Dictionary<string, object> s_deviceConfig = new Dictionary<string, object>(); // configuration memory of the device
        private static int s_nextHandle = 1;

        private readonly Dictionary<string, object> m_config = new Dictionary<string, object>();   // host copy of the configuration
        private readonly Dictionary<string, object> m_data = new Dictionary<string, object>();     // command parameters
        private readonly Dictionary<string, string> m_portPara = new Dictionary<string, string>();
        private readonly Dictionary<int, int> m_tableSize = new Dictionary<int, int>();
        private readonly List<FedmIsoTableItem> m_hmTable = new List<FedmIsoTableItem>();
        private readonly List<FedmBrmTableItem> m_brmTable = new List<FedmBrmTableItem>();
        private const int NO_TABLE_SIZE = -126, OPEN_FILE = -129, READ_FILE = -132, TASK_RUNNING = -4080;
        private readonly List<KeyValuePair<FeIscListener, int>> m_listeners = new List<KeyValuePair<FeIscListener, int>>();
        private readonly Dictionary<byte, FedmIscPeopleCounter> m_peopleCounters = new Dictionary<byte, FedmIscPeopleCounter>();
        private List<FedmBrmTableItem> m_buffer;   // the reader's data buffer in buffered read mode
        private int m_bufferRead;                  // records transferred by the last 0x22, removed by 0x32
        private Thread m_task;
        private volatile bool m_taskCancel;
        private readonly AutoResetEvent m_trigger = new AutoResetEvent(false);
        internal bool m_rfOn = true;
        /// <summary>
        /// A per-object counter starting at 1 that names no native reader, unlike the library's
        /// reader handle, from which native function units are created.
        /// </summary>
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
        /// <summary>
        /// authentType and authentKey are ignored here, so any key connects; the library uses them
        /// to authenticate the reader.
        /// </summary>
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

        public void Dispose() { CancelAsyncTask(); if (Connected) DisConnect(); }

        /// <summary>Tries the baud rates: the simulated reader answers at SimSettings.BaudRate, which is kept as port parameter "Baud".</summary>
        public int FindBaudRate()
        {
            int status = NotConnected();
            if (status == 0) m_portPara["Baud"] = SimSettings.BaudRate.ToString();
            return status;
        }
        /// <summary>
        /// Only the connection is checked here and no key is verified, unlike the library's
        /// authentication with the reader.
        /// </summary>
        public int ReaderAuthentication(uint authentType, string authentKey) { return NotConnected(); }
        public int InitUnitTest() { return NotConnected(); }
        public int GetTcpConnectionState() { return m_port != null && m_port.StartsWith("TCP") ? 5 /* ESTABLISHED */ : Fail(SimErr.NOT_CONNECTED); }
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
            m_info.RfcSwVer = new byte[] { 0x03, 0x02, 0x00 };   // firmware version of the simulated reader
            m_info.m_deviceId = SimSettings.DeviceId;
            m_info.NoOfPeopleCounter = (byte)m_peopleCounters.Count;
            m_info.RfcDevID = BitConverter.GetBytes(m_info.m_deviceId);
            if (BitConverter.IsLittleEndian) Array.Reverse(m_info.RfcDevID);
            return m_info;
        }
        public FedmIscReaderInfo GetReaderInfo() { return !m_info.IsMode0x00Read && Connected ? ReadReaderInfo() : m_info; }
        public FedmIscReaderDiagnostic ReadReaderDiagnostic()
        {
            if (!Connected) throw new FedmException(Fail(SimErr.NOT_CONNECTED));
            m_diag.bIsMode0x01Read = m_diag.bIsMode0x04Read = true;   // reader status and internal errors: all flags clear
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

        // ---- raw protocol: command parameters are stored; commands answer status 0 ----
        public int SendProtocol(byte command) { string response; return Transceive(command, new byte[0], out response); }
        public int SendProtocol(byte command, string request, out string response)
        {
            return Transceive(command, FeHexConvert.HexStringToByteArray(request ?? ""), out response);
        }

        /// <summary>Frames are [bus address, command, request data] and [bus address, command, status]; listeners get both.</summary>
        private int Transceive(byte command, byte[] request, out string response)
        {
            response = "";
            int status = NotConnected();
            if (status != 0) return status;
            byte[] send = new byte[request.Length + 2];
            send[0] = m_busAddress; send[1] = command;
            Array.Copy(request, 0, send, 2, request.Length);
            Notify(2, send);
            status = Execute(command);
            if (status < 0) return Fail(status);
            m_lastStatus = status;
            byte[] receive = { m_busAddress, command, (byte)status };
            response = FeHexConvert.ByteArrayToHexStringWithSpaces(receive);
            Notify(3, receive);
            return status;
        }

        private int Execute(byte command)
        {
            uint value;
            switch (command)
            {
                case 0x69: m_rfOn = true; break;                                            // RF reset
                case 0x6A: Take(m_data, "03 10 01 01 01 00 00", out value); m_rfOn = (value & 0x7F) != 0; break; // RF on/off
                case 0x22:                                                                  // read data buffer
                    if (GetTableSize(BRM_TABLE) == 0) return NO_TABLE_SIZE;
                    Take(m_data, "03 10 18 00 02 00 00", out value);
                    List<FedmBrmTableItem> buffer = Buffer();
                    m_bufferRead = (int)Math.Min(Math.Min(value, (uint)buffer.Count), (uint)GetTableSize(BRM_TABLE));
                    m_brmTable.Clear();
                    m_brmTable.AddRange(buffer.GetRange(0, m_bufferRead));
                    break;
                case 0x31:                                                                  // buffer info
                    m_data["03 10 03 04 02 00 00"] = 1000u;
                    m_data["03 10 03 06 02 00 00"] = 0u;
                    m_data["03 10 03 08 02 00 00"] = (uint)Buffer().Count;
                    break;
                case 0x32: Buffer().RemoveRange(0, m_bufferRead); m_bufferRead = 0; break;  // clear the records read
                case 0x33: m_buffer = null; m_bufferRead = 0; break;                        // initialize buffer
                case 0x66:                                                                  // people counter: 0x61 = detect
                    byte mode;
                    Take(m_data, "03 10 20 00 01 00 00", out mode);
                    if (mode == 0x61 && m_peopleCounters.Count == 0) m_peopleCounters[1] = new FedmIscPeopleCounter();
                    break;
            }
            return 0;
        }

        /// <summary>The data buffer; when empty the reader reads the field again.</summary>
        private List<FedmBrmTableItem> Buffer()
        {
            if (m_buffer == null || m_buffer.Count == 0) m_buffer = ReadField();
            return m_buffer;
        }

        /// <summary>One read cycle of the buffered read mode: a record per tag in the field with UID, AFI/DSFID, block 0, time and antenna.</summary>
        private List<FedmBrmTableItem> ReadField()
        {
            List<FedmBrmTableItem> records = new List<FedmBrmTableItem>();
            DateTime now = DateTime.Now;
            foreach (SimTag tag in m_rfOn ? SimField.Load() : new List<SimTag>())
            {
                FedmBrmTableItem item = new FedmBrmTableItem();
                item.isUid = item.isAFI = item.isTimer = item.isDate = item.isAntNr = true;
                item.uid = FeHexConvert.HexStringToByteArray(tag.Uid);
                item.transponderType = (byte)((tag.Type & 0xFF000000) == 0xE0000000 ? 0x03 : 0x00);
                item.AFI = tag.State.AFI;
                item.DsfID = tag.State.DSFID;
                item.isDB = tag.Memory.Length >= SimTag.BlockSize;
                item.blockCount = item.isDB ? 1 : 0;
                item.blockSize = SimTag.BlockSize;
                item.m_rxDB = new byte[item.blockCount * SimTag.BlockSize];
                Array.Copy(tag.Memory, item.m_rxDB, item.m_rxDB.Length);
                item.readerTime.Century = now.Year / 100; item.readerTime.Year = now.Year % 100; item.readerTime.Month = now.Month; item.readerTime.Day = now.Day;
                item.readerTime.Hour = now.Hour; item.readerTime.Minute = now.Minute; item.readerTime.MilliSecond = now.Second * 1000 + now.Millisecond;
                item.antennaNumber = 1;
                records.Add(item);
            }
            return records;
        }

        private void Notify(int eventType, byte[] frame)
        {
            List<KeyValuePair<FeIscListener, int>> listeners;
            lock (m_listeners) listeners = new List<KeyValuePair<FeIscListener, int>>(m_listeners);
            string text = FeHexConvert.ByteArrayToHexStringWithSpaces(frame);
            foreach (KeyValuePair<FeIscListener, int> l in listeners)
            {
                if (l.Value == 2 && eventType == 2) l.Key.OnSendProtocol(this, text);
                else if (l.Value == 3 && eventType == 3) l.Key.OnReceiveProtocol(this, text);
                else if (l.Value == 1 && eventType == 2) l.Key.OnSendProtocol(this, frame);
                else if (l.Value == 1 && eventType == 3) l.Key.OnReceiveProtocol(this, frame);
            }
        }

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
        /// <summary>
        /// Every configuration call here ignores the eeprom flag, so one host store serves both,
        /// whereas the library keeps the reader's EEPROM and RAM configuration apart.
        /// </summary>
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
            // Reset leaves an empty device store, so later reads give 0, empty strings and empty
            // arrays rather than the reader's default settings that the library restores.
            int status = Copy(new Dictionary<string, object>(), s_deviceConfig);
            return status != 0 ? status : Copy(s_deviceConfig, m_config);
        }
        /// <summary>read = true: the configuration is read from the XML file; else it is written to it.</summary>
        public void Serialize(bool read, string pathName)
        {
            int status = read ? ReadXml(pathName, m_config) : WriteXml(pathName, m_config);
            if (status != 0) throw new FedmException(Fail(status));
        }
        public int TransferXmlFileToReaderCfg(string pathName) { int status = NotConnected(); return status != 0 ? status : ReadXml(pathName, s_deviceConfig); }
        public int TransferReaderCfgToXmlFile(string pathName) { int status = NotConnected(); return status != 0 ? status : WriteXml(pathName, s_deviceConfig); }

        private static int WriteXml(string pathName, Dictionary<string, object> config)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = (XmlElement)doc.AppendChild(doc.CreateElement("ReaderConfiguration"));
            lock (s_deviceConfig)
            {
                foreach (KeyValuePair<string, object> kv in config)
                {
                    XmlElement para = (XmlElement)root.AppendChild(doc.CreateElement("Parameter"));
                    para.SetAttribute("name", kv.Key);
                    para.SetAttribute("type", kv.Value.GetType().Name);
                    para.InnerText = kv.Value is byte[] ? FeHexConvert.ByteArrayToHexString((byte[])kv.Value) : Convert.ToString(kv.Value, CultureInfo.InvariantCulture);
                }
            }
            try { doc.Save(pathName); } catch (Exception) { return OPEN_FILE; }
            return 0;
        }

        private static int ReadXml(string pathName, Dictionary<string, object> config)
        {
            if (!File.Exists(pathName)) return OPEN_FILE;
            XmlDocument doc = new XmlDocument();
            try { doc.Load(pathName); } catch (XmlException) { return READ_FILE; }
            lock (s_deviceConfig)
            {
                config.Clear();
                foreach (XmlElement para in doc.DocumentElement.GetElementsByTagName("Parameter"))
                {
                    string type = para.GetAttribute("type"), text = para.InnerText;
                    config[para.GetAttribute("name")] = type == "Byte[]" ? FeHexConvert.HexStringToByteArray(text)
                        : Convert.ChangeType(text, Type.GetType("System." + type), CultureInfo.InvariantCulture);
                }
            }
            return 0;
        }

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
            foreach (SimTag tag in m_rfOn ? SimField.Load() : new List<SimTag>())
            {
                FedmIsoTableItem item = new FedmIsoTableItem();
                item.uid = FeHexConvert.HexStringToByteArray(tag.Uid);
                item.isUid = true;
                item.blockSize = SimTag.BlockSize;
                item.memSize = tag.Memory.Length;
                item.DsfID = tag.State.DSFID;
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
            // Only the selected flag of the host mode table is searched here; other tables or
            // parameter IDs give -1, where the library looks up the parameter asked for.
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

        // ---- asynchronous tasks (1 inventory once, 2 inventory repetitive, 3 notification), listeners, external devices ----
        /// <summary>
        /// Inventory tasks run the inventory of the field on a thread and call OnNewTag (repetitive: again after the
        /// inventory timeout in 100 ms or on TriggerAsyncTask). The notification task gets the simulated reader's
        /// buffered read data: the records go into the BRM table, then OnNewNotification is called.
        /// </summary>
        public int StartAsyncTask(int taskId, FedmTaskListener listener, FedmTaskOption option)
        {
            if (m_task != null && m_task.IsAlive) throw new FedmException(Fail(TASK_RUNNING));
            if (taskId != 3 && !Connected) throw new FedmException(Fail(SimErr.NOT_CONNECTED));
            m_taskCancel = false;
            m_task = new Thread(() => RunTask(taskId, listener, option));
            m_task.IsBackground = true;
            m_task.Start();
            return 0;
        }

        private void RunTask(int taskId, FedmTaskListener listener, FedmTaskOption option)
        {
            if (taskId == 3)
            {
                lock (m_brmTable) { m_brmTable.Clear(); m_brmTable.AddRange(ReadField()); }
                listener.OnNewNotification(0, "127.0.0.1", (uint)option.IPPort);
                return;
            }
            do
            {
                int error = 0;
                try { TagInventory(true, 0, 1); } catch (FedmException e) { error = e.Errorcode; }
                if (m_taskCancel) return;
                listener.OnNewTag(error);
                if (taskId != 2) return;
                m_trigger.WaitOne(Math.Max(1, (int)option.InventoryTimeout) * 100);
            } while (!m_taskCancel);
        }

        public int TriggerAsyncTask() { m_trigger.Set(); return 0; }
        public int CancelAsyncTask()
        {
            m_taskCancel = true;
            m_trigger.Set();
            if (m_task != null && m_task != Thread.CurrentThread) m_task.Join();
            m_trigger.Reset();
            return 0;
        }
        public void AddEventListener(FeIscListener listener, int eventType) { lock (m_listeners) m_listeners.Add(new KeyValuePair<FeIscListener, int>(listener, eventType)); }
        /// <summary>Event type 1 (protocol) removes every registration of the listener.</summary>
        public void RemoveEventListener(FeIscListener listener, int eventType)
        {
            lock (m_listeners) m_listeners.RemoveAll(l => l.Key == listener && (eventType == 1 || l.Value == eventType));
        }
        public Dictionary<byte, FedmIscPeopleCounter> GetPeopleCounterMap() { return new Dictionary<byte, FedmIscPeopleCounter>(m_peopleCounters); }
    }
}
