using System;
using System.Collections.Generic;

namespace NORTAVIO.Core
{
    /// <summary>
    /// Provides access to the host-mode table (HM-Table) of a reader.
    /// </summary>
    public sealed class IHmTableGroup
    {
        private const int HM_TABLE = 2;

        private LORNEBEX.FedmIscReader m_Reader;
        internal IHmTableGroup(LORNEBEX.FedmIscReader reader) { m_Reader = reader; }
        #region functions of "global" accessable member variables
        /// <summary>
        /// This functions sets the size of the HM-Table.
        /// </summary>
        /// <param name="newSize">number of HM-Table items</param>
        /// <returns>0</returns>
        /// <exception cref="FeException">This is thrown if the function could not be executed.</exception>
        public int SetSize(uint newSize)
        {
            try
            {
                m_Reader.SetTableSize(HM_TABLE, (int)newSize);
                return 0;
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new FeException(ex);
            }
        }
        /// <summary>
        /// This function sets the size of the HM-Table and the size of the assigned FeDatabuffers.
        /// </summary>
        /// <param name="newSize">number of HM-Table items</param>
        /// <param name="newRxDB_BlockCount">number of blocks in the RX-Databuffer</param>
        /// <param name="newRxDB_BlockSize">block size in the RX-Databuffer</param>
        /// <param name="newTxDB_BlockCount">number of blocks in the TX-Databuffer</param>
        /// <param name="newTxDB_BlockSize">block size in the TX-Databuffer</param>
        /// <returns>0</returns>
        /// <exception cref="FeException">This is thrown if the function could not be executed.</exception>
        public int SetSize(uint newSize, uint newRxDB_BlockCount, uint newRxDB_BlockSize,
            uint newTxDB_BlockCount, uint newTxDB_BlockSize)
        {
            try
            {
                m_Reader.SetTableSize(HM_TABLE,
                    (int)newSize, (int)newRxDB_BlockCount, (int)newRxDB_BlockSize, (int)newTxDB_BlockCount, (int)newTxDB_BlockSize);
                return 0;
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new FeException(ex);
            }
        }
        /// <summary>
        /// This function returns the HM-Table size.
        /// </summary>
        /// <returns>HM-Table size</returns>
        /// <exception cref="FeException">This is thrown if the function could not be executed.</exception>
        public int GetSize()
        {
            try
            {
                return m_Reader.GetTableSize(HM_TABLE);
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new FeException(ex);
            }
        }
        /// <summary>
        /// This function returns the number of HM-Table items in use.
        /// </summary>
        /// <returns>number of HM-Table items</returns>
        /// <exception cref="FeException">This is thrown if the function could not be executed.</exception>
        public int GetLength()
        {
            try
            {
                return m_Reader.GetTableLength(HM_TABLE);
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new FeException(ex);
            }
        }
        /// <summary>
        /// This sets the number of HM-Table items to keep.
        /// </summary>
        /// <param name="newLength">number of HM-Table items</param>
        /// <returns>status code of the reader library</returns>
        /// <exception cref="FeException">This is thrown if the function could not be executed.</exception>
        public int SetLength(int newLength)
        {
            try
            {
                return m_Reader.SetTableLength(HM_TABLE, newLength);
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new FeException(ex);
            }
        }
        /// <summary>
        /// This function resets the HM-Table to its default state.
        /// </summary>
        /// <returns>status code of the reader library</returns>
        /// <exception cref="FeException">This is thrown if the function could not be executed.</exception>
        public int Reset()
        {
            try
            {
                return m_Reader.ResetTable(HM_TABLE);
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new FeException(ex);
            }
        }
        /// <summary>
        /// This function reads the selected item from the HM-Table and returns an object reference to it in HM-Item instance.
        /// </summary>
        /// <returns>an object reference of the selected item in HM-Item instance</returns>
        /// <exception cref="FeException">This is thrown if the function could not be executed.</exception>
        public HmTableItem GetSelectedItem()
        {
            try
            {
                int index = m_Reader.FindTableIndex(0, HM_TABLE, 0x80000002L, true);
                if (index < 0) { throw new FeException(ErrorCode.GetErrorText(index), index); }
                return GetItemByIndex(index);
            }
            catch (LORNEBEX.FedmException ex) { throw new FeException(ex); }
        }
        /// <summary>
        /// This function searchs the selected item in the HM-Table and returns its index in the HM-Table.
        /// </summary>
        /// <returns>index of the selected item in the HM-Table</returns>
        /// <exception cref="FeException">This is thrown if the function could not be executed.</exception>
        public int GetSelectedIndex()
        {
            try
            {
                return m_Reader.FindTableIndex(
                        0,
                        HM_TABLE,
                        0x80000002L,
                        true);
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new FeException(ex);
            }
        }
        /// <summary>
        /// This function searchs an item in the HM-Table and returns an object reference to it in HM-Item instance.
        /// </summary>
        /// <param name="IDD">item to search</param>
        /// <returns>null, if the searched item could not found, otherwise an object reference is returned</returns>
        /// <exception cref="FeException">This is thrown if the function could not be executed.</exception>
        public HmTableItem GetItemByIDD(string IDD)
        {
            try
            {
                int index = m_Reader.FindTableIndex(
                        0,
                        HM_TABLE,
                        0x08000002L,
                        IDD);
                if (index < 0) { return null; }
                return GetItemByIndex(index);
            }
            catch (LORNEBEX.FedmException ex) { throw new FeException(ex); }
        }
        /// <summary>
        /// This function searchs an item in the HM-Table and returns its index in the HM-Table.
        /// </summary>
        /// <param name="IDD">item to search</param>
        /// <returns>-1, if that item could not found, otherwise the index of the found item in the HM-Table</returns>
        /// <exception cref="FeException">This is thrown if the function could not be executed.</exception>
        public int GetIndexByIDD(string IDD)
        {
            try
            {
                return m_Reader.FindTableIndex(
                        0,
                        HM_TABLE,
                        0x08000002L,
                        IDD);
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new FeException(ex);
            }
        }
        /// <summary>
        /// This function returns an HM-Item at a selected index.
        /// </summary>
        /// <param name="index">index to address the HM-Item</param>
        /// <returns>a reference to the HM-Item</returns>
        /// <exception cref="FeException">This is thrown if the function could not be executed.</exception>
        public HmTableItem GetItemByIndex(int index)
        {
            HmTableItem item = null;
            try
            {
                LORNEBEX.FedmIsoTableItem tabItem = (LORNEBEX.FedmIsoTableItem)m_Reader.GetTableItem(index, HM_TABLE);
                if (tabItem != null)
                {
                    item = new HmTableItem(tabItem);
                }
            }
            catch (LORNEBEX.FedmException ex) { throw new FeException(ex); }
            return item;
        }
        #endregion
        #region "internal" embeded class
        /// <summary>
        /// class of an HM-Item
        /// </summary>
        public sealed class HmTableItem
        {
            /// <summary>
            /// Securitystatus as byte array
            /// </summary>
            public byte[] secStatus;
            /// <summary>
            /// Open TX-Databuffer of the transponder as byte array
            /// </summary>
            public byte[] txDB;
            /// <summary>
            /// Open RX-Databuffer of the transponder as byte array
            /// </summary>
            public byte[] rxDB;
            /// <summary>
            /// TX-EPC-Databuffer of the transponder as byte array
            /// </summary>
            public byte[] txDB_EpcBank;
            /// <summary>
            /// RX-EPC-Databuffer of the transponder as byte array
            /// </summary>
            public byte[] rxDB_EpcBank;
            /// <summary>
            /// TX-TID-Databuffer of the transponder as byte array
            /// </summary>
            public byte[] txDB_TidBank;
            /// <summary>
            /// RX-TID-Databuffer of the transponder as byte array
            /// </summary>
            public byte[] rxDB_TidBank;
            /// <summary>
            /// TX-RESERVED-Databuffer of the transponder as byte array
            /// </summary>
            public byte[] txDB_ResBank;
            /// <summary>
            /// RX-RESERVED-Databuffer of the transponder as byte array
            /// </summary>
            public byte[] rxDB_ResBank;
            /// <summary>
            /// flags (tag specific information)
            /// </summary>
            public byte flags;
            /// <summary>
            /// transponder type of the selected transponder
            /// </summary>
            public byte trType;
            /// <summary>
            /// UID of selected transponder as byte array
            /// </summary>
            public byte[] IDD;
            /// <summary>
            /// DSFID of the transponder
            /// </summary>
            public byte DsfID;
            /// <summary>
            /// chip-ID of the transponder
            /// </summary>
            public byte chipID;
            /// <summary>
            /// option-info-byte of the transponder which is needed e.g. for 13,56MHz HTS-transponders
            /// </summary>
            public byte optInfo;
            /// <summary>
            /// transponder info byte
            /// </summary>
            public byte trInfo;
            /// <summary>
            /// protocol info byte
            /// </summary>
            public byte protoInfo;
            /// <summary>
            /// ID detail description of the transponder
            /// </summary>
            public byte IDDT;
            /// <summary>
            /// class 1 generation 2 PC of the transponder
            /// </summary>
            public byte[] class1Gen2PC;
            /// <summary>
            /// class 1 generation 2 XPC word 1 of the transponder
            /// </summary>
            public byte[] class1Gen2XPC_W1;
            /// <summary>
            /// AFI byte of the transponder
            /// </summary>
            public byte AFI;
            /// <summary>
            /// storage size of the transponder as long
            /// </summary>
            public long memSize;
            /// <summary>
            /// IC-reference byte
            /// </summary>
            public byte ICRef;
            /// <summary>
            /// block size in bytes of the transponder
            /// </summary>
            public byte blockSize;
            /// <summary>
            /// frame size coding byte
            /// </summary>
            public byte FSCI;
            /// <summary>
            /// frame waiting time coding byte
            /// </summary>
            public byte FWI;
            /// <summary>
            /// data speed encoding in send direction byte
            /// </summary>
            public byte DSI;
            /// <summary>
            /// data speed encoding in receive direction byte
            /// </summary>
            public byte DRI;
            /// <summary>
            /// node adress byte
            /// </summary>
            public byte NAD;
            /// <summary>
            /// card ID byte
            /// </summary>
            public byte CID;
            /// <summary>
            /// Boolean
            /// </summary>
            public bool isIDD;
            /// <summary>
            /// Boolean
            /// </summary>
            public bool isAFI;
            /// <summary>
            /// Boolean
            /// </summary>
            public bool isSysInfo;
            /// <summary>
            /// Boolean
            /// </summary>
            public bool isISO14443_4Info;
            /// <summary>
            /// Boolean
            /// </summary>
            public bool isRSSI;
            /// <summary>
            /// Boolean
            /// </summary>
            public bool isBlockSizeSet;
            /// <summary>
            /// Boolean
            /// </summary>
            public bool isSelected;

