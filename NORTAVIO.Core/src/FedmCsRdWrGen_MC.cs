/*
 * Exposes a tag reader's buffered-read table, command and configuration parameters, external
 * devices and firmware update as separate group objects, each forwarding to one shared
 * LORNEBEX.FedmIscReader. Buffer commands check the parent module's port, store request values as
 * named parameters through the parent's ICmd, then send a one-byte command code; negative results
 * become FeException. Each table item is copied into a BrmTableItem made of sectors, each carrying
 * its own isValid flag from the library item. Configuration and device methods convert library
 * exceptions into FeException, and the external-device group keeps its own maps of people counters
 * and per-antenna root function units. Firmware update messages reach a listener only while a
 * StartUpdateSilent call is running.
 */
using System;
using System.Collections.Generic;


namespace NORTAVIO.Core
{
    /// <summary>
    /// Gives access to the reader's buffered-read table, always addressed as table 1 here, and to
    /// the buffer commands 0x22, 0x31, 0x32 and 0x33. The size, length and item methods talk only
    /// to the library object and need no connection; the buffer commands go through the parent's
    /// IPort and ICmd and throw FeException -138 when the port is not connected.
    /// </summary>
    public sealed class IBrmTableGroup
    {
        // Attributes
        private ReaderModule m_Parent = null;
        private LORNEBEX.FedmIscReader m_Reader = null;

        internal IBrmTableGroup(ReaderModule parent, LORNEBEX.FedmIscReader reader)
        {
            this.m_Parent = parent;
            this.m_Reader = reader;
        }

        // Buffered Read Mode methods
        public int SetSize(uint newSize)
        {
            // The library call's outcome is not passed on; this method returns 0 whenever the call
            // does not throw.
            m_Reader.SetTableSize(1, (int)newSize);
            return 0;
        }

        public int SetSize(uint newSize, uint newRxDB_BlockCount, uint newRxDB_BlockSize)
        {
            // Sets the item count of table 1 together with the receive-data block count and block
            // size per item; the two trailing zeros are passed as they stand, and again 0 is
            // returned whenever nothing throws.
            m_Reader.SetTableSize(1, (int)newSize, (int)newRxDB_BlockCount, (int)newRxDB_BlockSize, 0, 0);
            return 0;
        }

        public int GetSize()
        {
            return m_Reader.GetTableSize(1);
        }

        /// <summary>
        /// The count must fit in one byte: 255 is accepted, while 256 throws FeException -106
        /// before any parameter is written or anything is sent. SendProtocol takes no data of its
        /// own, so the count has to be stored as a named parameter before the send; reversing the
        /// two calls would send whatever value was stored earlier.
        /// </summary>
        public int ReadBuffer(uint dataSets)
        {
            // The connection check runs first, so a disconnected port throws -138 even when
            // dataSets is also out of range.
            if (!this.m_Parent.IPort.IsConnected())
            {
                throw new FeException(ErrorCode.GetErrorText(-138), -138);
            }

            if (dataSets > 0xff)
            {
                throw new FeException(ErrorCode.GetErrorText(-106), -106);
            }

            this.m_Parent.ICmd.SetCommandPara("03 10 18 00 02 00 00", dataSets);
            // ICmd.SendProtocol throws on a negative status, so callers receive either 0 or a
            // positive reader status and must still check for non-zero.
            return this.m_Parent.ICmd.SendProtocol(0x22);
        }

        public int ClearBuffer()
        {
            if (!this.m_Parent.IPort.IsConnected())
            {
                throw new FeException(ErrorCode.GetErrorText(-138), -138);
            }

            // Sends command 0x32 with no parameters after the same connection check; a negative
            // status becomes an FeException.
            return this.m_Parent.ICmd.SendProtocol(0x32);
        }

        public int InitializeBuffer()
        {
            if (!this.m_Parent.IPort.IsConnected())
            {
                throw new FeException(ErrorCode.GetErrorText(-138), -138);
            }

            // Sends command 0x33 with no parameters after the same connection check; a negative
            // status becomes an FeException.
            return this.m_Parent.ICmd.SendProtocol(0x33);
        }

        public int GetBufferInfo(out uint tableSize, out uint tableStart, out uint tableLength)
        {
            // The out values are zeroed first because they are filled only when command 0x31
            // returns 0; a positive reader status returns with all three still 0.
            tableSize = 0;
            tableStart = 0;
            tableLength = 0;

            if (!this.m_Parent.IPort.IsConnected())
            {
                throw new FeException(ErrorCode.GetErrorText(-138), -138);
            }

            int retVal = this.m_Parent.ICmd.SendProtocol(0x31);

            if (retVal == 0)
            {
                // The return codes of these three parameter reads are not checked; only the status
                // of the command itself is returned.
                this.m_Parent.ICmd.GetCommandPara("03 10 03 04 02 00 00", out tableSize);
                this.m_Parent.ICmd.GetCommandPara("03 10 03 06 02 00 00", out tableStart);
                this.m_Parent.ICmd.GetCommandPara("03 10 03 08 02 00 00", out tableLength);
            }

            return retVal;
        }

