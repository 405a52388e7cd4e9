// Stand-in for the reader SDK layer LORNEBEX.TagHandler and the tags in the simulated reader's field:
// the base tag handler (UID, type, name, 4-byte block memory that really stores, block locks), ISO 15693 (AFI, DSFID,
// system information, security status), STM M24LR64R (sector password), ST25DV (password), NXP ICODE SLI (EAS) and
// SLIX (numbered passwords), EPC Class 1 Gen 2 (blocks of 2 bytes over the same memory), plus the data holders of SL900A and DESFire. The other handler classes are in LORNEBEX.TagHandlerTree.cs.
using System;
using System.Collections.Generic;

namespace LORNEBEX.TagHandler
{
    public partial class FedmIscTagHandler
    {
        internal FedmIscReader m_reader;
        internal SimTag m_tag;
        internal uint m_type;
        internal uint m_tagDriver;
        internal FedmIsoTableItem m_tabItem;
        private uint m_lastErrorDB;

        internal void Attach(FedmIscReader reader, SimTag tag, uint type, FedmIsoTableItem tabItem)
        {
            m_reader = reader; m_tag = tag; m_type = type; m_tabItem = tabItem;
        }

        /// <summary>Status of a tag command: a negative error when the reader is not connected, else 0.</summary>
        protected int Status() { return m_reader != null && m_reader.Connected ? 0 : SimErr.NOT_CONNECTED; }

        /// <summary>Checks reader, tag and block range of an addressed command.</summary>
        protected int Access(uint first, uint count)
        {
            int status = Status();
            if (status != 0) return status;
            if (m_tag == null || !m_reader.m_rfOn) return SimErr.STATUS_NO_TRANSPONDER;
            if ((ulong)(first + count) * SimTag.BlockSize > (ulong)m_tag.Memory.Length)
            {
                m_lastErrorDB = first;
                return SimErr.STATUS_ADDRESS_ERROR;
            }
            return 0;
        }

        /// <summary>The simulated tag has one password (from the tag file); 0 when it matches, else a nonzero status.</summary>
        protected int PresentTagPassword(string password)
        {
            int status = Access(0, 0);
            if (status != 0) return status;
            return m_tag.Password.Length > 0 && string.Equals(m_tag.Password, password, StringComparison.OrdinalIgnoreCase) ? 0 : SimErr.STATUS_DATA_REJECTED;
        }

        protected int WriteTagPassword(string password)
        {
            int status = Access(0, 0);
            if (status != 0) return status;
            m_tag.Password = password;
            SimField.Save(m_tag);
            return 0;
        }

        public int Init() { return Status(); }
        /// <summary>
        /// This stub always returns 0. The real handler returns the error code from the tag's last
        /// ISO error answer. No command here ever yields an ISO error status.
        /// </summary>
        public byte GetLastISOErrorCode() { return 0; }
        public uint GetLastErrorDBAddress() { return m_lastErrorDB; }
        public uint GetTagHandlerType() { return m_type; }
        public uint GetTagDriverType() { return m_tagDriver; }
        public string GetTagName() { return GetType().Name.Replace("FedmIscTagHandler", "").Replace('_', ' ').Trim(); }
        public string GetUid() { return m_tag == null ? "" : m_tag.Uid; }
        public Dictionary<byte, FedmIscRssiItem> GetRSSI() { return new Dictionary<byte, FedmIscRssiItem>(); }
        public object GetTabItem() { return m_tabItem; }

        public int ReadMultipleBlocks(uint firstDataBlock, uint noOfDataBlocks, out uint blockSize, out byte[] data)
        {
            byte[] securityStatus;
            return ReadMultipleBlocks(firstDataBlock, noOfDataBlocks, out blockSize, out securityStatus, out data);
        }

        public int ReadMultipleBlocks(uint firstDataBlock, uint noOfDataBlocks, out uint blockSize, out byte[] securityStatus, out byte[] data)
        {
            blockSize = SimTag.BlockSize;
            securityStatus = null;
            data = null;
            int status = Access(firstDataBlock, noOfDataBlocks);
            if (status != 0) return status;
            data = new byte[noOfDataBlocks * SimTag.BlockSize];
            Array.Copy(m_tag.Memory, firstDataBlock * SimTag.BlockSize, data, 0, data.Length);
            return SecurityStatus(firstDataBlock, noOfDataBlocks, out securityStatus);
        }

