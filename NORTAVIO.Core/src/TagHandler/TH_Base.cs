using System;
using System.Collections.Generic;
using System.Linq;

namespace NORTAVIO.Core.TagHandler
{
    /// <summary>
    /// Base class of all tag handlers.
    /// </summary>
    public class TH_Base
    {
        #region public constants

        /// <summary>
        /// 0x00000001 - Basic functionality that all tags must provide.
        /// </summary>
        public const UInt32 TYPE_BASIC = 0x00000001;

        /// <summary>
        /// 0x0000000A - 
        /// </summary>
        public const UInt32 TYPE_EPC_CLASS1_GEN2 = 0x0000000A;

        /// <summary>
        /// 0x00000014 - 
        /// </summary>
        public const UInt32 TYPE_ISO14443 = 0x00000014;

        /// <summary>
        /// 0x00000015 - 
        /// </summary>
        public const UInt32 TYPE_ISO14443_INNOVATRON = 0x00000015;

        /// <summary>
        /// 0x0000001E - 
        /// </summary>
        public const UInt32 TYPE_ISO14443_2 = 0x0000001E;

        /// <summary>
        /// 0x0000001F - 
        /// </summary>
        public const UInt32 TYPE_ISO14443_2_INNOVISION_JEWEL = 0x0000001F;

        /// <summary>
        /// 0x00000020 - 
        /// </summary>
        public const UInt32 TYPE_ISO14443_2_STM_SR176 = 0x00000020;

        /// <summary>
        /// 0x00000021 - 
        /// </summary>
        public const UInt32 TYPE_ISO14443_2_STM_SRIxxx = 0x00000021;

        /// <summary>
        /// 0x00000028 - 
        /// </summary>
        public const UInt32 TYPE_ISO14443_3 = 0x00000028;

        /// <summary>
        /// 0x00000029 - 
        /// </summary>
        public const UInt32 TYPE_ISO14443_3_INFINEON_MY_D = 0x00000029;

        /// <summary>
        /// 0x0000002A - 
        /// </summary>
        public const UInt32 TYPE_ISO14443_3_INFINEON_MY_D_MOVE = 0x0000002A;

        /// <summary>
        /// 0x0000002B - 
        /// </summary>
        public const UInt32 TYPE_ISO14443_3_MIFARE_CLASSIC = 0x0000002B;

        /// <summary>
        /// 0x0000002C - 
        /// </summary>
        public const UInt32 TYPE_ISO14443_3_MIFARE_ULTRALIGHT = 0x0000002C;

        /// <summary>
        /// 0x0000002D - 
        /// </summary>
        public const UInt32 TYPE_ISO14443_3_MIFARE_PLUS_SL1 = 0x0000002D;

        /// <summary>
        /// 0x0000002E - 
        /// </summary>
        public const UInt32 TYPE_ISO14443_3_MIFARE_PLUS_SL2 = 0x0000002E;

        /// <summary>
        /// 0x0000002F - 
        /// </summary>
        public const UInt32 TYPE_ISO14443_3_ASK_CTX = 0x0000002F;

        /// <summary>
        /// 0x00000032 - 
        /// </summary>
        public const UInt32 TYPE_ISO14443_4 = 0x00000032;

        /// <summary>
        /// 0x00000033 - 
        /// </summary>
        public const UInt32 TYPE_ISO14443_4_MIFARE_DESFIRE = 0x00000033;

        /// <summary>
        /// 0x00000034 - 
        /// </summary>
        public const UInt32 TYPE_ISO14443_4_MIFARE_PLUS_SL1 = 0x00000034;

        /// <summary>
        /// 0x00000035 - 
        /// </summary>
        public const UInt32 TYPE_ISO14443_4_MIFARE_PLUS_SL2 = 0x00000035;

        /// <summary>
        /// 0x00000036 - 
        /// </summary>
        public const UInt32 TYPE_ISO14443_4_MIFARE_PLUS_SL3 = 0x00000036;

        /// <summary>
        /// 0x0000003C - 
        /// </summary>
        public const UInt32 TYPE_ISO14443_4_MAXIM = 0x0000003C;

        /// <summary>
        /// 0x0000003D - 
        /// </summary>
        public const UInt32 TYPE_ISO14443_4_MAXIM_MAX66000 = 0x0000003D;