        public int GetLength()
        {
            // Asks the library for the length of table 1 without any connection check or command,
            // unlike GetBufferInfo, which asks the reader.
            return m_Reader.GetTableLength(1);
        }

        public BrmTableItem GetItemByIndex(uint index)
        {
            // The index is cast to int and the library item is cast to FedmBrmTableItem, which
            // throws InvalidCastException if the library returns another item type. Every call
            // builds a new BrmTableItem, so two calls with the same index give separate objects.
            LORNEBEX.FedmBrmTableItem tabItem = (LORNEBEX.FedmBrmTableItem)m_Reader.GetTableItem((int)index, 1);
            BrmTableItem item = new BrmTableItem(m_Reader, tabItem);

            return item;
        }

        // Nested Class
        public sealed class BrmTableItem
        {
            // Attributes
            public IDDSector sectorIDD;
            public DBSector sectorDB;
            public TimeSector sectorTime;
            public AntSector sectorAnt;
            public InputSector sectorInput;
            public DirSector sectorDir;
            public RssiSector sectorRssi;
            public MacSector sectorMac;


            /// <summary>
            /// Builds every sector from the same library item at once. Most sectors copy their
            /// values here and do not see later changes to the library item; RssiSector and the
            /// getters of IDDSector keep a reference and query the library item each time they are
            /// called.
            /// </summary>
            internal BrmTableItem(LORNEBEX.FedmIscReader reader, LORNEBEX.FedmBrmTableItem tabItem)
            {
                this.sectorIDD = new IBrmTableGroup.BrmTableItem.IDDSector(tabItem);
                this.sectorDB = new IBrmTableGroup.BrmTableItem.DBSector(tabItem);
                this.sectorTime = new IBrmTableGroup.BrmTableItem.TimeSector(tabItem);
                this.sectorAnt = new IBrmTableGroup.BrmTableItem.AntSector(tabItem);
                this.sectorInput = new IBrmTableGroup.BrmTableItem.InputSector(tabItem);
                this.sectorDir = new IBrmTableGroup.BrmTableItem.DirSector(tabItem);
                this.sectorRssi = new IBrmTableGroup.BrmTableItem.RssiSector(tabItem);
                this.sectorMac = new IBrmTableGroup.BrmTableItem.MacSector(tabItem);
            }

            public class IDDSector
            {
                // Attributes
                public bool isValid = false;
                public bool isAfiValid = false;
                public byte trType = 0;
                public byte[] IDD = null;
                public byte IDDT;
                public byte[] class1Gen2PC = null;
                public byte[] class1Gen2XPC_W1 = null;
                public byte AFI = 0;
                public byte DsfID = 0;
                private byte[] rxDB_TidBank = null;

                private LORNEBEX.FedmBrmTableItem m_TabItem = null;


                internal IDDSector(LORNEBEX.FedmBrmTableItem tabItem)
                {
                    // The reference is kept for the manufacturer and mask-designer getters below,
                    // which read from the library item and not from the copied fields.
                    this.m_TabItem = tabItem;

                    // Apart from the two flags, fields keep their defaults (0 or null) unless the
                    // matching flag is set: identifier fields need isUid, AFI and DsfID need
                    // isAFI.
                    this.isValid = tabItem.isUid;
                    this.isAfiValid = tabItem.isAFI;

                    if (this.isValid == true)
                    {
                        this.trType = tabItem.transponderType;
                        this.IDDT = tabItem.IDDT;

                        // IDD is a copy of the library's uid array, so changing it does not touch
                        // the library item.
                        this.IDD = new byte[tabItem.uid.Length];
                        System.Array.Copy(tabItem.uid, 0, this.IDD, 0, tabItem.uid.Length);

                        // The two PC arrays are copied only for transponder types 0x84 and 0x09;
                        // for any other type class1Gen2PC and class1Gen2XPC_W1 stay null.
                        if ((this.trType == 0x84) || (this.trType == 0x09))
                        {
                            class1Gen2PC = new byte[tabItem.class1Gen2PC.Length];
                            System.Array.Copy(tabItem.class1Gen2PC, 0, this.class1Gen2PC, 0, tabItem.class1Gen2PC.Length);

                            class1Gen2XPC_W1 = new byte[tabItem.class1Gen2XPC_W1.Length];
                            System.Array.Copy(tabItem.class1Gen2XPC_W1, 0, this.class1Gen2XPC_W1, 0, tabItem.class1Gen2XPC_W1.Length);

                            if (this.IDDT == 2)
                            {
                                // The top five bits of the first PC byte, times two, give a byte
                                // offset into IDD. Example: class1Gen2PC[0] = 0x30; 0x30 & 0xF8 =
                                // 0x30, shifted right by 3 gives 6, times 2 gives offset 12.
                                int offsetTidBank = ((class1Gen2PC[0] & 0xF8) >> 3 ) * 2;

                                // Both checks must hold for four bytes to be taken: with an IDD
                                // length of 16, offset 12 passes (4 bytes left) but offset 14
                                // fails (2 left), and rxDB_TidBank then stays null.
                                if ((offsetTidBank < IDD.Length) && ((IDD.Length - offsetTidBank) >= 4))
                                {
                                    // The four bytes are stored with each pair swapped: IDD bytes
                                    // A B C D at the offset become B A D C.
                                    rxDB_TidBank = new byte[4];
                                    rxDB_TidBank[1] = IDD[offsetTidBank];
                                    rxDB_TidBank[0] = IDD[offsetTidBank+1];
                                    rxDB_TidBank[3] = IDD[offsetTidBank+2];
                                    rxDB_TidBank[2] = IDD[offsetTidBank+3];
                                }
                            }
                        }
                    }

                    if (this.isAfiValid == true)
                    {
                        this.AFI = tabItem.AFI;
                        this.DsfID = tabItem.DsfID;
                    }
                }

