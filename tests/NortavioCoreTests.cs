/*
 * Drives a reader module against a simulated reader in the order the class summary gives. The
 * constructor writes a two-tag field file to a temporary path and points NORTAVIO_SIM_TAGS at it.
 * Each test then connects over USB or TCP and works through the module's port, info, command, tag
 * and configuration groups. Success is checked as a zero status, and the disconnected case as an
 * FeException. Dispose undoes the setup, and xUnit builds a new instance for each test, so every
 * test starts from its own freshly written field file.
 */
using System;
using System.IO;
using System.Linq;
using NORTAVIO.Core;
using NORTAVIO.Core.TagHandler;
using Xunit;

namespace Lettore_NFC.Tests
{
    /// <summary>
    /// NORTAVIO.Core's ReaderModule driven the way Lettore_NFC drives it (connect, reader info, RF reset + inventory,
    /// sector password, block read/write, reader configuration, reboot), against the simulated reader of stubs/NORTAVIO
    /// with two tags in the field (a temporary tag file named by NORTAVIO_SIM_TAGS).
    /// </summary>
    public class NortavioCoreTests : IDisposable
    {
        /// <summary>
        /// The two UIDs are the keys Inventory returns for the simulated tags. POWER is the
        /// configuration path that Configuration_RfReset_Reboot writes and then reads back from a
        /// second connection.
        /// </summary>
        private const string M24 = "E00208AB12345601", ST25 = "E00224CD98765402", POWER = "AirInterface.Antenna.HF.No1.OutputPower";
        /// <summary>
        /// GetTempFileName already creates an empty file; the constructor overwrites it with the
        /// field and Dispose deletes it.
        /// </summary>
        private readonly string m_tagFile = Path.GetTempFileName();
        /// <summary>
        /// There is one module per test instance, disposed in Dispose. A test that needs a second
        /// connection creates and disposes its own.
        /// </summary>
        private readonly ReaderModule Reader = new ReaderModule();

        public NortavioCoreTests()
        {
            // Each line after the comment line describes one tag in semicolon-separated fields.
            // The M24 line carries 12345678 as its third field, the password PresentSectorPassword
            // accepts below; the ST25 leaves that field empty. Block writes are saved back into
            // this file, which the inventory test reads.
            File.WriteAllLines(m_tagFile, new[] { "# test field", M24 + ";E00202C0;12345678;zeros:256", ST25 + ";E0022400;;zeros:256" });
            // The variable is process-wide and must be set before any connect so the simulator
            // picks up this file; Dispose clears it again.
            Environment.SetEnvironmentVariable("NORTAVIO_SIM_TAGS", m_tagFile);
            Reader.IHmTable.SetSize(50);
        }

        public void Dispose()
        {
            Reader.Dispose();
            // Clearing the variable after the module is gone keeps a later test from pointing the
            // simulator at a file that is about to be deleted.
            Environment.SetEnvironmentVariable("NORTAVIO_SIM_TAGS", null);
            File.Delete(m_tagFile);
        }

        [Fact]
        public void ConnectUsbAndTcp_ReadsReaderInfo()
        {
            // The test passes 0 here and the real device ID further down. Only id + 1, a device
            // that does not exist, is expected to fail.
            Reader.IPort.ConnectUSB(0);
            Assert.True(Reader.IPort.IsConnected());
            IInfoGroup.ReaderInfo info = Reader.IInfo.GetReaderInfo();
            uint id = info.GetDeviceID();
            Assert.True(Reader.IInfo.ReadReaderInfo().rfcFw.isValid);
            // The text report must contain the numeric ID, so GetReport and GetDeviceID have to
            // agree.
            Assert.Contains(id.ToString(), info.GetReport());

            Reader.IPort.DisConnect();
            Assert.False(Reader.IPort.IsConnected());
            Assert.Throws<FeException>(() => Reader.IPort.ConnectUSB(id + 1));
            Reader.IPort.ConnectUSB(id);
            Assert.Equal(id, Reader.IInfo.GetReaderInfo().GetDeviceID());

            Reader.IPort.DisConnect();
            // After the USB link is dropped, the same simulator answers over TCP on port 10001.
            Reader.IPort.ConnectTCP("127.0.0.1", 10001);
            Assert.True(Reader.IPort.IsConnected());
        }