        /// <summary>
        /// 0x0000003E - 
        /// </summary>
        public const UInt32 TYPE_ISO14443_4_MAXIM_MAX66020 = 0x0000003E;

        /// <summary>
        /// 0x0000003F - 
        /// </summary>
        public const UInt32 TYPE_ISO14443_4_MAXIM_MAX66040 = 0x0000003F;

        /// <summary>
        /// 0x00000064 - 
        /// </summary>
        public const UInt32 TYPE_ISO18000_3M3 = 0x00000064;

        /// <summary>
        /// 0xE0000000 - 
        /// </summary>
        public const UInt32 TYPE_ISO15693 = 0xE0000000;

        /// <summary>
        /// 0xE0020000 - 
        /// </summary>
        public const UInt32 TYPE_ISO15693_STM = 0xE0020000;

        /// <summary>
        /// 0xE0022000 - 
        /// </summary>
        public const UInt32 TYPE_ISO15693_STM_LRI2K = 0xE0022000;

        /// <summary>
        /// 0xE0020280 - 
        /// </summary>
        public const UInt32 TYPE_ISO15693_STM_LRIS2K = 0xE0020280;

        /// <summary>
        /// 0xE0020440 - 
        /// </summary>
        public const UInt32 TYPE_ISO15693_STM_LRIS64K = 0xE0020440;

        /// <summary>
        /// 0xE00202C0 - 
        /// </summary>
        public const UInt32 TYPE_ISO15693_STM_M24LR64R = 0xE00202C0;

        /// <summary>
        /// 0xE00205C0 - 
        /// </summary>
        public const UInt32 TYPE_ISO15693_STM_M24LRxxER = 0xE00205C0;

        /// <summary>
        /// 0xE0022400 - 
        /// </summary>
        public const UInt32 TYPE_ISO15693_STM_ST25DVxxK = 0xE0022400;

        /// <summary>
        /// 0xE0040000 - 
        /// </summary>
        public const UInt32 TYPE_ISO15693_NXP = 0xE0040000;

        /// <summary>
        /// 0xE0040100 - 
        /// </summary>
        public const UInt32 TYPE_ISO15693_NXP_ICODE_SLI = 0xE0040100;

        /// <summary>
        /// 0xE0040300 - 
        /// </summary>
        public const UInt32 TYPE_ISO15693_NXP_ICODE_SLI_L = 0xE0040300;

        /// <summary>
        /// 0xE0040200 - 
        /// </summary>
        public const UInt32 TYPE_ISO15693_NXP_ICODE_SLI_S = 0xE0040200;

        /// <summary>
        /// 0xE0040110 - 
        /// </summary>
        public const UInt32 TYPE_ISO15693_NXP_ICODE_SLIX = 0xE0040110;

        /// <summary>
        /// 0xE0040108 - 
        /// </summary>
        public const UInt32 TYPE_ISO15693_NXP_ICODE_SLIX2 = 0xE0040108;

        /// <summary>
        /// 0xE0040118 - 
        /// </summary>
        public const UInt32 TYPE_ISO15693_NXP_ICODE_DNA = 0xE0040118;

        /// <summary>
        /// 0xE0040310 - 
        /// </summary>
        public const UInt32 TYPE_ISO15693_NXP_ICODE_SLIX_L = 0xE0040310;

        /// <summary>
        /// 0xE0040210 - 
        /// </summary>
        public const UInt32 TYPE_ISO15693_NXP_ICODE_SLIX_S = 0xE0040210;

        /// <summary>
        /// 0xE0050000 - 
        /// </summary>
        public const UInt32 TYPE_ISO15693_INFINEON = 0xE0050000;

        /// <summary>
        /// 0xE005FFFF - 
        /// </summary>
        public const UInt32 TYPE_ISO15693_INFINEON_MY_D = 0xE005FFFF;

        /// <summary>
        /// 0xE0070000 - 
        /// </summary>
        public const UInt32 TYPE_ISO15693_TI = 0xE0070000;

        /// <summary>
        /// 0xE007E000 - 
        /// </summary>
        public const UInt32 TYPE_ISO15693_TI_TAG_IT_HFI_PRO = 0xE007E000;