                public string GetIDD()
                {
                    // IDD is null whenever isValid is false, and that null is passed straight to
                    // HexConvert.
                    return Utility.HexConvert.ByteArrayToHexString(IDD);
                }

                public string GetISO15693Manufacturer()
                {
                    return m_TabItem.GetISO15693Manufacturer();
                }

                public uint GetEpcC1G2TagModelNumber()
                {
                    return m_TabItem.GetEpcC1G2TagModelNumber();
                }

                public uint GetEpcC1G2MaskDesignerID()
                {
                    return m_TabItem.GetEpcC1G2MaskDesignerID();
                }

                public string GetEpcC1G2MaskDesignerName()
                {
                    return m_TabItem.GetEpcC1G2MaskDesignerName();
                }

                public bool IsExtendedPC_W1()
                {
                    // Reads bit 0x02 of the first PC byte, e.g. 0x32 gives true and 0x30 false.
                    // Call this only on items with isValid set and transponder type 0x84 or 0x09,
                    // since class1Gen2PC is null otherwise.
                    if ((class1Gen2PC[0] & 0x02) > 0)
                    {
                        return true;
                    }

                    return false;
                }
            }

            public class DBSector
            {
                // Attributes
                public bool isValid = false;
                public byte[] rxDB = null;
                public long dbCount = 0;
                public byte dbSize = 0;


                internal DBSector(LORNEBEX.FedmBrmTableItem tabItem)
                {
                    // rxDB, dbCount and dbSize keep their defaults (null, 0, 0) when the item
                    // carries no data blocks.
                    this.isValid = tabItem.isDB;

                    if (this.isValid == true)
                    {
                        // dbCount blocks are read starting at block 0; GetData must assign rxDB
                        // through its out parameter, so the array comes from the library call and
                        // is not allocated here.
                        this.dbCount = tabItem.blockCount;
                        this.dbSize = tabItem.blockSize;

                        ((LORNEBEX.FedmTableItem)tabItem).GetData(0x04000001L, 0, (int)this.dbCount, out this.rxDB);
                    }
                }
            }

            public class TimeSector
            {
                // Attributes
                public bool isValid = false;
                public bool isTimerValid = false;
                public bool isDateValid = false;
                public DateTime readerTime;
                /// <summary>
                /// Copied only when the date is valid; with time alone it stays 0.
                /// </summary>
                internal int timezone = 0;


                internal TimeSector(LORNEBEX.FedmBrmTableItem tabItem)
                {
                    // isValid below is true when either part is present, so check isTimerValid and
                    // isDateValid to know which part of readerTime holds real values.
                    this.isTimerValid = tabItem.isTimer;
                    this.isDateValid = tabItem.isDate;

                    this.isValid = this.isTimerValid || this.isDateValid;

                    if ((this.isDateValid == true) && (this.isTimerValid == true))
                    {
                        this.timezone = tabItem.readerTime.Timezone;
                        // The year is Century * 100 + Year, and MilliSecond holds seconds and
                        // milliseconds together: 12345 splits into 12 seconds and 345
                        // milliseconds. DateTime throws ArgumentOutOfRangeException if any part is
                        // out of range.
                        this.readerTime = new DateTime(tabItem.readerTime.Century * 100 + tabItem.readerTime.Year, tabItem.readerTime.Month, tabItem.readerTime.Day, tabItem.readerTime.Hour, tabItem.readerTime.Minute, tabItem.readerTime.MilliSecond / 1000, tabItem.readerTime.MilliSecond % 1000);
                    }
                    else if (this.isDateValid == true)
                    {
                        this.timezone = tabItem.readerTime.Timezone;
                        // Date alone gives a time of midnight; GetTime never shows it because the
                        // timer flag is false.
                        this.readerTime = new DateTime(tabItem.readerTime.Century * 100 + tabItem.readerTime.Year, tabItem.readerTime.Month, tabItem.readerTime.Day);
                    }
                    else if (this.isTimerValid == true)
                    {
                        // Time alone uses year 1, month 1, day 1 for the date part; GetDate never
                        // shows it because the date flag is false.
                        this.readerTime = new DateTime(1, 1, 1, tabItem.readerTime.Hour, tabItem.readerTime.Minute, tabItem.readerTime.MilliSecond / 1000, tabItem.readerTime.MilliSecond % 1000);
                    }
                }