            private LORNEBEX.FedmIsoTableItem m_TabItem;

            internal HmTableItem(LORNEBEX.FedmIsoTableItem tabItem)
            {
                m_TabItem = tabItem;
                isIDD = tabItem.isUid;
                isAFI = tabItem.isAFI;
                isSysInfo = tabItem.isSysInfo;
                isISO14443_4Info = tabItem.isISO14443_4Info;
                isRSSI = tabItem.isRSSI;
                isBlockSizeSet = tabItem.isBlockSizeSet;
                isSelected = tabItem.isSelected;
                trType = tabItem.transponderType;
                DsfID = tabItem.DsfID;
                chipID = tabItem.chipID;
                optInfo = tabItem.optInfo;
                trInfo = tabItem.trInfo;
                protoInfo = tabItem.protoInfo;
                IDDT = tabItem.IDDT;
                AFI = tabItem.AFI;
                memSize = tabItem.memSize;
                ICRef = tabItem.ICRef;
                blockSize = tabItem.blockSize;
                FSCI = tabItem.FSCI;
                FWI = tabItem.FWI;
                DSI = tabItem.DSI;
                DRI = tabItem.DRI;
                NAD = tabItem.NAD;
                CID = tabItem.CID;
                if (isIDD)
                {
                    IDD = new byte[tabItem.uid.Length];
                    Array.Copy(tabItem.uid, 0, IDD, 0, tabItem.uid.Length);
                    if (trType == 0x84 || trType == 0x09)
                    {
                        class1Gen2PC = new byte[tabItem.class1Gen2PC.Length];
                        Array.Copy(tabItem.class1Gen2PC, 0, class1Gen2PC, 0, tabItem.class1Gen2PC.Length);
                        class1Gen2XPC_W1 = new byte[tabItem.class1Gen2XPC_W1.Length];
                        Array.Copy(tabItem.class1Gen2XPC_W1, 0, class1Gen2XPC_W1, 0, tabItem.class1Gen2XPC_W1.Length);
                    }
                }
                secStatus = new byte[tabItem.securityStatus.Length];
                Array.Copy(tabItem.securityStatus, 0, secStatus, 0, tabItem.securityStatus.Length);
                txDB = new byte[tabItem.txPubData.Length];
                Array.Copy(tabItem.txPubData, 0, txDB, 0, tabItem.txPubData.Length);
                rxDB = new byte[tabItem.rxPubData.Length];
                Array.Copy(tabItem.rxPubData, 0, rxDB, 0, tabItem.rxPubData.Length);
                txDB_EpcBank = new byte[tabItem.txDB_EpcBank.Length];
                Array.Copy(tabItem.txDB_EpcBank, 0, txDB_EpcBank, 0, tabItem.txDB_EpcBank.Length);
                rxDB_EpcBank = new byte[tabItem.rxDB_EpcBank.Length];
                Array.Copy(tabItem.rxDB_EpcBank, 0, rxDB_EpcBank, 0, tabItem.rxDB_EpcBank.Length);
                txDB_TidBank = new byte[tabItem.txDB_TidBank.Length];
                Array.Copy(tabItem.txDB_TidBank, 0, txDB_TidBank, 0, tabItem.txDB_TidBank.Length);
                rxDB_TidBank = new byte[tabItem.rxDB_TidBank.Length];
                Array.Copy(tabItem.rxDB_TidBank, 0, rxDB_TidBank, 0, tabItem.rxDB_TidBank.Length);
                txDB_ResBank = new byte[tabItem.txDB_ResBank.Length];
                Array.Copy(tabItem.txDB_ResBank, 0, txDB_ResBank, 0, tabItem.txDB_ResBank.Length);
                rxDB_ResBank = new byte[tabItem.rxDB_ResBank.Length];
                Array.Copy(tabItem.rxDB_ResBank, 0, rxDB_ResBank, 0, tabItem.rxDB_ResBank.Length);
            }

