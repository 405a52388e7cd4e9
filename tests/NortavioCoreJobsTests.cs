/*
 * Drives the reader module's ports, reader control, raw protocol, tag handlers, configuration,
 * buffered reads, async tasks, firmware update, external devices and key management against a
 * simulated reader. xUnit builds a new instance for each test. The constructor writes a tag file
 * into a unique temp directory and points an environment variable at it, and Dispose disposes the
 * reader, clears the variable and deletes the directory. Most tests connect over USB first, often
 * through Connect, which also returns the inventory keyed by tag ID. The shared Listener records
 * callbacks so that asynchronous tests can block on them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using NORTAVIO.Core;
using NORTAVIO.Core.ExternalDevice;
using NORTAVIO.Core.TagHandler;
using NORTAVIO.Core.Utility;
using Xunit;

namespace Lettore_NFC.Tests
{
    /// <summary>
    /// The library jobs of NORTAVIO.Core's ReaderModule (beyond the Lettore_NFC path of NortavioCoreTests), each through its
    /// public calls, against the simulated reader with four tags (ISO 15693 M24LR64R and ICODE SLIX, EPC, ISO 14443-4).
    /// </summary>
    public class NortavioCoreJobsTests : IDisposable
    {
        /// <summary>
        /// These IDs must match the first field of each line in tags.txt, because inventory results
        /// are dictionaries keyed by them.
        /// </summary>
        private const string M24 = "E00208AB12345601", SLIX = "E004011012345603", EPC = "300833B2DDD9014000000001", ISO14443 = "04A1B2C3D4E5F6";
        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so every test instance gets its own
        /// directory.
        /// </summary>
        private readonly string m_dir = Path.Combine(Path.GetTempPath(), "nortavio-jobs-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Created once per test instance and released in Dispose; tests that need a second module
        /// build their own.
        /// </summary>
        private readonly ReaderModule Reader = new ReaderModule();

        public NortavioCoreJobsTests()
        {
            Directory.CreateDirectory(m_dir);
            // Fields are separated by semicolons: tag ID, a type code, a key field and memory
            // content. The key field is empty for the EPC and ISO 14443 tags, and CAFEBABE for
            // SLIX is the password that the ISO 15693 test presents. The M24 memory is 8 hex
            // digits plus 120 zeros, so 128 hex digits or 64 bytes, which lines up with the 64
            // that GetSystemInformation reports. Its first four bytes come back as the
            // buffered-read data block.
            File.WriteAllLines(Path.Combine(m_dir, "tags.txt"), new[] { M24 + ";E00202C0;12345678;11223344" + new string('0', 120),
                SLIX + ";E0040110;CAFEBABE;zeros:16", EPC + ";0000000A;;zeros:8", ISO14443 + ";00000032;;zeros:8" });
            // Set in the constructor so that it is in place before any test connects; Dispose
            // clears it.
            Environment.SetEnvironmentVariable("NORTAVIO_SIM_TAGS", Path.Combine(m_dir, "tags.txt"));
        }

        public void Dispose()
        {
            // The reader is disposed before the variable is cleared and the directory removed, so
            // any connection a test opened is closed first.
            Reader.Dispose();
            Environment.SetEnvironmentVariable("NORTAVIO_SIM_TAGS", null);
            // The recursive delete also removes the files the tests write here: cfg.xml,
            // device.xml, fw.xml and FwUpd.log.
            Directory.Delete(m_dir, true);
        }

        /// <summary>
        /// Connects to USB device 0 and returns the inventory, a dictionary from tag ID to handler;
        /// indexing it with an absent ID throws KeyNotFoundException.
        /// </summary>
        private Dictionary<string, TH_Base> Connect()
        {
            Reader.IPort.ConnectUSB(0);
            return Reader.ITag.Inventory(true, 0, 1);
        }

        /// <summary>
        /// Checks both the numeric code and the message taken from the error-text table, so a
        /// changed code or a changed text fails the test.
        /// </summary>
        private static void Status(int expected, FeException ex)
        {
            Assert.Equal(expected, ex.ErrorCode);
            Assert.Equal(ErrorCode.GetErrorText(expected), ex.Message);
        }

        // ---- ports ----
        [Fact]
        public void SerialConnect_PortSettingsBaudRateTimeoutBusAddress()
        {
            // The settings come back through GetPortPara and GetBusAddress: 5 as the bus address,
            // "8N1" as Frame, 3 as CharTimeoutMpy and true as SetDTR "On".
            Reader.IPort.ConnectCOMM(3, true, new IPortGroup.SerialPortSetting(5, 0, "8N1", 3, true));
            Assert.True(Reader.IPort.IsConnected());
            Assert.Equal("8N1", Reader.IPort.GetPortPara("Frame"));
            Assert.Equal("3", Reader.IPort.GetPortPara("CharTimeoutMpy"));
            Assert.Equal("On", Reader.IPort.GetPortPara("SetDTR"));
            Assert.Equal(5, Reader.IPort.GetBusAddress());
            Reader.IPort.SetTimeout(2000);
            Assert.Equal("2000", Reader.IPort.GetPortPara("Timeout"));
            // After a serial connect the reader info reports device ID 1.
            Assert.Equal(1u, Reader.IInfo.GetReaderInfo().GetDeviceID());
            Reader.IPort.DisConnect();

            // The overload that takes a transmission mode and a string; its baud of 115200 is read
            // back next.
            Reader.IPort.ConnectCOMM(4, new IPortGroup.SerialPortSetting(0, 115200, "8E1", 1, false), IPortGroup.TRANSMISSION_PLAIN, "");
            Assert.Equal("115200", Reader.IPort.GetPortPara("Baud"));
            // Over a serial link the TCP connection state is negative rather than a TcpState
            // value.
            Assert.True(Reader.IPort.GetTcpConnectionState() < 0);
            Reader.IPort.DisConnect();
            Reader.IPort.ConnectTCP("127.0.0.1", 10001);
            // Dispose closes this TCP connection, since the test ends without DisConnect.
            Assert.Equal((int)IPortGroup.TcpState.ESTABLISHED, Reader.IPort.GetTcpConnectionState());
        }

        [Fact]
        public void UsbScan_ListsTheReaderToConnect()
        {
            // Single throws unless the scan yields exactly one item, so the simulated bus must
            // list one reader.
            UsbManager.ScanListItem item = UsbManager.Instance.Scan(UsbManager.SCAN_ALL).Single();
            // GetScanList holds the same object that Scan returned, not a copy.
            Assert.Same(item, UsbManager.Instance.GetScanList()[0]);
            Reader.IPort.ConnectUSB(item.deviceID);
            Assert.Equal(item.deviceID, Reader.IInfo.ReadReaderInfo().GetDeviceID());
        }

        // ---- reader ----
        [Fact]
        public void ReaderDiagnosticsAndName()
        {
            Reader.IPort.ConnectUSB(0);
            IInfoGroup.ReaderDiagnostic diag = Reader.IInfo.ReadReaderDiagnostic();
            Assert.True(diag.readerStatus.isValid && diag.cfgAndDecoderStatus.isValid);
            Assert.Equal(Const.ReaderType.ID_ISC_MR101_U, Reader.IInfo.GetReaderType());
        }

        [Fact]
        public void ReaderControl_RfOutputsInputClockLoginType()
        {
            Connect();
            // With RF off the inventory is empty; after RfOn all four tags from tags.txt come
            // back.
            Assert.Equal(0, Reader.RfOff());
            Assert.Empty(Reader.ITag.Inventory(true, 0, 1));
            Assert.Equal(0, Reader.RfOn(1, false));
            Assert.Equal(4, Reader.ITag.Inventory(true, 0, 1).Count);

            Assert.Equal(0, Reader.SetOutput(new[] { new OutputSetting(1, 0, 1, 0, 500) }));
            // An empty output array is rejected with -106 instead of being treated as a no-op.
            Status(-106, Assert.Throws<FeException>(() => Reader.SetOutput(new OutputSetting[0])));
            uint input;
            Assert.Equal(0, Reader.GetInput(out input));

            // Before SetReaderType picks a type with a clock, setting the clock fails with -118.
            Status(-118, Assert.Throws<FeException>(() => Reader.SetSystemClock(DateTime.Now)));
            // Milliseconds are included, so the round trips below also check sub-second precision.
            DateTime now = new DateTime(2024, 5, 6, 7, 8, 9, 123), read;
            Assert.Equal(0, Reader.SetReaderType(41));   // time of day (0x85/0x86)
            Assert.Equal(0, Reader.SetSystemClock(now));
            Assert.Equal(0, Reader.GetSystemClock(out read));
            // Only TimeOfDay is compared because type 41 keeps the time of day alone; under type
            // 42 the whole DateTime must match.
            Assert.Equal(now.TimeOfDay, read.TimeOfDay);
            Reader.SetReaderType(42);                     // date and time (0x87/0x88)
            Reader.SetSystemClock(now);
            Reader.GetSystemClock(out read);
            Assert.Equal(now, read);

            Assert.Equal(0, Reader.ReaderLogin("0000ABCD"));
            string login;
            // The login value is read back from the stored command parameters to confirm what was
            // sent.
            Reader.ICmd.GetCommandPara("03 10 02 10 04 00 00", out login);
            Assert.Equal("0000ABCD", login);
        }

        [Fact]
        public void RawProtocol_CommandParasAndProtocolListener()
        {
            Reader.IPort.ConnectUSB(0);
            bool b; byte by; byte[] bytes; uint u; long l; string s;
            // One parameter per overload: bool, byte, byte array, uint, long and string. 70000
            // does not fit in 16 bits and 1L << 40 does not fit in 32, so a narrowing store would
            // fail the check.
            Reader.ICmd.SetCommandPara("P1", true); Reader.ICmd.SetCommandPara("P2", (byte)7); Reader.ICmd.SetCommandPara("P3", new byte[] { 1, 2 });
            Reader.ICmd.SetCommandPara("P4", 70000u); Reader.ICmd.SetCommandPara("P5", 1L << 40); Reader.ICmd.SetCommandPara("P6", "txt");
            Reader.ICmd.GetCommandPara("P1", out b); Reader.ICmd.GetCommandPara("P2", out by); Reader.ICmd.GetCommandPara("P3", out bytes);
            Reader.ICmd.GetCommandPara("P4", out u); Reader.ICmd.GetCommandPara("P5", out l); Reader.ICmd.GetCommandPara("P6", out s);
            Assert.True(b && by == 7 && u == 70000u && l == 1L << 40 && s == "txt");
            // Arrays are compared element by element here, because == on arrays in the combined
            // check above would compare references.
            Assert.Equal(new byte[] { 1, 2 }, bytes);

            Listener log = new Listener();
            // Logging is enabled before the listener is added; the listener then receives each
            // protocol line as text.
            Reader.ILog.EnableLogging(true);
            Reader.ILog.AddProtocolEventListener(log, 1);
            string rsp;
            Assert.Equal(0, Reader.ICmd.SendProtocol(0x52, "01 02", out rsp));
            Assert.Equal("00 52 00", rsp);
            // The listener gets the request first and the response second, both as spaced hex
            // strings.
            Assert.Equal(new[] { "00 52 01 02", "00 52 00" }, log.Protocol);
            Reader.ILog.RemoveProtocolEventListener(log, 1);
            // After removal, another send adds nothing, so the count stays at 2.
            Reader.ICmd.SendProtocol(0x69);
            Assert.Equal(2, log.Protocol.Count);
            // A null listener fails with -121; the same listener under the value 2 fails with
            // -106.
            Status(-121, Assert.Throws<FeException>(() => Reader.ILog.AddProtocolEventListener(null, 1)));
            Status(-106, Assert.Throws<FeException>(() => Reader.ILog.AddProtocolEventListener(log, 2)));
        }

        // ---- tags ----
        [Fact]
        public void SelectionAndLookups_TagListAndHostModeTable()
        {
            // Sized to 20 before the inventory fills it; size stays separate from the entry count
            // checked below.
            Reader.IHmTable.SetSize(20);
            Dictionary<string, TH_Base> tags = Connect();
            // GetTagHandler returns the same handler object the inventory returned, null for an
            // unknown ID, and nothing counts as selected until Select is called.
            Assert.Same(tags[SLIX], Reader.ITag.GetTagHandler(SLIX));
            Assert.Null(Reader.ITag.GetTagHandler("00"));
            Assert.Null(Reader.ITag.GetSelectedTagHandler());

            // Select returns a more specific handler subtype for the tag, and its driver type
            // equals the second argument, 1.
            TH_Base selected = Reader.ITag.Select(tags[SLIX], 1);
            Assert.IsType<TH_ISO15693_NXP_ICODE_SLIX>(selected);
            Assert.Equal(SLIX, Reader.ITag.GetSelectedTagHandler().GetIDD());
            Assert.Equal(1u, selected.GetTagDriverType());
            Assert.Equal(SLIX, Reader.IHmTable.GetSelectedItem().GetIDD());
            Assert.Equal(Reader.IHmTable.GetIndexByIDD(SLIX), Reader.IHmTable.GetSelectedIndex());
            Assert.Equal("NXP Semiconductors", Reader.IHmTable.GetItemByIDD(SLIX).GetISO15693Manufacturer());
            Assert.Null(Reader.IHmTable.GetItemByIDD("00"));

            Assert.Equal(20, Reader.IHmTable.GetSize());
            Assert.Equal(4, Reader.IHmTable.GetLength());
            // Truncating to one entry keeps M24, the first line of tags.txt, so table order
            // follows the inventory order. Reset then empties the table while leaving its size
            // alone.
            Reader.IHmTable.SetLength(1);
            Assert.Equal(M24, Reader.IHmTable.GetItemByIndex(0).GetIDD());
            Reader.IHmTable.Reset();
            Assert.Equal(0, Reader.IHmTable.GetLength());
        }

        /// <summary>
        /// The handler class depends only on the type code, and an unknown code falls back to
        /// TH_Base. Assert.IsType needs the exact type, so a subclass would fail.
        /// </summary>
        [Theory]
        [InlineData(0xE0020440u, typeof(TH_ISO15693_STM_LRIS64K))]
        [InlineData(0xE00205C0u, typeof(TH_ISO15693_STM_M24LRxxER))]
        [InlineData(0x0000A900u, typeof(TH_EPC_Class1_Gen2_IDS_SL900A))]   // SL900A code of the simulated reader
        [InlineData(0xE0040108u, typeof(TH_ISO15693_NXP_ICODE_SLIX2))]
        [InlineData(0x12345678u, typeof(TH_Base))]
        public void TagHandlerMapping_ByType(uint type, Type expected)
        {
            // No connection is made; creating a non-addressed handler needs only the type code.
            Assert.IsType(expected, Reader.ITag.CreateNonAddressedTagHandler(type));
        }

        [Fact]
        public void Iso15693_AfiDsfidSysInfoLocksEasPasswords()
        {
            Reader.IHmTable.SetSize(20);
            TH_ISO15693 m24 = (TH_ISO15693)Connect()[M24];
            Assert.Equal(0u, m24.WriteAFI(0x12));
            Assert.Equal(0u, m24.WriteDSFID(0x34));
            string uid; byte afi, icRef; uint memSize;
            // Returns the AFI written above and a memory size of 64. DSFID has no out parameter,
            // so it is checked through the host-mode table, which needed SetSize before the
            // inventory.
            Assert.Equal(0u, m24.GetSystemInformation(out uid, out afi, out memSize, out icRef));
            Assert.Equal(M24, uid); Assert.Equal(0x12, afi); Assert.Equal(64u, memSize);
            Assert.Equal(0x34, Reader.IHmTable.GetItemByIDD(M24).DsfID);
            Assert.Equal(0u, m24.LockAFI());
            Assert.Equal(0u, m24.LockMultipleBlocks(2, 1));
            byte[] security;
            Assert.Equal(0u, m24.GetMultipleBlockSecurityStatus(0, 4, out security));
            Assert.Equal(0u, m24.StayQuiet());
            Assert.Equal(0u, m24.ResetToReady());

            // A fresh inventory supplies the SLIX handler after the M24 tag was sent to quiet and
            // back to ready.
            TH_ISO15693_NXP_ICODE_SLIX slix = (TH_ISO15693_NXP_ICODE_SLIX)Reader.ITag.Inventory(true, 0, 1)[SLIX];
            Assert.Equal(0u, slix.SetEAS());
            Assert.Equal(0u, slix.EASAlarm());
            Assert.Equal(0u, slix.LockEAS());
            // Order matters: the current password from tags.txt is presented first, then replaced
            // with 11223344, then locked.
            Assert.Equal(0u, slix.SetPassword(4, "CAFEBABE"));
            Assert.Equal(0u, slix.WritePassword(4, "11223344"));
            Assert.Equal(0u, slix.LockPassword(4));
        }

        [Fact]
        public void Iso14443AndEpc_Wrappers()
        {
            Dictionary<string, TH_Base> tags = Connect();
            TH_ISO14443_4 card = Assert.IsType<TH_ISO14443_4>(tags[ISO14443]);
            byte[] rsp;
            // Only the status is checked; the APDU response bytes are not inspected.
            Assert.Equal(0u, card.Apdu(new byte[] { 0x00, 0xA4, 0x04, 0x00 }, out rsp));
            Assert.Equal(0u, card.Ping());
            Assert.Equal(0u, card.Deselect());

            TH_EPC_Class1_Gen2 epc = Assert.IsType<TH_EPC_Class1_Gen2>(tags[EPC]);
            // Writes two blocks from block 1 in bank 3. Reading three blocks from 0 returns 6
            // bytes, so each block is 2 bytes: block 0 stays 0,0 and blocks 1 and 2 hold 1,2 and
            // 3,4.
            Assert.Equal(0u, epc.WriteMultipleBlocks(3, 1, 2, "", new byte[] { 1, 2, 3, 4 }));
            byte[] data;
            Assert.Equal(0u, epc.ReadMultipleBlocks(3, 0, 3, "", out data));
            Assert.Equal(new byte[] { 0, 0, 1, 2, 3, 4 }, data);
            // A read starting at block 15 runs past this tag's memory and returns a non-zero
            // status.
            Assert.NotEqual(0u, epc.ReadMultipleBlocks(3, 15, 2, "", out data));
        }

        // ---- configuration and tables ----
        [Fact]
        public void Configuration_CompleteAndXml()
        {
            Reader.IPort.ConnectUSB(0);
            string file = Path.Combine(m_dir, "cfg.xml"), device = Path.Combine(m_dir, "device.xml");
            // Values of three types are stored, saved to XML and loaded into a separate,
            // unconnected module.
            Reader.ICfg.SetConfigPara("A.Byte", (byte)7, true);
            Reader.ICfg.SetConfigPara("A.Long", 1L << 40, true);
            Reader.ICfg.SetConfigPara("A.Bytes", new byte[] { 0xAB, 0xCD }, true);
            Reader.ICfg.Serialize(false, file);
            Assert.Contains("A.Long", File.ReadAllText(file));

            ReaderModule other = new ReaderModule();
            // With true, Serialize reads the file into the module instead of writing it; a missing
            // file throws.
            other.ICfg.Serialize(true, file);
            byte by; long l; byte[] bytes;
            other.ICfg.GetConfigPara("A.Byte", out by, true); other.ICfg.GetConfigPara("A.Long", out l, true); other.ICfg.GetConfigPara("A.Bytes", out bytes, true);
            Assert.True(by == 7 && l == 1L << 40);
            Assert.Equal(new byte[] { 0xAB, 0xCD }, bytes);
            Assert.Throws<FeException>(() => other.ICfg.Serialize(true, file + ".missing"));

            // Order matters: write everything to the reader, export it to device.xml, and reset,
            // which zeroes A.Byte. Importing device.xml and reading the complete configuration
            // back restores 7.
            Assert.Equal(0, Reader.ICfg.WriteCompleteConfiguration(true));
            Assert.Equal(0, Reader.ICfg.TransferReaderCfgToXmlFile(device));
            Assert.Equal(0, Reader.ICfg.ResetCompleteConfiguration(true));
            Reader.ICfg.GetConfigPara("A.Byte", out by, true);
            Assert.Equal(0, by);
            Assert.Equal(0, Reader.ICfg.TransferXmlFileToReaderCfg(device));
            Assert.Equal(0, Reader.ICfg.ReadCompleteConfiguration(true));
            Reader.ICfg.GetConfigPara("A.Byte", out by, true);
            Assert.Equal(7, by);
        }

        [Fact]
        public void BufferedReadTable_SizeReadDecodeClearInit()
        {
            ((TH_ISO15693)Connect()[M24]).WriteAFI(0x21);
            // Reading before SetSize fails with -126; the table needs a size first.
            Status(-126, Assert.Throws<FeException>(() => Reader.IBrmTable.ReadBuffer(1)));
            Reader.IBrmTable.SetSize(10);
            Assert.Equal(10, Reader.IBrmTable.GetSize());
            // A count of 1 returns a single record, the M24 tag, the first in tags.txt.
            Assert.Equal(0, Reader.IBrmTable.ReadBuffer(1));
            Assert.Equal(1, Reader.IBrmTable.GetLength());
            IBrmTableGroup.BrmTableItem item = Reader.IBrmTable.GetItemByIndex(0);
            Assert.True(item.sectorIDD.isValid && item.sectorIDD.isAfiValid);
            Assert.Equal(M24, item.sectorIDD.GetIDD());
            Assert.Equal(0x21, item.sectorIDD.AFI);
            Assert.Equal("STMicroelectronics", item.sectorIDD.GetISO15693Manufacturer());
            // The data block holds the first four bytes of the M24 memory line in tags.txt.
            Assert.Equal(new byte[] { 0x11, 0x22, 0x33, 0x44 }, item.sectorDB.rxDB);
            Assert.Equal(4, item.sectorDB.dbSize);
            Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), item.sectorTime.GetDate());
            // The time string is 12 characters long, and the record has no valid MAC section.
            Assert.Equal(12, item.sectorTime.GetTime().Length);
            Assert.Equal(1, item.sectorAnt.antNo);
            Assert.False(item.sectorMac.isValid);
            Assert.Equal(0, Reader.IBrmTable.ClearBuffer());
            // The test expects SLIX first after ClearBuffer, so clearing drops the record already
            // read and keeps the rest.
            Reader.IBrmTable.ReadBuffer(255);
            Assert.Equal(SLIX, Reader.IBrmTable.GetItemByIndex(0).sectorIDD.GetIDD());
            Assert.Equal(0, Reader.IBrmTable.InitializeBuffer());
            uint size, start, length;
            Assert.Equal(0, Reader.IBrmTable.GetBufferInfo(out size, out start, out length));
            // 256 is rejected with -106, so 255 is the largest count the call accepts.
            Status(-106, Assert.Throws<FeException>(() => Reader.IBrmTable.ReadBuffer(256)));
        }

        // ---- tasks, firmware, external devices, keys, helpers ----
        [Fact]
        public void AsyncInventoryAndNotificationTasks_CallListeners()
        {
            Reader.IPort.ConnectUSB(0);
            Reader.IHmTable.SetSize(20);
            Listener l = new Listener();
            // Each OnNewTag releases the semaphore once, so every Wait consumes one callback.
            // TagError starts at 1, so the check below proves the callback stored 0.
            Reader.IAsync.StartInventoryTask(1, l, false);
            Assert.True(l.Tags.Wait(5000));
            Assert.Equal(0, l.TagError);
            Assert.Equal(4, Reader.IHmTable.GetLength());
            Assert.Equal(0, Reader.IAsync.Stop());

            Reader.IAsync.StartInventoryTask(100, l, true);   // repeats every 10 s, or at once when triggered
            Assert.True(l.Tags.Wait(5000));
            Reader.IAsync.TriggerInventoryTask();
            Assert.True(l.Tags.Wait(5000));
            // Starting a notification task while the inventory task runs throws
            // TASK_STILL_RUNNING; Stop must come first.
            Status(ErrorCode.TASK_STILL_RUNNING, Assert.Throws<FeException>(() => Reader.IAsync.StartNotificationTask(10005, l, false)));
            Assert.Equal(0, Reader.IAsync.Stop());

            Reader.IBrmTable.SetSize(10);
            Assert.Equal(0, Reader.IAsync.SetKeepAlivePara(true, 1000, 3, 1000));
            // The notification task listens on port 10005, reports that port to the listener and
            // fills the buffered-read table with the four tags.
            Reader.IAsync.StartNotificationTask(10005, l, true);
            Assert.True(l.Notified.Wait(5000));
            Assert.Equal(10005u, l.Port);
            Assert.Equal(4, Reader.IBrmTable.GetLength());
            Reader.IAsync.Stop();
            // This overload, with the extra 0 and "00", throws here.
            Assert.Throws<FeException>(() => Reader.IAsync.StartInventoryTask(1, l, false, 0, "00"));
        }

        [Fact]
        public void FirmwareUpdate_VerifiesAndReportsProgress()
        {
            string fw = Path.Combine(m_dir, "fw.xml");
            // A minimal firmware file: a Version attribute that GetFileInfo exposes, and a
            // 3000-character body.
            File.WriteAllText(fw, "<Firmware Version=\"1.2\">" + new string('A', 3000) + "</Firmware>");
            Listener l = new Listener();
            Assert.Contains("FwUpd", Reader.IFwUpd.GetModuleVersion());
            Assert.Equal(0, Reader.IFwUpd.VerifyFile(fw));
            Assert.Equal("1.2", Reader.IFwUpd.GetFileInfo()["Version"]);
            // Progress callbacks arrive as counter/limit pairs, and standard logging writes
            // FwUpd.log into the given directory.
            Assert.Equal(0, Reader.IFwUpd.StartUpdateSilent(fw, IFwUpdGroup.LOGGING_STANDARD, m_dir, l));
            Assert.NotEmpty(l.FwProgress);
            Assert.True(File.Exists(Path.Combine(m_dir, "FwUpd.log")));
            // A missing file returns non-zero and also reaches the listener as a non-zero error
            // code.
            Assert.NotEqual(0, Reader.IFwUpd.StartUpdateSilent(fw + ".missing", IFwUpdGroup.LOGGING_OFF, m_dir, l));
            Assert.NotEqual(0, l.FwLastError);
        }

        [Fact]
        public void ExternalDevices_PeopleCounterMultiplexerTuner()
        {
            Reader.IPort.ConnectUSB(0);
            // The map is empty until DetectPeopleCounter runs, which then adds a counter under key
            // 1.
            Assert.Empty(Reader.IExtDev.GetPeopleCounterMap());
            Assert.Equal(0, Reader.IExtDev.DetectPeopleCounter());
            GatePeopleCounter counter = Reader.IExtDev.GetPeopleCounterMap()[1];
            Assert.Equal(0, counter.SetCounterValues(1, 2, 3, 4));
            // A fresh lookup in the map returns the counter values set above.
            Assert.Equal(new long[] { 1, 2, 3, 4 }, Reader.IExtDev.GetPeopleCounterMap()[1].GetCounterValues());
            Assert.Equal(0, counter.SetOutputsOn(1, 2, 3));

            Assert.Equal(0, Reader.IExtDev.CreateRootFunctionUnit(1, FunctionUnitBase.TYPE_HF_DYNAMIC_ANTENNA_TUNER));
            // A second root at an occupied address 1 fails with -106, and so does a multiplexer
            // root at address 5.
            Assert.Equal(-106, Reader.IExtDev.CreateRootFunctionUnit(1, FunctionUnitBase.TYPE_HF_MULTIPLEXER));
            Assert.Equal(-106, Reader.IExtDev.CreateRootFunctionUnit(5, FunctionUnitBase.TYPE_HF_MULTIPLEXER));
            HFDynamicAntennaTuner tuner = Assert.IsType<HFDynamicAntennaTuner>(Reader.IExtDev.GetRootFunctionUnit(1));
            // This GetType returns the unit's numeric type, 11 for the tuner, not a System.Type.
            Assert.Equal(11, tuner.GetType());
            Assert.Equal(0, tuner.SetCapacities(10, 20));
            // The first two values are the capacities just set.
            Assert.Equal(new byte[] { 10, 20 }, tuner.GetValues().Take(2));
            Assert.Equal(0, tuner.AddChild(2, FunctionUnitBase.TYPE_HF_MULTIPLEXER));
            HFAntennaMultiplexer mux = Assert.IsType<HFAntennaMultiplexer>(tuner.GetChild(2));
            Assert.Equal(0, mux.SelectChannel(1, 2));
            // Child units are created, fetched and deleted by address under their parent; a
            // destroyed root then looks up as null.
            Assert.Equal(0, tuner.DeleteChild(2));
            Assert.Equal(0, Reader.IExtDev.DestroyRootFunctionUnit(1));
            Assert.Null(Reader.IExtDev.GetRootFunctionUnit(1));
            Assert.Equal(0, Reader.IExtDev.CreateRootFunctionUnit(2, FunctionUnitBase.TYPE_UHF_MULTIPLEXER));
            Assert.IsType<UHFAntennaMultiplexer>(Reader.IExtDev.GetRootFunctionUnit(2));
        }

        [Fact]
        public void KeyManagement_WritesKeysToReader()
        {
            // Without a connection the key write fails with -138 rather than sending anything.
            Status(-138, Assert.Throws<FeException>(() => Reader.IKeyMng.WriteTagAuthentKey_EPC(false, 0, "11223344")));
            Reader.IPort.ConnectUSB(0);
            Assert.Equal(0, Reader.IKeyMng.WriteTagAuthentKey_Mifare(0, 1, "FFFFFFFFFFFF"));
            Assert.Equal(0, Reader.IKeyMng.WriteTagAuthentKey_ISO14443(true, 2, 0, "00112233445566778899AABBCCDDEEFF"));
            uint keyLength;
            // 32 hex digits make a 16-byte key, which the stored command parameter reports as its
            // length.
            Reader.ICmd.GetCommandPara("03 10 21 03 01 00 00", out keyLength);
            Assert.Equal(16u, keyLength);
            // Key index 9 is rejected with -106.
            Status(-106, Assert.Throws<FeException>(() => Reader.IKeyMng.WriteTagAuthentKey_ISO14443(true, 2, 9, "00")));
            Assert.Equal(0, Reader.IKeyMng.WriteTagAuthentKey_UcodeDNA(false, 1, "00112233445566778899AABBCCDDEEFF"));
            Assert.Equal(0, Reader.IKeyMng.WriteTagAuthentKey_EPC(false, 0, "11223344"));
        }

        /// <summary>
        /// One instance serves as inventory, notification, log and firmware listener; the callbacks
        /// the tests do not check are left empty.
        /// </summary>
        private sealed class Listener : IInventoryListener, INotificationListener, ILogListener, IFwUpdListener
        {
            internal readonly SemaphoreSlim Tags = new SemaphoreSlim(0);
            /// <summary>
            /// Unlike the semaphore, this event stays set after its first signal, so only the first
            /// notification is awaited.
            /// </summary>
            internal readonly ManualResetEventSlim Notified = new ManualResetEventSlim();
            internal readonly List<string> Protocol = new List<string>();
            internal readonly List<int[]> FwProgress = new List<int[]>();
            /// <summary>
            /// TagError starts non-zero so that a passing check shows OnNewTag actually ran.
            /// </summary>
            internal int TagError = 1, FwLastError;
            internal uint Port;

            public void OnNewTag(int error, Dictionary<string, TH_Base> tagList) { TagError = error; Tags.Release(); }
            public void OnNewNotification(int error, string remoteIP, uint portNr) { Port = portNr; Notified.Set(); }
            public void OnNewInput(int error, byte input, string remoteIP, uint portNr) { }
            public void OnNewReaderDiagnostic(int error, IInfoGroup.ReaderDiagnostic diagnosticData, string remoteIP, uint portNr) { }
            public void OnNewPeopleCounterEvent(int error, uint c1, uint c2, uint c3, uint c4, string remoteIP, uint portNr, uint busAddress) { }
            /// <summary>
            /// The direction is ignored, so requests and responses go into one list in arrival
            /// order.
            /// </summary>
            public void OnNewReaderProtocol(uint direction, string logText) { Protocol.Add(logText); }
            public void OnNewFwUpdMessage(int msgMode, int errorCode, int progressCounter, int counterLimit, string message)
            {
                // Each message adds a counter/limit pair and overwrites the last error code.
                FwProgress.Add(new[] { progressCounter, counterLimit });
                FwLastError = errorCode;
            }
        }
    }
}