                public string GetTime()
                {
                    // 24-hour clock with milliseconds, e.g. 14:05:09.007; an empty string when the
                    // item carries no time.
                    if (this.isTimerValid == true)
                    {
                        return this.readerTime.ToString("HH:mm:ss.fff");
                    }
                    return "";
                }

                public string GetDate()
                {
                    // Four-digit year, month and day separated by hyphens; an empty string when
                    // the item carries no date.
                    if (this.isDateValid == true)
                    {
                        return this.readerTime.ToString("yyyy-MM-dd");
                    }
                    return "";
                }
            }

            public class AntSector
            {
                // Attributes
                public bool isValid = false;
                public byte antNo = 0;
                public TagStatisticSector sectorTagStatistic;

                internal AntSector(LORNEBEX.FedmBrmTableItem tabItem)
                {
                    // sectorTagStatistic is created only when an antenna number is present, so it
                    // stays null otherwise and must not be read without checking isValid first.
                    this.isValid = tabItem.isAntNr;

                    if (this.isValid == true)
                    {
                        this.antNo = tabItem.antennaNumber;
                        this.sectorTagStatistic = new IBrmTableGroup.BrmTableItem.AntSector.TagStatisticSector(tabItem);
                    }
                }

                public class TagStatisticSector
                {
                    // Attributes
                    public bool isValid = false;
                    public ushort tagCount = 0;
                    public byte maxRSSI = 0;
                    public byte avgRSSI = 0;


                    internal TagStatisticSector(LORNEBEX.FedmBrmTableItem tabItem)
                    {
                        // The tag statistics have their own flag; tagCount, maxRSSI and avgRSSI
                        // stay 0 when it is false.
                        this.isValid = tabItem.isTagStatistic;

                        if (this.isValid == true)
                        {
                            this.tagCount = tabItem.tagCount;
                            this.maxRSSI = tabItem.maxRSSI;
                            this.avgRSSI = tabItem.avgRSSI;
                        }
                    }
                }
            }

            public class InputSector
            {
                // Attributes
                public bool isValid = false;
                public byte input = 0;
                public byte state = 0;

                internal InputSector(LORNEBEX.FedmBrmTableItem tabItem)
                {
                    // input and state keep 0 when the item has no input data.
                    this.isValid = tabItem.isInput;

                    if (this.isValid == true)
                    {
                        this.input = tabItem.input;
                        this.state = tabItem.state;
                    }
                }
            }

            public class DirSector
            {
                // Attributes
                public bool isValid = false;
                public byte direction = 0;

                internal DirSector(LORNEBEX.FedmBrmTableItem tabItem)
                {
                    this.isValid = tabItem.isDirection;
                    // direction is copied whether or not isValid is set, so its value is
                    // meaningful only when isValid is true.
                    this.direction = tabItem.direction;
                }
            }

            public class RssiItem
            {
                // Attributes
                public byte antNo = 0;
                public byte RSSI = 0;
                public ushort phaseAngle = 0;


                /// <summary>
                /// A plain value holder with no validity flag; it is created only for entries that
                /// GetRSSI finds.
                /// </summary>
                internal RssiItem(byte no, byte rssi, ushort phAngle)
                {
                    this.antNo = no;
                    this.RSSI = rssi;
                    this.phaseAngle = phAngle;
                }
            }

            public class RssiSector
            {
                // Attributes
                public bool isValid = false;
                private LORNEBEX.FedmBrmTableItem m_TabItem = null;


                internal RssiSector(LORNEBEX.FedmBrmTableItem tabItem)
                {
                    // Only the flag is copied; every GetRSSI call reads the library item again.
                    this.m_TabItem = tabItem;
                    this.isValid = tabItem.isRSSI;
                }