        [Fact]
        public void Inventory_IdentifiesTags_PasswordAndBlocks()
        {
            Reader.IPort.ConnectUSB(0);
            Reader.ICmd.SendProtocol(0x69);
            // Inventory returns a dictionary from UID to tag handler. Key order is not relied on,
            // so the keys are sorted before they are compared.
            var tags = Reader.ITag.Inventory(true, 0, 1);
            Assert.Equal(new[] { M24, ST25 }, tags.Keys.OrderBy(k => k));
            // Each UID gets its own handler class. Assert.IsType also returns the M24 handler
            // typed, so its sector-password method can be called.
            var m24 = Assert.IsType<TH_ISO15693_STM_M24LR64R>(tags[M24]);
            Assert.IsType<TH_ISO15693_STM_ST25DVxxK>(tags[ST25]);
            Assert.Equal(Misc_MC.GetISO15693Manufacturer(0x02), m24.GetManufacturerName());

            // Zero is success. The M24's stored password opens sector 1, and any other password
            // gives a nonzero status.
            Assert.Equal(0u, m24.PresentSectorPassword(1, "12345678"));
            Assert.NotEqual(0u, m24.PresentSectorPassword(1, "87654321"));

            byte[] written = { 1, 2, 3, 4, 5, 6, 7, 8 };
            TH_Base st25 = tags[ST25];
            // The eight bytes are written as two blocks of four starting at block 0x21. The
            // read-back below confirms this with blockSize 4 and one security byte per block.
            Assert.Equal(0u, st25.WriteMultipleBlocks(0x21, 2, 4, written));
            Assert.Equal(0u, m24.WriteMultipleBlocks(0x10, 1, 4, new byte[] { 9, 9, 9, 9 }));

            uint blockSize;
            byte[] security, data;
            Assert.Equal(0u, st25.ReadMultipleBlocks(0x21, 2, out blockSize, out security, out data));
            Assert.Equal(written, data);
            Assert.Equal(4u, blockSize);
            Assert.Equal(2, security.Length);
            // a new inventory reads the memory saved into the tag file
            Reader.ITag.Inventory(true, 0, 1)[M24].ReadMultipleBlocks(0x10, 1, out blockSize, out data);
            Assert.Equal(new byte[] { 9, 9, 9, 9 }, data);
            // The ST25 data is stored in the tag file as hex text, so bytes 1..8 appear as
            // 0102030405060708.
            Assert.Contains("0102030405060708", File.ReadAllText(m_tagFile));
            // beyond the tag's memory: a reader status, not data
            Assert.NotEqual(0u, st25.ReadMultipleBlocks(256, 1, out blockSize, out data));
        }

        [Fact]
        public void Configuration_RfReset_Reboot()
        {
            Reader.IPort.ConnectUSB(0);
            byte power = 27;
            Assert.Equal(0, Reader.ICfg.ReadCompleteConfiguration(true));
            Assert.Equal(0, Reader.ICfg.SetConfigPara(POWER, power, true));
            Assert.Equal(0, Reader.ICfg.ApplyConfiguration(true));

            // the device keeps it: another connection reads it back
            ReaderModule other = new ReaderModule();
            other.IPort.ConnectTCP("localhost", 10001);
            Assert.Equal(0, other.ICfg.ReadCompleteConfiguration(true));
            byte read;
            other.ICfg.GetConfigPara(POWER, out read, true);
            Assert.Equal(power, read);
            // This second module is disposed here, because the class's Dispose only releases
            // Reader.
            other.Dispose();

            // While connected, RfReset and Reboot return 0. Without a connection they throw, as
            // the next test shows.
            Assert.Equal(0, Reader.RfReset());
            Assert.Equal(0, Reader.Reboot());
        }

        [Fact]
        public void NotConnected_GivesFeExceptionWithErrorText()
        {
            // With no connection, Inventory throws instead of returning a status. The code is
            // negative and the message is exactly the library's text for that code.
            FeException ex = Assert.Throws<FeException>(() => Reader.ITag.Inventory(true, 0, 1));
            Assert.True(ex.ErrorCode < 0);
            Assert.Equal(Misc_MC.GetErrorText(ex.ErrorCode), ex.Message);
            Assert.NotEmpty(ex.Message);

            ex = Assert.Throws<FeException>(() => Reader.ICmd.SendProtocol(0x69));
            Assert.Equal(Misc_MC.GetErrorText(ex.ErrorCode), ex.Message);
            Assert.Throws<FeException>(() => Reader.RfReset());

            Reader.IPort.ConnectUSB(0);
            // The handler is taken while connected and then the link is dropped. The read below
            // therefore shows that an existing handler also throws a negative-code FeException
            // once the module is disconnected.
            TH_Base tag = Reader.ITag.Inventory(true, 0, 1)[ST25];
            Reader.IPort.DisConnect();
            uint blockSize;
            byte[] data;
            ex = Assert.Throws<FeException>(() => tag.ReadMultipleBlocks(0, 1, out blockSize, out data));
            Assert.True(ex.ErrorCode < 0);
            Assert.Equal(Misc_MC.GetErrorText(ex.ErrorCode), ex.Message);
        }
    }
}