        /// <summary>
        /// 0xE0078000 - 
        /// </summary>
        public const UInt32 TYPE_ISO15693_TI_TAG_IT_HFI_PLUS = 0xE0078000;

        /// <summary>
        /// 0xE0080000 - 
        /// </summary>
        public const UInt32 TYPE_ISO15693_FUJITSU = 0xE0080000;

        /// <summary>
        /// 0xE0080001 - 
        /// </summary>
        public const UInt32 TYPE_ISO15693_FUJITSU_MB89R1xx = 0xE0080001;

        /// <summary>
        /// 0xE0160000 - 
        /// </summary>
        public const UInt32 TYPE_ISO15693_EM = 0xE0160000;

        /// <summary>
        /// 0xE0160004 - 
        /// </summary>
        public const UInt32 TYPE_ISO15693_EM_4034 = 0xE0160004;

        /// <summary>
        /// 0xE0170000 - 
        /// </summary>
        public const UInt32 TYPE_ISO15693_KSW = 0xE0170000;

        /// <summary>
        /// 0xE02B0000 - 
        /// </summary>
        public const UInt32 TYPE_ISO15693_MAXIM = 0xE02B0000;

        /// <summary>
        /// 0xE02B0010 - 
        /// </summary>
        public const UInt32 TYPE_ISO15693_MAXIM_MAX66100 = 0xE02B0010;

        /// <summary>
        /// 0xE02B0020 - 
        /// </summary>
        public const UInt32 TYPE_ISO15693_MAXIM_MAX66120 = 0xE02B0020;

        /// <summary>
        /// 0xE02B0030 - 
        /// </summary>
        public const UInt32 TYPE_ISO15693_MAXIM_MAX66140 = 0xE02B0030;

        /// <summary>
        /// 0xE036FFFF - 
        /// </summary>
        public const UInt32 TYPE_ISO15693_IDS_SL13A = 0xE036FFFF;

        #endregion

        #region Reader class instance

        internal LORNEBEX.TagHandler.FedmIscTagHandler m_THImpl = null;

        #endregion

        #region Construction

        internal TH_Base(LORNEBEX.TagHandler.FedmIscTagHandler thImpl)
        {
            m_THImpl = thImpl;
        }

        #endregion

        #region Generic tag handler methods

        /// <summary>
        /// Gets the internal tagHandler implementation object.
        /// </summary>
        public LORNEBEX.TagHandler.FedmIscTagHandler GetTagHandlerImpl()
        {
            return m_THImpl;
        }

        /// <summary>
        /// Initializes the tag handler.
        /// </summary>
        public virtual void Init()
        {
            m_THImpl.Init();
        }

        /// <summary>
        /// Gets last ISO error code.
        /// </summary>
        public virtual byte GetLastISOErrorCode()
        {
            return m_THImpl.GetLastISOErrorCode();
        }

        /// <summary>
        /// Gets last block number where an error occurred.
        /// </summary>
        public UInt32 GetLastErrorDBAddress()
        {
            return m_THImpl.GetLastErrorDBAddress();
        }

        /// <summary>
        /// Gets tag handler type.
        /// </summary>
        public UInt32 GetTagHandlerType()
        {
            return m_THImpl.GetTagHandlerType();
        }

        /// <summary>
        /// Gets tag driver type.
        /// </summary>
        public UInt32 GetTagDriverType()
        {
            return m_THImpl.GetTagDriverType();
        }

        /// <summary>
        /// Gets tag name.
        /// </summary>
        public string GetTagName()
        {
            return m_THImpl.GetTagName();
        }

        /// <summary>
        /// Gets tag IDD (unique tag number).
        /// </summary>
        public string GetIDD()
        {
            return m_THImpl.GetUid();
        }

        /// <summary>
        /// Get rssi items.
        /// </summary>
        public System.Collections.Generic.Dictionary<byte, RssiItem> GetRSSI()
        {
            System.Collections.Generic.Dictionary<byte, RssiItem> rssiMap = new System.Collections.Generic.Dictionary<byte, RssiItem>();

            foreach (System.Collections.Generic.KeyValuePair<byte, LORNEBEX.FedmIscRssiItem> kv in m_THImpl.GetRSSI())
            {
                LORNEBEX.FedmIscRssiItem item = kv.Value;
                if (item != null)
                {
                    byte index = item.antennaNumber;
                    rssiMap.Add(index, new RssiItem(item.antennaNumber, item.antennaStatus, item.RSSI, item.phaseAngle));
                }
            }
            return rssiMap;
        }