                /// <summary>
                /// Only antennas 1 through 4 are looked up, so entries under other keys are left
                /// out. Results are keyed by each entry's own antennaNumber, not by the loop key,
                /// and Dictionary.Add throws ArgumentException if two found entries report the same
                /// antennaNumber. Each call returns a new dictionary, empty when none of the four
                /// keys is present.
                /// </summary>
                public Dictionary<byte, RssiItem> GetRSSI()
                {
                    Dictionary<byte, RssiItem> retMap = new Dictionary<byte, RssiItem>();
                    Dictionary<byte, LORNEBEX.FedmIscRssiItem> tabItems = new Dictionary<byte, LORNEBEX.FedmIscRssiItem>();
                    tabItems = m_TabItem.GetRSSI();

                    for (byte no = 1; no <= 4; no++)
                    {
                        LORNEBEX.FedmIscRssiItem tabItem;

                        if (tabItems.TryGetValue(no, out tabItem))
                        {
                            RssiItem item = new RssiItem(tabItem.antennaNumber, tabItem.RSSI, tabItem.phaseAngle);
                            retMap.Add(tabItem.antennaNumber, item);
                        }
                    }

                    return retMap;
                }
            }

            public class MacSector
            {
                // Attributes
                public bool isValid = false;
                public byte[] macAddr = null;


                internal MacSector(LORNEBEX.FedmBrmTableItem tabItem)
                {
                    this.isValid = tabItem.isMacAddr;

                    if (this.isValid == true)
                    {
                        // macAddr is a separate copy of the library's array and stays null when no
                        // MAC address is flagged.
                        this.macAddr = new byte[tabItem.macAddr.Length];
                        System.Array.Copy(tabItem.macAddr, 0, this.macAddr, 0, tabItem.macAddr.Length);
                    }
                }
            }
        }
    }

    // INTERFACE **************************************************************
    public sealed class ICommandGroup
    {
        // Attributes
        private LORNEBEX.FedmIscReader m_Reader = null;


        // Constructors
        internal ICommandGroup(LORNEBEX.FedmIscReader reader)
        {
            // Every member of this group forwards to this library reader by parameter name.
            this.m_Reader = reader;
        }

        // Methods
        public int GetCommandPara(string paraName, out bool data)
        {
            // The parameter accessors return the library's status code unchanged and convert no
            // errors; only the SendProtocol overloads turn a negative status into an exception.
            return m_Reader.GetData(paraName, out data);
        }

        public int GetCommandPara(string paraName, out byte data)
        {
            return m_Reader.GetData(paraName, out data);
        }

        public int GetCommandPara(string paraName, out byte[] data)
        {
            return m_Reader.GetData(paraName, out data);
        }

        public int GetCommandPara(string paraName, out uint data)
        {
            return m_Reader.GetData(paraName, out data);
        }

        public int GetCommandPara(string paraName, out long data)
        {
            return m_Reader.GetData(paraName, out data);
        }

        public int GetCommandPara(string paraName, out string data)
        {
            return m_Reader.GetData(paraName, out data);
        }

        public int SetCommandPara(string paraName, bool data)
        {
            // Writes are stored in the library object under the given name and take effect only
            // when a later SendProtocol call sends a command.
            return m_Reader.SetData(paraName, data);
        }

        public int SetCommandPara(string paraName, byte data)
        {
            return m_Reader.SetData(paraName, data);
        }

        public int SetCommandPara(string paraName, byte[] data)
        {
            return m_Reader.SetData(paraName, data);
        }

        public int SetCommandPara(string paraName, uint data)
        {
            return m_Reader.SetData(paraName, data);
        }

        public int SetCommandPara(string paraName, long data)
        {
            return m_Reader.SetData(paraName, data);
        }

        public int SetCommandPara(string paraName, string data)
        {
            return m_Reader.SetData(paraName, data);
        }

        public int SendProtocol(byte cmdByte)
        {
            // Negative status codes are raised as FeException with their matching error text; zero
            // and positive reader statuses are returned to the caller.
            int retVal = m_Reader.SendProtocol(cmdByte);

            if(retVal < 0)
            {
				throw new FeException(ErrorCode.GetErrorText(retVal), retVal);
			}

            return retVal;
        }

        public int SendProtocol(byte cmdByte, string requestData, out string responseData)
        {
            // Same conversion as above for the overload that passes request data and returns
            // response data as strings.
            int retVal = m_Reader.SendProtocol(cmdByte, requestData, out responseData);

            if(retVal < 0)
            {
				throw new FeException(ErrorCode.GetErrorText(retVal), retVal);
			}

            return retVal;
        }
    }



    // INTERFACE **************************************************************
    public sealed class IConfigGroup
    {
        // Attributes
        private LORNEBEX.FedmIscReader m_Reader = null;

        // Constructors
        internal IConfigGroup(LORNEBEX.FedmIscReader reader)
        {
            // Every member of this group forwards to this library reader; the EEPROM flag is
            // passed through unchanged everywhere.
            m_Reader = reader;
        }

