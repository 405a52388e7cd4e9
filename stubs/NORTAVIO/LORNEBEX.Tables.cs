// Stand-in for the reader SDK layer LORNEBEX: table items of the simulated reader (host-mode table filled by the
// inventory from the simulated tags; buffered-read table) and RSSI items.
using System;
using System.Collections.Generic;

namespace LORNEBEX
{
    public class FedmTableItem
    {
        internal const long PARA_IS_SELECTED = 0x80000002L;
        internal const long PARA_RX_DB = 0x04000001L;
        internal byte[] m_rxDB = new byte[0];   // data blocks read with the item (4-byte blocks)

        /// <summary>Data blocks first .. first+count-1 of the item's received data.</summary>
        public void GetData(long paraId, int first, int count, out byte[] data)
        {
            data = new byte[0];
            if (paraId != PARA_RX_DB || first < 0 || (first + count) * 4 > m_rxDB.Length) return;
            data = new byte[count * 4];
            Array.Copy(m_rxDB, first * 4, data, 0, data.Length);
        }

        public void SetData(long paraId, bool value)
        {
            if (paraId == PARA_IS_SELECTED && this is FedmIsoTableItem) ((FedmIsoTableItem)this).isSelected = value;
        }
    }

    public class FedmIsoTableItem : FedmTableItem
    {
        public byte AFI, CID, DRI, DSI, DsfID, FSCI, FWI, ICRef;
        public byte IDDT, NAD, blockSize, chipID, optInfo, protoInfo, trInfo, transponderType;
        public byte[] class1Gen2PC = new byte[0], class1Gen2XPC_W1 = new byte[0], rxDB_EpcBank = new byte[0], rxDB_TidBank = new byte[0], rxPubData = new byte[0], securityStatus = new byte[0], txDB_EpcBank = new byte[0], txDB_ResBank = new byte[0];
        public byte[] rxDB_ResBank = new byte[0], txDB_TidBank = new byte[0], txPubData = new byte[0], uid = new byte[0];
        public bool isAFI, isBlockSizeSet, isISO14443_4Info, isRSSI, isSelected, isSysInfo, isUid;
        public long memSize;

        public string GetISO15693Manufacturer() { return uid.Length > 1 ? NORTAVIO.Core.Misc_MC.GetISO15693Manufacturer(uid[1]) : ""; }
        /// <summary>
        /// Fixed empty string in this stub, whatever uid holds; a real library looks the
        /// manufacturer up from the tag's identifier. The EPC Class 1 Gen 2 getters below likewise
        /// give only zero or empty.
        /// </summary>
        public string GetISO14443AManufacturer() { return ""; }
        public uint GetEpcC1G2MaskDesignerID() { return 0; }
        public string GetEpcC1G2MaskDesignerName() { return ""; }
        public uint GetEpcC1G2TagModelNumber() { return 0; }
        /// <summary>
        /// Always a new, empty dictionary here, even when isRSSI is set, so callers see no
        /// per-antenna readings; a real library returns the readings received with the tag.
        /// </summary>
        public Dictionary<byte, FedmIscRssiItem> GetRSSI() { return new Dictionary<byte, FedmIscRssiItem>(); }
    }

    public class FedmBrmTableItem : FedmTableItem
    {
        public byte AFI, DsfID, IDDT, antennaNumber, avgRSSI, blockSize, direction, input;
        public byte maxRSSI, state, transponderType;
        public long blockCount;
        public byte[] class1Gen2PC = new byte[0], class1Gen2XPC_W1 = new byte[0], macAddr = new byte[0], uid = new byte[0];
        public bool isAFI, isAntNr, isDB, isDate, isDirection, isInput, isMacAddr, isRSSI;
        public bool isTagStatistic, isTimer, isUid;
        public ushort tagCount;
        public ReaderTime readerTime = new ReaderTime();

        public class ReaderTime { public int Century, Year, Month, Day, Hour, Minute, MilliSecond, Timezone; }

        public string GetISO15693Manufacturer() { return uid.Length > 1 ? NORTAVIO.Core.Misc_MC.GetISO15693Manufacturer(uid[1]) : ""; }
        public uint GetEpcC1G2MaskDesignerID() { return 0; }
        public string GetEpcC1G2MaskDesignerName() { return ""; }
        public uint GetEpcC1G2TagModelNumber() { return 0; }
        /// <summary>
        /// Always empty here too, whatever isRSSI or antennaNumber hold, unlike a real library,
        /// which returns the readings received with the item.
        /// </summary>
        public Dictionary<byte, FedmIscRssiItem> GetRSSI() { return new Dictionary<byte, FedmIscRssiItem>(); }
    }

    public class FedmIscRssiItem
    {
        public byte antennaNumber, antennaStatus, RSSI;
        public ushort phaseAngle;
    }
}