            /// <summary>
            /// This function returns the UID (byte array) of a transponder as a string.
            /// </summary>
            /// <returns>UID as string representation</returns>
            public string GetIDD()
            {
                return Core.Utility.HexConvert.ByteArrayToHexString(IDD);
            }
            public string GetISO15693Manufacturer()
            {
                return m_TabItem.GetISO15693Manufacturer();
            }
            public string GetISO14443AManufacturer()
            {
                return m_TabItem.GetISO14443AManufacturer();
            }
            public UInt32 GetEpcC1G2TagModelNumber()
            {
                return m_TabItem.GetEpcC1G2TagModelNumber();
            }
            public UInt32 GetEpcC1G2MaskDesignerID()
            {
                return m_TabItem.GetEpcC1G2MaskDesignerID();
            }
            public string GetEpcC1G2MaskDesignerName()
            {
                return m_TabItem.GetEpcC1G2MaskDesignerName();
            }
            public bool IsExtendedPC_W1()
            {
                if ((class1Gen2PC[0] & 0x02) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            public Dictionary<byte, RssiItem> GetRSSI()
            {
                Dictionary<byte, RssiItem> dict = new Dictionary<byte, RssiItem>();
                LORNEBEX.FedmIscRssiItem item;
                
                foreach (KeyValuePair<byte, LORNEBEX.FedmIscRssiItem> pair in m_TabItem.GetRSSI())
                {
                    item = pair.Value;
                    if ( item != null )
                    {
                        byte key = item.antennaNumber;
                        dict.Add(key, new RssiItem(item.antennaNumber, item.antennaStatus, item.RSSI, item.phaseAngle));
                    }
                }
                return dict;
            }
        }
        #endregion
        #region helper classes
        public sealed class RssiItem
        {
            public byte antNo;                        //antenna number
            public byte antStatus;                    //antenna status identifier
            public byte RSSI;                         //received signal strength
            public UInt16 phaseAngle;                 //possible phase angle value

            internal RssiItem(byte no, byte status, byte rssi, UInt16 phAngle)
            {
                antNo = no;
                antStatus = status;
                RSSI = rssi;
                phaseAngle = phAngle;
            }
        }
        #endregion
    }
}