        // Methods
        public int GetConfigPara(string paraName, out bool data, bool EEPROM)
        {
            // The parameter accessors return the library's status code and convert no exceptions,
            // unlike the whole-configuration methods below.
            return m_Reader.GetConfigPara(paraName, out data, EEPROM);
        }

        public int GetConfigPara(string paraName, out byte data, bool EEPROM)
        {
            return m_Reader.GetConfigPara(paraName, out data, EEPROM);
        }

        public int GetConfigPara(string paraName, out byte[] data, bool EEPROM)
        {
            return m_Reader.GetConfigPara(paraName, out data, EEPROM);
        }

        public int GetConfigPara(string paraName, out uint data, bool EEPROM)
        {
            return m_Reader.GetConfigPara(paraName, out data, EEPROM);
        }

        public int GetConfigPara(string paraName, out long data, bool EEPROM)
        {
            return m_Reader.GetConfigPara(paraName, out data, EEPROM);
        }

        public int GetConfigPara(string paraName, out string data, bool EEPROM)
        {
            return m_Reader.GetConfigPara(paraName, out data, EEPROM);
        }

        public int SetConfigPara(string paraName, bool data, bool EEPROM)
        {
            return m_Reader.SetConfigPara(paraName, data, EEPROM);
        }

        public int SetConfigPara(string paraName, byte data, bool EEPROM)
        {
            return m_Reader.SetConfigPara(paraName, data, EEPROM);
        }

        public int SetConfigPara(string paraName, byte[] data, bool EEPROM)
        {
            return m_Reader.SetConfigPara(paraName, data, EEPROM);
        }

        public int SetConfigPara(string paraName, uint data, bool EEPROM)
        {
            return m_Reader.SetConfigPara(paraName, data, EEPROM);
        }

        public int SetConfigPara(string paraName, long data, bool EEPROM)
        {
            return m_Reader.SetConfigPara(paraName, data, EEPROM);
        }

        public int SetConfigPara(string paraName, string data, bool EEPROM)
        {
            return m_Reader.SetConfigPara(paraName, data, EEPROM);
        }

        public int ReadCompleteConfiguration(bool EEPROM)
        {
            // The three library exception types are each wrapped in FeException so callers need to
            // catch only one type; any other exception passes through unchanged.
            try
            {
                return m_Reader.ReadCompleteConfiguration(EEPROM);
            }
            catch (LORNEBEX.FedmException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FePortDriverException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FeReaderDriverException e)
            {
                throw new FeException(e);
            }
        }

        public int WriteCompleteConfiguration(bool EEPROM)
        {
            try
            {
                return m_Reader.WriteCompleteConfiguration(EEPROM);
            }
            catch (LORNEBEX.FedmException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FePortDriverException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FeReaderDriverException e)
            {
                throw new FeException(e);
            }
        }

        public int ApplyConfiguration(bool EEPROM)
        {
            try
            {
                return m_Reader.ApplyConfiguration(EEPROM);
            }
            catch (LORNEBEX.FedmException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FePortDriverException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FeReaderDriverException e)
            {
                throw new FeException(e);
            }
        }

        public int ResetCompleteConfiguration(bool EEPROM)
        {
            try
            {
                return m_Reader.ResetCompleteConfiguration(EEPROM);
            }
            catch (LORNEBEX.FedmException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FePortDriverException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FeReaderDriverException e)
            {
                throw new FeException(e);
            }
        }

        public void Serialize(bool read, string pathName)
        {
            try
            {
                // Only FedmException is converted here; port and reader-driver exceptions pass
                // through in their library types.
                m_Reader.Serialize(read, pathName);
            }
            catch (LORNEBEX.FedmException e)
            {
                throw new FeException(e);
            }
        }

        public int TransferXmlFileToReaderCfg(string pathName)
        {
         try
            {
                // As with Serialize, only FedmException is converted into FeException.
                return m_Reader.TransferXmlFileToReaderCfg(pathName);
            }
            catch (LORNEBEX.FedmException e)
            {
                throw new FeException(e);
            }
        }

        public int TransferReaderCfgToXmlFile(string pathName)
        {
         try
            {
                // As with Serialize, only FedmException is converted into FeException.
                return m_Reader.TransferReaderCfgToXmlFile(pathName);
            }
            catch (LORNEBEX.FedmException e)
            {
                throw new FeException(e);
            }
        }
    }



    // INTERFACE **************************************************************
    public sealed class IExtDeviceGroup
    {
        // Attributes
        private ReaderModule m_Parent = null;
        private LORNEBEX.FedmIscReader m_Reader = null;