        public int WriteMultipleBlocks(uint firstDataBlock, uint noOfDataBlocks, uint blockSize, byte[] data)
        {
            int status = Access(firstDataBlock, noOfDataBlocks);
            if (status != 0) return status;
            if (blockSize != SimTag.BlockSize || data == null || data.Length < noOfDataBlocks * blockSize) return SimErr.PARAMETER;
            for (uint b = firstDataBlock; b < firstDataBlock + noOfDataBlocks; b++)
                if (m_tag.State.LockedBlocks.Contains(b)) return SimErr.STATUS_DATA_REJECTED;
            Array.Copy(data, 0, m_tag.Memory, firstDataBlock * SimTag.BlockSize, noOfDataBlocks * SimTag.BlockSize);
            SimField.Save(m_tag);
            return 0;
        }
    }

    public partial class FedmIscTagHandler
    {
        /// <summary>Security status per block: 1 = locked, 0 = writable.</summary>
        protected int SecurityStatus(uint firstDataBlock, uint noOfDataBlocks, out byte[] securityStatus)
        {
            int status = Access(firstDataBlock, noOfDataBlocks);
            securityStatus = status == 0 ? new byte[noOfDataBlocks] : null;
            for (uint i = 0; status == 0 && i < noOfDataBlocks; i++)
                securityStatus[i] = (byte)(m_tag.State.LockedBlocks.Contains(firstDataBlock + i) ? 1 : 0);
            return status;
        }

        /// <summary>Runs a change of the tag state unless the part is locked (then the tag rejects it).</summary>
        internal int Change(bool locked, Action<SimTagState> change)
        {
            int status = Access(0, 0);
            if (status != 0) return status;
            if (locked) return SimErr.STATUS_DATA_REJECTED;
            change(m_tag.State);
            return 0;
        }

        internal SimTagState State { get { return m_tag == null ? new SimTagState() : m_tag.State; } }
    }

    public partial class FedmIscTagHandler_ISO15693
    {
        public int WriteAFI(byte afi) { return Change(State.AfiLocked, t => t.AFI = afi); }
        public int LockAFI() { return Change(State.AfiLocked, t => t.AfiLocked = true); }
        public int WriteDSFID(byte dsfid) { return Change(State.DsfidLocked, t => t.DSFID = dsfid); }
        public int LockDSFID() { return Change(State.DsfidLocked, t => t.DsfidLocked = true); }

        public int LockMultipleBlocks(uint firstDataBlock, uint noOfDataBlocks)
        {
            int status = Access(firstDataBlock, noOfDataBlocks);
            for (uint b = firstDataBlock; status == 0 && b < firstDataBlock + noOfDataBlocks; b++) m_tag.State.LockedBlocks.Add(b);
            return status;
        }

        /// <summary>UID, AFI, memory size in bytes and IC reference (0); also kept in the host-mode table item.</summary>
        public int GetSystemInformation(out string uid, out byte afi, out uint memSize, out byte icRef)
        {
            int status = Access(0, 0);
            uid = status == 0 ? m_tag.Uid : "";
            afi = status == 0 ? m_tag.State.AFI : (byte)0;
            memSize = status == 0 ? (uint)m_tag.Memory.Length : 0;
            // The IC reference is fixed at 0 in this stub. Under ISO 15693, Get System Information
            // returns the IC reference byte that the tag itself reports.
            icRef = 0;
            if (status == 0 && m_tabItem != null)
            {
                m_tabItem.isSysInfo = m_tabItem.isAFI = true;
                m_tabItem.AFI = afi; m_tabItem.DsfID = m_tag.State.DSFID; m_tabItem.memSize = memSize;
            }
            return status;
        }

        /// <summary>Manufacturer from the UID's manufacturer byte (second byte).</summary>
        public string GetManufacturerName()
        {
            return m_tag == null ? "" : NORTAVIO.Core.Misc_MC.GetISO15693Manufacturer(Convert.ToUInt32(m_tag.Uid.Substring(2, 2), 16));
        }

        public int GetMultipleBlockSecurityStatus(uint firstDataBlock, uint noOfDataBlocks, out byte[] securityStatus)
        {
            return SecurityStatus(firstDataBlock, noOfDataBlocks, out securityStatus);
        }
    }