        /// <summary>
        /// Reads of multiple data blocks.
        /// </summary>
        /// <param name="firstDataBlock">First data block to be read.</param>
        /// <param name="noOfDataBlocks">Number of data blocks to be read.</param>
        /// <param name="blockSize">Number of bytes within a data block.</param>
        /// <param name="data">Data being read.</param>
        /// <remarks>
        /// This command retrieves multiple data blocks from a transponder with a maximum number of 255 blocks
        /// per request. The tag answers with an error flag given it an error occurred during execution.
        /// A timeout indicates that the tag is not (properly) present!
        /// </remarks>
        public virtual UInt32 ReadMultipleBlocks(UInt32 firstDataBlock, UInt32 noOfDataBlocks, out UInt32 blockSize, out byte[] data)
        {
            try
            {
                Int32 result = m_THImpl.ReadMultipleBlocks(firstDataBlock, noOfDataBlocks, out blockSize, out data);
                if (0 > result)
                {
                    throw new FeException(ErrorCode.GetErrorText(result), result);
                }
                else
                {
                    return System.Convert.ToUInt32(result);
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }
        }

        /// <summary>
        /// Reads of multiple data blocks.
        /// </summary>
        /// <param name="firstDataBlock">First data block to be read.</param>
        /// <param name="noOfDataBlocks">Number of data blocks to be read.</param>
        /// <param name="blockSize">Number of bytes within a data block.</param>
        /// <param name="securityStatus">Sector security status response</param>
        /// <param name="data">Read data.</param>
        public virtual UInt32 ReadMultipleBlocks(UInt32 firstDataBlock, UInt32 noOfDataBlocks, out UInt32 blockSize, out byte[] securityStatus, out byte[] data)
        {
            try
            {
                Int32 result = m_THImpl.ReadMultipleBlocks(firstDataBlock, noOfDataBlocks, out blockSize, out securityStatus, out data);
                if (0 > result)
                {
                    throw new FeException(ErrorCode.GetErrorText(result), result);
                }
                else
                {
                    return System.Convert.ToUInt32(result);
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }
        }

        /// <summary>
        /// Writing of multiple data blocks.
        /// </summary>
        /// <param name="firstDataBlock">First data block to be written.</param>
        /// <param name="noOfDataBlocks">Number of data blocks to be written.</param>
        /// <param name="blockSize">Number of bytes within a data block.</param>
        /// <param name="data">Data to be written.</param>
        public virtual UInt32 WriteMultipleBlocks(UInt32 firstDataBlock, UInt32 noOfDataBlocks, UInt32 blockSize, byte[] data)
        {
            try
            {
                Int32 result = m_THImpl.WriteMultipleBlocks(firstDataBlock, noOfDataBlocks, blockSize, data);
                if (0 > result)
                {
                    throw new FeException(ErrorCode.GetErrorText(result), result);
                }
                else
                {
                    return System.Convert.ToUInt32(result);
                }
            }
            catch (LORNEBEX.FedmException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FePortDriverException ex)
            {
                throw new FeException(ex);
            }
            catch (LORNEBEX.FeReaderDriverException ex)
            {
                throw new FeException(ex);
            }
        }

        #endregion

        #region RSSI Class

        /// <summary>
        /// RSSI Item Class.
        /// </summary>
        public class RssiItem
        {
            /// <summary>
            /// Antenna number.
            /// </summary>
            public byte antNo;

            /// <summary>
            /// Antenna Status.
            /// </summary>
            public byte antStatus;

            /// <summary>
            /// RSSI value.
            /// </summary>
            public byte RSSI;

            /// <summary>
            /// Phase angle.
            /// </summary>
            public UInt16 phaseAngle;

            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="no">Antenna number.</param>
            /// <param name="status">Antenna status.</param>
            /// <param name="rssi">RSSI value.</param>
            /// <param name="phAngle">Phase angle.</param>
            public RssiItem(byte no, byte status, byte rssi, UInt16 phAngle)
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