        /// <summary>
        /// A single dictionary that GetPeopleCounterMap clears and refills on each call.
        /// </summary>
        private Dictionary<uint, ExternalDevice.GatePeopleCounter> m_MapPeopleCounter = new Dictionary<uint, ExternalDevice.GatePeopleCounter>();
        /// <summary>
        /// Holds at most one root unit for each antenna number from 1 to 4; units are added and
        /// removed only by CreateRootFunctionUnit and DestroyRootFunctionUnit.
        /// </summary>
        private Dictionary<uint, ExternalDevice.FunctionUnitBase> m_MapFunctionUnit = new Dictionary<uint, ExternalDevice.FunctionUnitBase>(); // root function unit map

        // Constructors
        internal IExtDeviceGroup(ReaderModule Parent, LORNEBEX.FedmIscReader Reader)
        {
            this.m_Parent = Parent;
            this.m_Reader = Reader;
        }

        // Gate People Counter
        public int DetectPeopleCounter()
        {
            try
            {
                // Stores byte 0x61 under the named parameter and sends command 0x66 straight to
                // the library, not through ICmd, so a negative status is returned rather than
                // thrown.
                m_Reader.SetData("03 10 20 00 01 00 00", (byte)0x61);
                int retVal = m_Reader.SendProtocol(0x66);

                // Any non-zero status returns at once and skips ReadReaderInfo; only a zero status
                // goes on to it.
                if (retVal != 0)
                {
                    return retVal;
                }

                // The return value of ReadReaderInfo is ignored; the method returns 0 once it
                // completes without an exception.
                m_Reader.ReadReaderInfo();
            }
            catch (LORNEBEX.FedmException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FePortDriverException e)
            {
                throw new FeException(e);
            }
            catch (LORNEBEX.FeReaderDriverException e)
            {
                throw new FeException(e);
            }

            return 0;
        }

        public Dictionary<uint, ExternalDevice.GatePeopleCounter> GetPeopleCounterMap()
        {
            Dictionary<byte, LORNEBEX.FedmIscPeopleCounter> tabMap = m_Reader.GetPeopleCounterMap();
            m_MapPeopleCounter.Clear();

            // Only keys 1 through Count are visited, so the library map is expected to be numbered
            // contiguously from 1. For example, a map with keys 1 and 3 has Count 2, and the entry
            // under key 3 is not copied.
            for (byte no = 1; no <= tabMap.Count; no++)
            {
                LORNEBEX.FedmIscPeopleCounter tabGate;
                tabMap.TryGetValue(no, out tabGate);

                if (tabGate != null)
                {
                    ExternalDevice.GatePeopleCounter gateCounter = new ExternalDevice.GatePeopleCounter(tabGate);
                    m_MapPeopleCounter.Add(no, gateCounter);
                }
            }

            // The same dictionary instance is returned every time, so a map a caller kept from an
            // earlier call is cleared and refilled by the next call.
            return m_MapPeopleCounter;
        }

        // Dynamic Antenna Tuner
        public ExternalDevice.FunctionUnitBase GetRootFunctionUnit(uint antennaNo)
        {
            ExternalDevice.FunctionUnitBase rootModule = null;
            // Returns null when no root unit is registered for the antenna, including numbers
            // outside 1 to 4.
            m_MapFunctionUnit.TryGetValue(antennaNo, out rootModule);
            return rootModule;
        }

        public int CreateRootFunctionUnit(uint antennaNo, uint functionUnitType)
        {
            // Antenna numbers 1 to 4 are accepted; 0 and 5 both return -106.
            if ((antennaNo < 1) || (antennaNo > 4))
	        {
		        return -106;
	        }

            // a root function unit must not exist yet
            ExternalDevice.FunctionUnitBase rootModule = null;
            m_MapFunctionUnit.TryGetValue(antennaNo, out rootModule);

            // A second root on the same antenna is refused with -106; DestroyRootFunctionUnit must
            // remove the first one.
            if (rootModule != null)
            {
                return -106;
            }

            // now create root function unit
            switch (functionUnitType)
            {
                // Each known type creates its unit at cascade level 1 and registers it: 11 an
                // HFDynamicAntennaTuner, 10 an HFAntennaMultiplexer, 12 a UHFAntennaMultiplexer.
                case 11:
                    NORTAVIO.Core.ExternalDevice.HFDynamicAntennaTuner dynVen = new NORTAVIO.Core.ExternalDevice.HFDynamicAntennaTuner(this.m_Parent, 1);
                    m_MapFunctionUnit.Add(antennaNo, dynVen);
                    return 0;
                    
                case 10:
                    NORTAVIO.Core.ExternalDevice.HFAntennaMultiplexer hfVen = new NORTAVIO.Core.ExternalDevice.HFAntennaMultiplexer(this.m_Parent, 1);
                    m_MapFunctionUnit.Add(antennaNo, hfVen);
                    return 0;
                    
                case 12:
                    NORTAVIO.Core.ExternalDevice.UHFAntennaMultiplexer uhfVen = new NORTAVIO.Core.ExternalDevice.UHFAntennaMultiplexer(this.m_Parent, 1);
                    m_MapFunctionUnit.Add(antennaNo, uhfVen);
                    return 0;
                    
                default:
                    break;
            }

            // unknown type
            return -106;
        }