    public partial class FedmIscTagHandler_ISO15693_STM_M24LR64R
    {
        /// <summary>0 when the password is the tag's sector password, else a nonzero status.</summary>
        public int PresentSectorPassword(byte passwordNumber, string password) { return PresentTagPassword(password); }
        public int WriteSectorPassword(byte passwordNumber, string password) { return WriteTagPassword(password); }
    }

    public partial class FedmIscTagHandler_ISO15693_STM_ST25DVxxK
    {
        public int PresentPassword(byte passwordNumber, string password) { return PresentTagPassword(password); }
        public int WritePassword(byte passwordNumber, string password) { return WriteTagPassword(password); }
    }

    public partial class FedmIscTagHandler_ISO15693_NXP_ICODE_SLI
    {
        public int SetEAS() { return Change(State.EasLocked, t => t.Eas = true); }
        public int ResetEAS() { return Change(State.EasLocked, t => t.Eas = false); }
        public int LockEAS() { return Change(false, t => t.EasLocked = true); }
        /// <summary>Only a tag with its EAS bit set answers the alarm.</summary>
        public int EASAlarm() { int status = Access(0, 0); return status == 0 && !m_tag.State.Eas ? SimErr.STATUS_NO_TRANSPONDER : status; }
    }

    public partial class FedmIscTagHandler_ISO15693_NXP_ICODE_SLIX
    {
        /// <summary>Presents password number id: 0 when it is the stored one (the tag file's password until one is written).</summary>
        public int SetPassword(byte id, string password)
        {
            string stored;
            int status = Access(0, 0);
            if (status != 0) return status;
            if (!m_tag.State.Passwords.TryGetValue(id, out stored)) stored = m_tag.Password;
            return string.Equals(stored, password, StringComparison.OrdinalIgnoreCase) ? 0 : SimErr.STATUS_DATA_REJECTED;
        }
        public int WritePassword(byte id, string password) { return Change(State.LockedPasswords.Contains(id), t => t.Passwords[id] = password); }
        public int LockPassword(byte id) { return Change(false, t => t.LockedPasswords.Add(id)); }
    }

    public partial class FedmIscTagHandler_EPC_Class1_Gen2
    {
        private int WordAccess(uint first, uint count)
        {
            int status = Access(0, 0);
            return status == 0 && (ulong)(first + count) * 2 > (ulong)m_tag.Memory.Length ? SimErr.STATUS_ADDRESS_ERROR : status;
        }

        /// <summary>Blocks are 2-byte words of the tag memory (every bank maps to it).</summary>
        public int ReadMultipleBlocks(uint bank, uint firstDataBlock, uint noOfDataBlocks, string password, out byte[] data)
        {
            // The bank and password arguments are ignored here. Blocks are checked only against
            // the total memory size. An EPC Class 1 Gen2 tag has separate Reserved, EPC, TID and
            // User banks, and the tag itself enforces access and lock rules on them.
            int status = WordAccess(firstDataBlock, noOfDataBlocks);
            data = new byte[status == 0 ? noOfDataBlocks * 2 : 0];
            if (status == 0) Array.Copy(m_tag.Memory, firstDataBlock * 2, data, 0, data.Length);
            return status;
        }

        /// <summary>
        /// Writes ignore the bank, the password and any block locks set through the ISO 15693
        /// calls. Every bank writes into the same byte array, which is then saved to the tag file.
        /// </summary>
        public int WriteMultipleBlocks(uint bank, uint firstDataBlock, uint noOfDataBlocks, string password, byte[] data)
        {
            int status = WordAccess(firstDataBlock, noOfDataBlocks);
            if (status != 0) return status;
            if (data == null || data.Length < noOfDataBlocks * 2) return SimErr.PARAMETER;
            Array.Copy(data, 0, m_tag.Memory, firstDataBlock * 2, noOfDataBlocks * 2);
            SimField.Save(m_tag);
            return 0;
        }
    }

    public partial class NortavioIscTagHandler_ISO14443_4_MIFARE_DESFire
    {
        public FedmIscTagHandler_ISO14443_4_MIFARE_DESFire_SoftCrypto ISoftCrypto { get; } = new FedmIscTagHandler_ISO14443_4_MIFARE_DESFire_SoftCrypto();
        public FedmIscTagHandler_ISO14443_4_MIFARE_DESFire_FlexSoftCrypto IFlexSoftCrypto { get; } = new FedmIscTagHandler_ISO14443_4_MIFARE_DESFire_FlexSoftCrypto();
        public FedmIscTagHandler_ISO14443_4_MIFARE_DESFire_SamCrypto ISamCrypto { get; } = new FedmIscTagHandler_ISO14443_4_MIFARE_DESFire_SamCrypto();
    }

    public partial class NortavioIscTagHandler_EPC_Class1_Gen2_IDS_SL900A
    {
        public class LOG_MODE { public bool batteryCheck, externalSensor1, externalSensor2, storageRule, temperatureSensor; public byte logginForm; }
        public class LOG_INTERVAL { public uint logInterval; }
        public class LIMITS { public int extremeLowerLimit, extremeUpperLimit, lowerLimit, upperLimit; }
        public class START_TIME { public byte year, month, day, hour, minute, second; }
        public class DELAY_TIME { public bool delayMode_External, timer; public uint delayTime; }
        public class APP_DATA { public byte brokenWordPointer; public uint noOfWordsForAppData; }
        public class SFE_PARAMETERS { public bool autoRangePreset; public byte rang, seti, sext1, sext2, verifySensorID; }
        public class CALIBRATION { public byte ad1, ad2, adf, coars1, coars2, df, irLev, offInt, refTc, ringCall, selp12, selp22; public bool gndSwitch, swExtEn; }
        public class SHELF_LIFE_0 { public byte activationEnergy, maximalTemperature, minimalTemperature, normalTemperature; }
        public class SHELF_LIFE_1 { public int SLinit, Tinit; public bool enableAlgorithm, enableNegativeShelfLife; public byte sensorID, skipLog; }
        public class LIMITS_COUNTER { public byte extremeLowerLimitsCounter, extremeUpperLimitsCounter, lowerLimitsCounter, upperLimitsCounter; }
        public class SYSTEM_STATUS { public bool active; public uint measurementAddressPointer, noOfMeasurements; public byte noOfMemoryReplacements; }

        public LOG_MODE m_logMode = new LOG_MODE();
        public LOG_INTERVAL m_logInterval = new LOG_INTERVAL();
        public LIMITS m_logLimits = new LIMITS();
        public START_TIME m_startTime = new START_TIME();
        public DELAY_TIME m_delayTime = new DELAY_TIME();
        public APP_DATA m_appData = new APP_DATA();
        public SFE_PARAMETERS m_sfeData = new SFE_PARAMETERS();
        public CALIBRATION m_calData = new CALIBRATION();
        public SHELF_LIFE_0 m_SF0 = new SHELF_LIFE_0();
        public SHELF_LIFE_1 m_SF1 = new SHELF_LIFE_1();
        public LIMITS_COUNTER m_limitsCounter = new LIMITS_COUNTER();
        public SYSTEM_STATUS m_systemStatus = new SYSTEM_STATUS();
        public byte[] m_payload = new byte[0];
        public byte m_batteryLevel, m_batteryType, m_rangeOrLimit, m_statusFlags;
        public uint m_sensorValue, m_currentShelfLife;
        public bool m_error;

        /// <summary>
        /// Each SL900A setter here only stores its arguments in the fields above and returns the
        /// connection status. It ignores the password and needs no tag in the field. The real
        /// SL900A commands are sent to the tag, which checks the password.
        /// </summary>
        public int SetLogMode(string password, LOG_MODE logMode, LOG_INTERVAL logInterval) { m_logMode = logMode; m_logInterval = logInterval; return Status(); }
        public int SetLogLimits(string password, LIMITS limits) { m_logLimits = limits; return Status(); }
        public int StartLog(string password, START_TIME startTime) { m_startTime = startTime; return Status(); }
        public int Initialize(string password, DELAY_TIME delayTime, APP_DATA appData) { m_delayTime = delayTime; m_appData = appData; return Status(); }
        public int SetSFEData(string password, SFE_PARAMETERS sfeData) { m_sfeData = sfeData; return Status(); }
        public int SetCalibrationData(string password, CALIBRATION calData) { m_calData = calData; return Status(); }
        public int SetShelfLife(string password, SHELF_LIFE_0 sf0, SHELF_LIFE_1 sf1) { m_SF0 = sf0; m_SF1 = sf1; return Status(); }
    }
}