        public int DestroyRootFunctionUnit(uint antennaNo)
        {
               // Uses the same antenna range and -106 result as CreateRootFunctionUnit.
               if((antennaNo < 1) || (antennaNo > 4))
	           {
		           return -106;
	           }

               // a root function unit must exist
               ExternalDevice.FunctionUnitBase rootModule = null;
               m_MapFunctionUnit.TryGetValue(antennaNo, out rootModule);
               
               if (rootModule == null)
               {
                   return -106;
               }

               // destroy
               m_MapFunctionUnit.Remove(antennaNo);
               return 0;
        }


        // internal function

          internal ExternalDevice.FunctionUnitBase CreateChildFunctionUnit(uint antennaNo, uint functionUnitType, byte cascadeLevel)
          {
                // create function unit
                switch (functionUnitType)
                {
                    // Uses the same type mapping as the root units but with the caller's cascade
                    // level, and the unit is not stored in m_MapFunctionUnit. An unknown type
                    // returns null here, where root creation returns -106.
                    case 11:
                        return new ExternalDevice.HFDynamicAntennaTuner(this.m_Parent, cascadeLevel);

                    case 10:
                        return new ExternalDevice.HFAntennaMultiplexer(this.m_Parent, cascadeLevel);


                    case 12:
                        return new ExternalDevice.UHFAntennaMultiplexer(this.m_Parent, cascadeLevel);

                    default:
                        break;
                }

                // unknown type
                return null;
        }
    }




    // INTERFACE **************************************************************
    public sealed class IFwUpdGroup
    {
        // Attributes
        public const UInt32 LOGGING_OFF        = 0x00000100;
        /// <summary>
        /// These values and LOGGING_OFF are passed unchanged to the update module as logOption in
        /// StartUpdateSilent.
        /// </summary>
        public const UInt32 LOGGING_STANDARD   = 0x00010000;
        public const UInt32 LOGGING_WITH_PROTOCOLS = 0x00020000;

        private LORNEBEX.FedmIscReader m_Reader = null;
        private NortavioFwUpdModule_MC m_FwUpdModule = null;
        private IFwUpdListener m_Listener = null;
        /// <summary>
        /// Created once in the constructor and handed to every StartUpdateSilent call; it routes
        /// the module's messages to OnNewFwUpdMsg.
        /// </summary>
        private FwUpdMessageDelegate fwUpdDelegate = null;


        // Constructors
        internal IFwUpdGroup(LORNEBEX.FedmIscReader reader)
        {
            this.m_Reader = reader;
            // The update module is built from the reader's handle.
            this.m_FwUpdModule = new NortavioFwUpdModule_MC(reader.GetHandle());

            if (this.m_FwUpdModule == null)
            {
                throw new FeException("No FwUpdModule object created!", -121);
            }

            this.fwUpdDelegate = new FwUpdMessageDelegate(this.OnNewFwUpdMsg);
        }

        // Methods
        public string GetModuleVersion()
        {
            return this.m_FwUpdModule.GetModuleVersion();
        }

        /// <summary>
        /// The listener is stored only for the duration of the update call and cleared when it
        /// returns. Passing null keeps the current field, which is null after any earlier call has
        /// finished, so messages are then dropped.
        /// </summary>
        public int StartUpdateSilent(string xmlFwPathname, uint logOption, string logDir, IFwUpdListener listener)
        {
            if (listener != null)
            {
                this.m_Listener = listener;
            }

            int retVal = this.m_FwUpdModule.StartUpdateSilent(xmlFwPathname, logOption, logDir, this.fwUpdDelegate);
            // Clearing the listener here means callbacks arriving after the update returns are not
            // forwarded.
            this.m_Listener = null;

            return retVal;
        }


        public int VerifyFile(string xmlFwPathname)
        {
            // VerifyFile and GetFileInfo forward to the update module and return its results
            // unchanged.
            return this.m_FwUpdModule.VerifyFile(xmlFwPathname);
        }

        public Dictionary<string, string> GetFileInfo()
        {
            return this.m_FwUpdModule.GetFileInfo();
        }


        // internal methods

        private void OnNewFwUpdMsg(int msgMode, int errorCode, int progressCounter, int counterLimit, string message)
        {
            // Messages arriving while no listener is set are discarded without error.
            if (this.m_Listener == null)
            {
                return;
            }

            this.m_Listener.OnNewFwUpdMessage(msgMode, errorCode, progressCounter, counterLimit, message);
        }
    }
}
