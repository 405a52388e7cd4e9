/*
 * Wraps one reader object's device-information and diagnostic queries and returns them as snapshot
 * objects. IInfoGroup holds a single FedmIscReader. Its two Read methods fetch data through it and
 * rethrow the three driver exception types as FeException, while the Get methods and the name and
 * type accessors forward without translating exceptions. ReaderInfo and ReaderDiagnostic each
 * build a tree of nested objects in their constructors, and most of those objects test one "mode
 * read" flag on the source before copying scalar bytes and cloning byte arrays. Both wrappers also
 * keep the source object, so GetReport and a few getters query it at call time instead of reading
 * the copied fields. Fields stay at their defaults (0 or null) when their flag is clear, so
 * callers must check each nested isValid before using the values.
 */
using System;
using System.Text;
using LORNEBEX;

namespace NORTAVIO.Core
{
    //--------------------------------------------------------------------------
    // FEDM.Core.IInfoGroup
    //--------------------------------------------------------------------------
    /// <summary>
    /// Info group for FEDMIscReader methods.
    /// </summary>
    public sealed class IInfoGroup
    {
        /// <summary>
        /// The single reader that every method of this group delegates to. Only the internal
        /// constructor assigns it and nothing here reassigns it, so every ReaderInfo and
        /// ReaderDiagnostic this group produces is built from data held by this same reader.
        /// </summary>
        private FedmIscReader m_Reader;

        // internal constructor (parent: FEDM.Core.FeReader)
        internal IInfoGroup(FedmIscReader reader)
        {
            // The argument is not checked for null. A null reader only surfaces later, as a
            // NullReferenceException on the first method call that dereferences m_Reader.
            m_Reader = reader;
        }

        //----------------------------------------------------------------------
        /// <summary>
        /// Requests the reader info from the device and stores it in the info 
        /// container.
        /// </summary>
        public ReaderInfo ReadReaderInfo()
        {
            // The reader call and the ReaderInfo construction share this try block. Any of the
            // three caught exception types, whether raised by the device query or by the wrapper
            // constructors, is rethrown as a new FeException that receives the original exception.
            // Exception types other than these three pass through untouched.
            try
            {
                // read reader info from FEDMIsc reader
                return (new ReaderInfo(m_Reader.ReadReaderInfo()));
            }
            catch (FedmException ex) { throw new FeException(ex); }
            catch (FePortDriverException ex) { throw new FeException(ex); }
            catch (FeReaderDriverException ex) { throw new FeException(ex); }
        }

        /// <summary>
        /// Requests the device diagnostic info from the device and stores it in the info 
        /// container.
        /// </summary>
        public ReaderDiagnostic ReadReaderDiagnostic()
        {
            // Uses the same translation as ReadReaderInfo: FedmException, FePortDriverException
            // and FeReaderDriverException become FeException, so callers of this group can handle
            // one type for these reader failures. Exceptions of any other type reach the caller as
            // thrown.
            try
            {
                // read reader diagnostic from FEDMIsc reader
                return (new ReaderDiagnostic(m_Reader.ReadReaderDiagnostic()));
            }
            catch (FedmException ex) { throw new FeException(ex); }
            catch (FePortDriverException ex) { throw new FeException(ex); }
            catch (FeReaderDriverException ex) { throw new FeException(ex); }
        }

        //----------------------------------------------------------------------
        /// <summary>
        /// Returns the recently received reader informations, stored in the info 
        /// container. If this container is empty, an attempt is made 
        /// to retrieve the reader information via the FEDM interface.
        /// </summary>
        public ReaderInfo GetReaderInfo()
        {
            // Has no try/catch, unlike ReadReaderInfo. Any exception from m_Reader.GetReaderInfo
            // or from the ReaderInfo constructor reaches the caller in its original type. Each
            // call builds a new ReaderInfo whose nested objects hold their own array copies, so
            // two calls never share arrays.
            return (new ReaderInfo(m_Reader.GetReaderInfo()));
        }

        /// <summary>
        /// Returns the recently received reader diagnostic, stored in the info 
        /// container. If this container is empty, an attempt is made 
        /// to retrieve the reader diagnostic info via the FEDM interface.
        /// </summary>
        public ReaderDiagnostic GetReaderDiagnostic()
        {
            // Builds a new ReaderDiagnostic from the object that m_Reader.ReadReaderDiagnostic
            // returns. No catch blocks surround the call, so exceptions are not translated to
            // FeException, and each call produces a separate set of nested status objects.
            return (new ReaderDiagnostic(m_Reader.ReadReaderDiagnostic()));
        }

        //----------------------------------------------------------------------
        /// <summary>
        /// Returns the reader name.
        /// </summary>
        /// <returns>Reader name</returns>
        public string GetReaderName()
        {
            // Forwards straight to the reader on every call, without caching and without exception
            // translation. The name comes from the reader object, not from any ReaderInfo snapshot
            // built earlier.
            return (m_Reader.GetReaderName());
        }

        //----------------------------------------------------------------------
        /// <summary>
        /// Returns the reader type-id read from the device.
        /// </summary>
        public UInt32 GetReaderType()
        {
            // Asks the reader object on each call. ReaderInfo.GetReaderType differs: it reads the
            // byte copied into rfcFw when that snapshot was built, and yields 0 there if mode 0x00
            // was not read.
            return (m_Reader.GetReaderType());
        }


        //######################################################################
        // ReaderInfo
        //######################################################################
        /// <summary>
        /// ReaderInfo
        /// </summary>
        public sealed class ReaderInfo
        {
            /// <summary>
            /// Kept for the methods below that query the source at call time: buffer sizes, device
            /// ID, page count and report. The public nested fields instead hold values copied once
            /// in the constructor, so a later change to the source reaches those methods but not
            /// the copied fields.
            /// </summary>
            private FedmIscReaderInfo m_Info;

            /// <summary>RfcFw</summary>
            public RfcFw rfcFw;
            /// <summary>AccFw</summary>
            public AccFw accFw;
            /// <summary>UsbFw</summary>
            public UsbFw usbFw;
            /// <summary>FpgaFw</summary>
            public FpgaFw fpgaFw;
            /// <summary>FwCpr decoder</summary>
            public CprDecoderInfo cprDecoderInfo;
            /// <summary>FwCpr function</summary>
            public CprFwFunction cprFwFunction;
            /// <summary>BootFw</summary>
            public BootFw bootFw;
            /// <summary>Keyboard</summary>
            public KeyboardFw keybFw;
            /// <summary>CPR-IO</summary>
            public CprioInfo cprioFw;
            /// <summary>CPR-TR</summary>
            public CprTrDriver cprTrDriver;
            /// <summary>HW-Informations</summary>
            public HwInfo hwInformation;
            /// <summary>SAM infos</summary>
            public SAMInfo samInfo;
            /// <summary>CPU infos</summary>
            public CpuInfo cpuInfo;
            /// <summary>Config infos</summary>
            public CfgInfo cfgInfo;
            /// <summary>LAN infos</summary>
            public LanInfo lanInfo;
            /// <summary>WLAN infos</summary>
            public WlanInfo wlanInfo;
            /// <summary>I/O infos</summary>
            public IOCap ioCap;
            /// <summary>Peripheral-Device infos</summary>
            public PeriphDev periphDev;
            /// <summary>Device infos</summary>
            public DeviceInfo devInfo;

            // create info linked objects
            internal ReaderInfo(FedmIscReaderInfo info)
            {
                // store reader info instance
                m_Info = info;

                // create info data linked objects
                rfcFw = new RfcFw(info);
                // Each nested object receives the same source and sets its own validity from flags
                // on it. None of these objects holds a reference to another, so one invalid block
                // leaves the others unaffected. For example, rfcFw can be valid while accFw is
                // not.
                accFw = new AccFw(info);
                // Reads its own mode flag (0x02). As with every block here, an unread mode gives
                // an object whose isValid is false rather than a null field, so these top-level
                // fields are never null after construction.
                usbFw = new UsbFw(info);
                fpgaFw = new FpgaFw(info);
                // The decoder block reads a different set of source properties than fpgaFw on the
                // line above, although both objects are built from the same source.
                cprDecoderInfo = new CprDecoderInfo(info);
                cprFwFunction = new CprFwFunction(info);
                bootFw = new BootFw(info);
                keybFw = new KeyboardFw(info);
                cprioFw = new CprioInfo(info);
                cprTrDriver = new CprTrDriver(info);
                // This is the only block with two independent flags. One gates most of the
                // hardware data and a separate one gates the frequency byte, so the two parts can
                // be valid independently.
                hwInformation = new HwInfo(info);
                samInfo = new SAMInfo(info);
                cpuInfo = new CpuInfo(info);
                // Valid only when two mode flags (0x40 and 0x41) were both read. Reading just one
                // of them leaves every field of this block unfilled.
                cfgInfo = new CfgInfo(info);
                // The LAN and WLAN containers have no isValid of their own. Validity is tracked
                // per part (MAC, address, netmask, gateway), so callers must test each part's
                // flag.
                lanInfo = new LanInfo(info);
                wlanInfo = new WlanInfo(info);
                ioCap = new IOCap(info);
                periphDev = new PeriphDev(info);
                // Device identity and license arrays, all gated together by mode 0x80.
                devInfo = new DeviceInfo(info);
            }

            //------------------------------------------------------------------
            /// <summary>
            /// Requests the reader type from the reader information.
            /// This type-ID is stored only when the reader information is obtained via the
            /// FEDM interface. The further request methods are not required. The 
            /// type-ID can be retrieved from the reader information number "0x00".
            /// </summary>
            /// <returns>Reader type</returns>
            public UInt32 GetReaderType()
            {
                // rfcFw.readerType is a byte, filled only when mode 0x00 was read; otherwise it is
                // 0, and this method returns 0. The byte widens to UInt32 without change, so a
                // stored 85 is returned as 85.
                return (rfcFw.readerType);
            }



            /// <summary>
            /// Returns the Buffer-Size in Byte.
            /// </summary>
            /// <returns>Buffer-Size</returns>
            public uint GetRxBufferSize()
            {
              // Takes the size from the source object rather than decoding rfcFw.rxBufferSize. It
              // therefore does not consult rfcFw.isValid and reflects the source at the time of
              // the call. The byte array in rfcFw is the copied counterpart.
              return  m_Info.GetRfcRxBufferSize();
            }


            /// <summary>
            /// Returns the Buffer-Size in Byte.
            /// </summary>
            /// <returns>Buffer-Size</returns>
            public uint GetTxBufferSize()
            {
                // Transmit counterpart of GetRxBufferSize. It uses the same lookup on m_Info at
                // call time, and this class performs no validity check for it.
                return m_Info.GetRfcTxBufferSize();
            }



            /// <summary>
            /// Returns the device ID.
            /// </summary>
            /// <returns>Device-Id</returns>
            public UInt32 GetDeviceID()
            {
                // Forwarded to the source object. DeviceInfo.rfcDevID holds the copied bytes when
                // mode 0x80 was read, but this method does not look at that copy.
                return (m_Info.GetDeviceID());
            }

            /// <summary>
            /// Returns the number of available configuration pages.
            /// </summary>
            public UInt32 GetNoOfCfgPages()
            {
                // Returns the count as computed by the source object. CfgInfo.noOfCfgPages keeps
                // only the raw byte array, and that array is filled only when both the 0x40 and
                // 0x41 flags were set.
                return (m_Info.GetNoOfCfgPages());
            }

            //------------------------------------------------------------------
            /// <summary>
            /// Returns all stored reader informations as a string.
            /// </summary>
            public string GetReport()
            {
                // The text is produced by the source object on each call, not assembled from the
                // copied fields of this class. It can therefore include data for which no nested
                // field exists here.
                return (m_Info.GetReport());
            }



            /// <summary>
            /// Returns true for reader type values 80 through 89 inclusive and for 114, judged on
            /// the value from GetReaderType. Examples: 85 passes the range test; 90 fails both
            /// tests; 114 passes the second test; 0 (mode 0x00 unread) returns false.
            /// </summary>
            public bool IsClassicProReader()
            {
                // Goes through GetReaderType, so the answer depends on the rfcFw copy taken at
                // construction, not on the reader's current state.
                UInt32 type = this.GetReaderType();

                // In C#, && binds tighter than ||, so this evaluates as (80 <= type <= 89) OR
                // (type == 114), which is the same grouping the inner parentheses show.
                if ((type >= 80) && (type <= 89)
                    || (type == 114))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }


            //******************************************************************
            //
            // DecoderInfo
            //
            //******************************************************************

            ///<summary>
            ///Rfc-fewtures
            /// </summary>
            public class RfcFw
            {
                /// <summary>isValid</summary>
                public bool isValid;
                /// <summary>swVer</summary>
                public byte[] swVer;
                /// <summary>devVer</summary>
                public byte devVer;
                /// <summary>hwType</summary>
                public byte hwType;
                /// <summary>readerType</summary>
                public byte readerType;
                /// <summary>trType</summary>
                public byte[] trType;
                /// <summary>uhfTrType</summary>
                public byte[] uhfTrType;
                /// <summary>rxBufferSize</summary>
                public byte[] rxBufferSize;
                /// <summary>txBufferSize</summary>
                public byte[] txBufferSize;

                // internal constructor (parent: FEDM.Core.IInfoGroup.ReaderInfo)
                internal RfcFw(FedmIscReaderInfo info)
                {
                    //store valid flag ---------------------------------------------
                    isValid = info.IsMode0x00Read;

                    // When the flag is clear, every field except isValid keeps its default: the
                    // byte fields read 0 and all four arrays stay null. Callers must test isValid
                    // before using the arrays, and before trusting a 0 in devVer, hwType or
                    // readerType.
                    if (isValid == true)
                    {
                        //store SW-Version bytes -----------------------------

                        this.swVer = new byte[info.RfcSwVer.Length];
                        // Copies into a newly allocated array of the source length, so this object
                        // owns its bytes and later writes to the source array do not show up here.
                        // The code relies on the source array being non-null whenever the flag is
                        // set, because .Length would otherwise throw.
                        Array.Copy(info.RfcSwVer, 0, this.swVer, 0, info.RfcSwVer.Length);

                        //store device version bytes -------------------------
                        this.devVer = info.RfcDevVer;

                        //store HW-Type --------------------------------------
                        this.hwType = info.RfcHwType;

                        //store reader info bytes ----------------------------
                        this.readerType = info.ReaderType;

                        //store TRType ---------------------------------------
                        this.trType = new byte[info.RfcTrType.Length];
                        // Same copy pattern. The length comes from the source, so whatever length
                        // the source holds is preserved, including zero.
                        Array.Copy(info.RfcTrType, 0, this.trType, 0, info.RfcTrType.Length);

                        this.uhfTrType = new byte[info.RfcUhfTrType.Length];
                        // A separate array from trType. The two copies come from distinct source
                        // properties and never alias each other.
                        Array.Copy(info.RfcUhfTrType, 0, this.uhfTrType, 0, info.RfcUhfTrType.Length);

                        //store Rx Buffer Size byte[2]-> UInt16 ----------------
                        this.rxBufferSize = new byte[info.RfcRxBufferSize.Length];
                        // Kept as raw bytes; no conversion happens here.
                        // ReaderInfo.GetRxBufferSize is the way to get a uint value, and it reads
                        // from the source object instead of this array.
                        Array.Copy(info.RfcRxBufferSize, 0, this.rxBufferSize, 0, info.RfcRxBufferSize.Length);

                        //store Tx Buffer Size byte[2]-> UInt16 ----------------
                        this.txBufferSize = new byte[info.RfcTxBufferSize.Length];
                        // Stored as a raw byte copy, like the receive buffer above. The uint form
                        // comes from ReaderInfo.GetTxBufferSize.
                        Array.Copy(info.RfcTxBufferSize, 0, this.txBufferSize, 0, info.RfcTxBufferSize.Length);
                    }

                }

            }  // class DecoderInfoRfcFw

            //******************************************************************
            //
            // DecoderInfo
            //
            //******************************************************************

            ///<summary>
            ///AccFw
            /// </summary>
            public class AccFw
            {
                /// <summary>isValid</summary>
                public bool isValid;
                /// <summary>swVer</summary>
                public byte[] swVer;
                /// <summary>devVer</summary>
                public byte devVer;
                /// <summary>hwType</summary>
                public byte hwType;

                // internal constructor (parent: FEDM.Core.IInfoGroup.ReaderInfo)
                internal AccFw(FedmIscReaderInfo info)
                {
                    //store valid flag ---------------------------------------------
                    isValid = info.IsMode0x01Read;

                    // Validity comes from mode 0x01. When that flag is clear, swVer stays null and
                    // devVer and hwType read 0.
                    if (isValid == true)
                    {
                        //store SW-Version bytes -----------------------------

                        this.swVer = new byte[info.AccSwVer.Length];
                        // The version array is cloned so this snapshot keeps its own copy. devVer
                        // and hwType below are single bytes and are copied by value.
                        Array.Copy(info.AccSwVer, 0, this.swVer, 0, info.AccSwVer.Length);

                        //store device version bytes -------------------------

                        this.devVer = info.AccDevVer;

                        //store HW-Type --------------------------------------

                        this.hwType = info.AccHwType;
                    }

                }

            }  // class DecoderInfoAccFw

            //******************************************************************
            //
            // DecoderInfo
            //
            //******************************************************************

            ///<summary>
            ///UsbFw
            /// </summary>
            public class UsbFw
            {
                /// <summary>isValid</summary>
                public bool isValid;
                /// <summary>swVer</summary>
                public byte[] swVer;
                /// <summary>devVer</summary>
                public byte devVer;
                /// <summary>hwType</summary>
                public byte hwType;

                // internal constructor (parent: FEDM.Core.IInfoGroup.ReaderInfo)
                internal UsbFw(FedmIscReaderInfo info)
                {
                    //store valid flag ---------------------------------------------
                    isValid = info.IsMode0x02Read;

                    // Mode 0x02 gates this block. When it is clear, swVer is null and both byte
                    // fields are 0, the same pattern as the other firmware blocks.
                    if (isValid == true)
                    {
                        //store SW-Version bytes -----------------------------

                        this.swVer = new byte[info.UsbcSwVer.Length];
                        // A fresh array with the source's length, so this object's bytes are
                        // independent of the source.
                        Array.Copy(info.UsbcSwVer, 0, this.swVer, 0, info.UsbcSwVer.Length);

                        //store device version bytes -------------------------

                        this.devVer = info.UsbcDevVer;

                        //store HW-Type --------------------------------------

                        this.hwType = info.UsbcHwType;
                    }

                }

            }  // class DecoderInfoUsbFw

            //******************************************************************
            //
            // DecoderInfo
            //
            //******************************************************************

            ///<summary>
            ///FpgaFw
            /// </summary>
            public class FpgaFw
            {
                /// <summary>isValid</summary>
                public bool isValid;
                /// <summary>swVer</summary>
                public byte[] swVer;
                /// <summary>devVer</summary>
                public byte devVer;
                /// <summary>hwType</summary>
                public byte hwType;

                // internal constructor (parent: FEDM.Core.IInfoGroup.ReaderInfo)
                internal FpgaFw(FedmIscReaderInfo info)
                {
                    //store valid flag ---------------------------------------------
                    isValid = info.IsMode0x03Read;

                    // Mode 0x03 gates this block. With the flag clear, the version array is null
                    // and both single-byte fields stay 0.
                    if (isValid == true)
                    {
                        //store SW-Version bytes -----------------------------

                        this.swVer = new byte[info.FpgaSwVer.Length];
                        // Cloned with the source length, like the other firmware version arrays.
                        Array.Copy(info.FpgaSwVer, 0, this.swVer, 0, info.FpgaSwVer.Length);

                        //store device version bytes -------------------------

                        this.devVer = info.FpgaDevVer;

                        //store HW-Type --------------------------------------

                        this.hwType = info.FpgaHwType;
                    }

                }

            }  // class DecoderInfoFpgaFw

            //******************************************************************
            //
            // DecoderInfo
            //
            //******************************************************************

            ///<summary>
            ///CPR-Decoder
            /// </summary>
            public class CprDecoderInfo
            {
                /// <summary>isValid</summary>
                public bool isValid;
                /// <summary>decoderType</summary>
                public byte[] decoderType;
                /// <summary>selfTest</summary>
                public byte selfTest;

                // internal constructor (parent: FEDM.Core.IInfoGroup.ReaderInfo)
                internal CprDecoderInfo(FedmIscReaderInfo info)
                {
                    //store valid flag ---------------------------------------------
                    isValid = info.IsMode0x03Read;

                    // When the flag is set, decoderType is copied as an array and selfTest as a
                    // single byte. When it is clear, decoderType is null and selfTest is 0.
                    if (isValid == true)
                    {
                        //store decoderType -----------------------------

                        this.decoderType = new byte[info.DecoderType.Length];
                        // The array copy means the decoder type bytes here stay fixed even if the
                        // source array is later overwritten.
                        Array.Copy(info.DecoderType, 0, this.decoderType, 0, info.DecoderType.Length);

                        //store selfTest -------------------------

                        this.selfTest = info.SelfTest;

                    }

                }

            }  // class DecoderInfoCprDecoder

            //******************************************************************
            //
            // DecoderInfo
            //
            //******************************************************************

            ///<summary>
            ///CPR-Function
            /// </summary>
            public class CprFwFunction
            {
                /// <summary>isValid</summary>
                public bool isValid;
                /// <summary>fctTemplate</summary>
                public byte fctTemplate;
                /// <summary>fctList0</summary>
                public byte fctList0;
                /// <summary>fctList1</summary>
                public byte fctList1;
                /// <summary>fctList2</summary>
                public byte fctList2;
                /// <summary>fwIdentifier</summary>
                public byte[] fwIdentifier;

                // internal constructor (parent: FEDM.Core.IInfoGroup.ReaderInfo)
                internal CprFwFunction(FedmIscReaderInfo info)
                {
                    //store valid flag ---------------------------------------------
                    isValid = info.IsMode0x04Read;

                    // Mode 0x04 gates this block. When it is set, fwIdentifier is cloned and the
                    // four function bytes are copied by value. When it is clear, fwIdentifier
                    // stays null and all four bytes read 0.
                    if (isValid == true)
                    {
                        //store fwIdentifier -----------------------------

                        this.fwIdentifier = new byte[info.FwIdentifier.Length];
                        // fwIdentifier is the only array in this block. The byte fields that
                        // follow read separate source properties and do not depend on this copy or
                        // on each other.
                        Array.Copy(info.FwIdentifier, 0, this.fwIdentifier, 0, info.FwIdentifier.Length);

                        //store fctTemmplate -------------------------

                        this.fctTemplate = info.CprFctTemplate;

                        //store fctList0 -------------------------

                        this.fctList0 = info.CprFctList0;

                        //store fctList1 -------------------------

                        this.fctList1 = info.CprFctList1;

                        //store fctList2 -------------------------

                        this.fctList2 = info.CprFctList2;
                    }

                }

            }  // class DecoderInfoCprFwFunction

            //******************************************************************
            //
            // DecoderInfo
            //
            //******************************************************************

            ///<summary>
            ///bootFw
            /// </summary>
            public class BootFw
            {
                /// <summary>isValid</summary>
                public bool isValid;
                /// <summary>swVer</summary>
                public byte[] swVer;

                // internal constructor (parent: FEDM.Core.IInfoGroup.ReaderInfo)
                internal BootFw(FedmIscReaderInfo info)
                {
                    //store valid flag ---------------------------------------------
                    isValid = info.IsMode0x05Read;

                    // Mode 0x05 gates the boot block, which holds only a version array. That array
                    // stays null when the flag is clear.
                    if (isValid == true)
                    {
                        //store SW-Version bytes -----------------------------

                        this.swVer = new byte[info.BootSwVer.Length];
                        // Copied with whatever length the source array has; no fixed size is
                        // assumed.
                        Array.Copy(info.BootSwVer, 0, this.swVer, 0, info.BootSwVer.Length);
                    }

                }

            }  // class DecoderInfoBootFw

            //******************************************************************
            //
            // DecoderInfo
            //
            //******************************************************************

            ///<summary>
            ///Keyboard
            /// </summary>
            public class KeyboardFw
            {
                /// <summary>isValid</summary>
                public bool isValid;
                /// <summary>status</summary>
                public byte[] status;
                /// <summary>swVer</summary>
                public byte[] swVer;
                /// <summary>hwVer</summary>
                public byte[] hwVer;

                // internal constructor (parent: FEDM.Core.IInfoGroup.ReaderInfo)
                internal KeyboardFw(FedmIscReaderInfo info)
                {
                    //store valid flag ---------------------------------------------
                    isValid = info.IsMode0x06Read;

                    // Mode 0x06 gates the keyboard block. All three fields are arrays, so all
                    // three are null when the flag is clear and all three are filled when it is
                    // set.
                    if (isValid == true)
                    {
                        //store status -----------------------------

                        this.status = new byte[info.KeybStatus.Length];
                        // Status bytes are cloned first. The order of the three copies does not
                        // matter because each uses its own source property and target array.
                        Array.Copy(info.KeybStatus, 0, this.status, 0, info.KeybStatus.Length);

                        //store SW-Version bytes -----------------------------

                        this.swVer = new byte[info.KeybSwVer.Length];
                        // Software version array, copied with the source length.
                        Array.Copy(info.KeybSwVer, 0, this.swVer, 0, info.KeybSwVer.Length);

                        //store HW-Version bytes -----------------------------

                        this.hwVer = new byte[info.KeybHwVer.Length];
                        // Hardware version array. Unlike in the earlier firmware blocks, the
                        // hardware version here is an array rather than a single byte.
                        Array.Copy(info.KeybHwVer, 0, this.hwVer, 0, info.KeybHwVer.Length);
                    }

                }

            }  // class DecoderInfoKeyboardFw

            //******************************************************************
            //
            // DecoderInfo
            //
            //******************************************************************

            ///<summary>
            ///CPR-IO
            /// </summary>
            public class CprioInfo
            {
                /// <summary>isValid</summary>
                public bool isValid;
                /// <summary>swVer</summary>
                public byte[] swVer;
                /// <summary>hwVer</summary>
                public byte hwVer;
                /// <summary>noOfInputs</summary>
                public byte noOfInputs;
                /// <summary>noOfOutputs</summary>
                public byte noOfOutputs;
                /// <summary>noOfRelays</summary>
                public byte noOfRelays;
                /// <summary>noOfSignalers</summary>
                public byte noOfSignalers;

                // internal constructor (parent: FEDM.Core.IInfoGroup.ReaderInfo)
                internal CprioInfo(FedmIscReaderInfo info)
                {
                    //store valid flag ---------------------------------------------
                    isValid = info.IsMode0x07Read;

                    // Mode 0x07 gates this block. swVer is the only array; the other five fields
                    // are single bytes that read 0 when the flag is clear. So a count of 0 only
                    // means "none" when isValid is true.
                    if (isValid == true)
                    {
                        //store SW-Version bytes -----------------------------

                        this.swVer = new byte[info.CprioSwVer.Length];
                        // The version array is cloned. The hardware version and the four counts
                        // below are copied by value.
                        Array.Copy(info.CprioSwVer, 0, this.swVer, 0, info.CprioSwVer.Length);

                        //store HW-Version bytes -----------------------------

                        this.hwVer = info.CprioHwVer;

                        //store noOfInputs -----------------------------

                        this.noOfInputs = info.CprioNoOfInputs;

                        //store noOfOutputs -----------------------------

                        this.noOfOutputs = info.CprioNoOfOutputs;

                        //store noOfRelays -----------------------------

                        this.noOfRelays = info.CprioNoOfRelays;

                        //store noOfSignalers -----------------------------

                        this.noOfSignalers = info.CprioNoOfSignalers;
                    }

                }

            }  // class DecoderInfoCprioInfo

            //******************************************************************
            //
            // DecoderInfo
            //
            //******************************************************************

            ///<summary>
            ///CPR-TR driver
            /// </summary>
            public class CprTrDriver
            {
                /// <summary>isValid</summary>
                public bool isValid;
                /// <summary>SupportedTagDriver</summary>
                public byte[] SupportedTagDriver;

                // internal constructor (parent: FEDM.Core.IInfoGroup.ReaderInfo)
                internal CprTrDriver(FedmIscReaderInfo info)
                {
                    //store valid flag ---------------------------------------------
                    isValid = info.IsMode0x08Read;

                    // Mode 0x08 gates the driver list. SupportedTagDriver is null when the flag is
                    // clear, and an empty array when the source list has length zero, so the two
                    // cases can be told apart.
                    if (isValid == true)
                    {
                        //store supportedTags -----------------------------

                        this.SupportedTagDriver = new byte[info.RfcSupportedTagDriver.Length];
                        // The target field has an uppercase name, while the source property
                        // carries an extra prefix. Code that reads the copy must use
                        // SupportedTagDriver.
                        Array.Copy(info.RfcSupportedTagDriver, 0, this.SupportedTagDriver, 0, info.RfcSupportedTagDriver.Length);
                    }

                }

            }  // class DecoderInfoCprTrDriver

            //******************************************************************
            //
            // DecoderInfo
            //
            //******************************************************************

            ///<summary>
            ///HwInfo
            /// </summary>
            public class HwInfo
            {
                /// <summary>isValid</summary>
                public bool isValid;
                /// <summary>isFrequencyValid</summary>
                public bool isFrequencyValid;
                /// <summary>hwInformation</summary>
                public byte[] hwInformation;
                /// <summary>dhw</summary>
                public byte[] dhw;
                /// <summary>ahw</summary>
                public byte[] ahw;
                /// <summary>frequency</summary>
                public byte frequency;
                /// <summary>portTypes</summary>
                public byte portTypes;
                /// <summary>rfcInfo</summary>
                public byte rfcInfo;

                // internal constructor (parent: FEDM.Core.IInfoGroup.ReaderInfo)
                internal HwInfo(FedmIscReaderInfo info)
                {
                    //store valid flags ---------------------------------------------
                    isValid = info.IsMode0x10Read;

                    // Read unconditionally and independently of isValid. The frequency is copied
                    // whenever this flag is set, even if mode 0x10 was not read. Likewise, the
                    // mode 0x10 fields can be filled while frequency stays 0.
                    isFrequencyValid = info.IsRfcFrequency;

                    // Covers every field except frequency. hwInformation, dhw and ahw stay null,
                    // and portTypes and rfcInfo stay 0, when mode 0x10 was not read.
                    if (isValid == true)
                    {
                        //store hwInformation -----------------------------

                        this.hwInformation = new byte[info.RfcHwInfo.Length];
                        // The first of three array clones in this block. Each takes its length
                        // from its own source, so the three lengths may differ.
                        Array.Copy(info.RfcHwInfo, 0, this.hwInformation, 0, info.RfcHwInfo.Length);

                        //store dhw -----------------------------

                        this.dhw = new byte[info.RfcDHw.Length];
                        // Cloned independently of hwInformation, with its own source length.
                        Array.Copy(info.RfcDHw, 0, this.dhw, 0, info.RfcDHw.Length);

                        //store ahw -----------------------------

                        this.ahw = new byte[info.RfcAHw.Length];
                        // The last array clone here. portTypes and rfcInfo below are single bytes
                        // copied by value.
                        Array.Copy(info.RfcAHw, 0, this.ahw, 0, info.RfcAHw.Length);

                        //store portTypes -----------------------------

                        this.portTypes = info.RfcPortTypes;

                        //store rfcInfo -------------------------

                        this.rfcInfo = info.RfcInfo;
                    }

                    //store frequency -----------------------------

                    if (isFrequencyValid == true)
                    {
                        // This is the only place frequency is assigned. With isFrequencyValid
                        // false it stays 0, so a stored 0 cannot be told from a real value of 0
                        // without checking that flag.
                        this.frequency = info.RfcFrequency;
                    }

                }

            }  // class DecoderInfoHwInfo

            //******************************************************************
            //
            // DecoderInfo
            //
            //******************************************************************

            ///<summary>
            ///SAMInfo
            /// </summary>
            public class SAMInfo
            {
                /// <summary>isValid</summary>
                public bool isValid;
                /// <summary>noOfSlots</summary>
                public byte noOfSlots;
                /// <summary>slotInfo</summary>
                public byte[] slotInfo;

                // internal constructor (parent: FEDM.Core.IInfoGroup.ReaderInfo)
                internal SAMInfo(FedmIscReaderInfo info)
                {
                    //store valid flag ---------------------------------------------
                    isValid = info.IsMode0x11Read;

                    // Mode 0x11 gates the slot data. noOfSlots is copied as a byte and slotInfo as
                    // an array, and the code does not compare the array length with noOfSlots.
                    if (isValid == true)
                    {
                        //store slotInfo -----------------------------

                        this.slotInfo = new byte[info.SlotInfo.Length];
                        // The slot info array is cloned before the count byte is stored. The order
                        // has no effect because the two values are independent.
                        Array.Copy(info.SlotInfo, 0, this.slotInfo, 0, info.SlotInfo.Length);

                        //store noOfSlots -----------------------------

                        this.noOfSlots = info.NoOfSlots;

                    }

                }

            }  // class DecoderInfoSAMInfo

            //******************************************************************
            //
            // DecoderInfo
            //
            //******************************************************************

            ///<summary>
            ///CpuInfo
            /// </summary>
            public class CpuInfo
            {
                /// <summary>isValid</summary>
                public bool isValid;
                /// <summary>Manufacturer</summary>
                public byte Manufacturer;
                /// <summary>type</summary>
                public byte[] type;
                /// <summary>revision</summary>
                public byte revision;
                /// <summary>flashSize</summary>
                public byte[] flashSize;

                // internal constructor (parent: FEDM.Core.IInfoGroup.ReaderInfo)
                internal CpuInfo(FedmIscReaderInfo info)
                {
                    //store valid flags ---------------------------------------------
                    isValid = info.IsMode0x12Read;

                    // Mode 0x12 gates the CPU block. type and flashSize are arrays and stay null
                    // when the flag is clear; Manufacturer and revision are single bytes that read
                    // 0.
                    if (isValid == true)
                    {
                        //store type -----------------------------

                        this.type = new byte[info.RfcCpuType.Length];
                        // The CPU type is copied as an array with the source length, not as a
                        // single byte.
                        Array.Copy(info.RfcCpuType, 0, this.type, 0, info.RfcCpuType.Length);

                        //store flashSize -----------------------------

                        this.flashSize = new byte[info.RfcCpuFlashSize.Length];
                        // Flash size is kept as raw bytes; nothing here converts it to a number.
                        Array.Copy(info.RfcCpuFlashSize, 0, this.flashSize, 0, info.RfcCpuFlashSize.Length);

                        //store Manufacturer -------------------------

                        this.Manufacturer = info.RfcCpuManufacturer;

                        //store revision -------------------------

                        this.revision = info.RfcCpuRevision;
                    }


                }

            }  // class DecoderInfoCpuInfo


            //******************************************************************
            //
            // DecoderInfo
            //
            //******************************************************************

            ///<summary>
            ///FwComponents
            /// </summary>
            public class FwComponents
            {
                /// <summary>isValid</summary>
                public bool isValid;
                /// <summary>rfStackSwVer</summary>
                public byte[] rfStackSwVer;
                /// <summary>iso7816StackSwVer</summary>
                public byte[] iso7816StackSwVer;

                // internal constructor (parent: FEDM.Core.IInfoGroup.ReaderInfo)
                internal FwComponents(FedmIscReaderInfo info)
                {
                    //store valid flag ---------------------------------------------
                    isValid = info.IsMode0x15Read;

                    // Mode 0x15 gates this block. Both version arrays stay null when the flag is
                    // clear.
                    if (isValid == true)
                    {
                        rfStackSwVer = new byte[2];
                        Array.Copy(info.RfStackSwVer, 0, rfStackSwVer, 0, info.RfStackSwVer.Length);

                        iso7816StackSwVer = new byte[2];
                        Array.Copy(info.ISO7816StackSwVer, 0, iso7816StackSwVer, 0, info.ISO7816StackSwVer.Length);
                    }

                }

            }  // class DecoderInfoFwComponents

            //******************************************************************
            //
            // DecoderInfo
            //
            //******************************************************************

            ///<summary>
            ///Config info container (IDENT_TYPE_FEXX)
            /// </summary>
            public class CfgInfo
            {
                /// <summary>isValid</summary>
                public bool isValid;
                /// <summary>noOfCfgPages</summary>
                public byte[] noOfCfgPages;
                /// <summary>readPermissions</summary>
                public byte[] readPermissions;
                /// <summary>writePermissions</summary>
                public byte[] writePermissions;

                // internal constructor (parent: FEDM.Core.IInfoGroup.ReaderInfo)
                internal CfgInfo(FedmIscReaderInfo info)
                {
                    //store valid flag ---------------------------------------------
                    isValid = info.IsMode0x40Read && info.IsMode0x41Read;

                    // Both the 0x40 and 0x41 flags must be set. Example: with 0x40 read and 0x41
                    // not, isValid is false and noOfCfgPages, readPermissions and writePermissions
                    // all stay null.
                    if (isValid == true)
                    {
                        //store noOfCfgPages -----------------------------

                        this.noOfCfgPages = new byte[info.NoOfCfgPages.Length];
                        // The page count is kept as a raw byte array. ReaderInfo.GetNoOfCfgPages
                        // returns the numeric count from the source object instead.
                        Array.Copy(info.NoOfCfgPages, 0, this.noOfCfgPages, 0, info.NoOfCfgPages.Length);

                        //store readPermissions -----------------------------------

                        this.readPermissions = new byte[info.CfgReadPermissions.Length];
                        // The read permissions are cloned with the source length. Its length is
                        // not checked against the page count or against the write permissions.
                        Array.Copy(info.CfgReadPermissions, 0, this.readPermissions, 0, info.CfgReadPermissions.Length);

                        //store writePermissions -----------------------------

                        this.writePermissions = new byte[info.CfgWritePermissions.Length];
                        // The write permissions are cloned the same way, so the two permission
                        // arrays never share storage.
                        Array.Copy(info.CfgWritePermissions, 0, this.writePermissions, 0, info.CfgWritePermissions.Length);
                    }

                }

            }  // class DecoderInfoCfgInfo

            //******************************************************************
            //
            // DecoderInfo
            //
            //******************************************************************

            ///<summary>
            ///LAN infos(CPR44-E)
            /// </summary>
            public class LanInfo
            {
                /// <summary>mac</summary>
                public Mac mac;
                /// <summary>ip</summary>
                public IpAddress ip;
                /// <summary>nm</summary>
                public Netmask nm;
                /// <summary>gw</summary>
                public Gateway gw;

                // internal constructor (parent: FEDM.Core.IInfoGroup.ReaderInfo)
                internal LanInfo(FedmIscReaderInfo info)
                {
                    // Each part checks its own mode flag, 0x50 through 0x53, so any subset may be
                    // filled. For example, the address can be valid while the netmask's V4 is
                    // null.
                    this.mac = new Mac(info);
                    this.ip = new IpAddress(info);
                    this.nm = new Netmask(info);
                    this.gw = new Gateway(info);
                }

                //--------------------------------------------------------------
                /// <summary>
                /// Mac
                /// </summary>
                public class Mac
                {
                    /// <summary>isValid</summary>
                    public bool isValid;
                    /// <summary>mac</summary>
                    public byte[] mac;

                    // internal constructor (parent: FEDM.Core.IInfoGroup.ReaderInfo.LanInfo)
                    internal Mac(FedmIscReaderInfo info)
                    {
                        //store valid flag ---------------------------------------------
                        isValid = info.IsMode0x50Read;

                        // Mode 0x50 gates the wired MAC bytes. The mac array stays null when the
                        // flag is clear.
                        if (isValid == true)
                        {
                            //store Mac -----------------------------

                            this.mac = new byte[info.LanMac.Length];
                            // The copy's length comes from the source, so nothing here enforces a
                            // particular MAC length.
                            Array.Copy(info.LanMac, 0, this.mac, 0, info.LanMac.Length);
                        }

                    }

                }   // class Mac

                //--------------------------------------------------------------
                /// <summary>
                /// IpAddress
                /// </summary>
                public class IpAddress
                {
                    /// <summary>isValid</summary>
                    public bool isValid;
                    /// <summary>V4</summary>
                    public byte[] V4;

                    // internal constructor (parent: FEDM.Core.IInfoGroup.ReaderInfo.LanInfo)
                    internal IpAddress(FedmIscReaderInfo info)
                    {
                        //store valid flag ---------------------------------------------
                        isValid = info.IsMode0x51Read;

                        // Mode 0x51 gates the address. V4 is copied with the source length rather
                        // than a fixed four bytes.
                        if (isValid == true)
                        {
                            //store LanIpV4 -----------------------------

                            this.V4 = new byte[info.LanIpV4.Length];
                            // The address bytes are copied in source order; no byte reordering or
                            // formatting happens here.
                            Array.Copy(info.LanIpV4, 0, this.V4, 0, info.LanIpV4.Length);
                        }

                    }

                }   // class IpAddress

                //--------------------------------------------------------------
                /// <summary>
                /// Netmask
                /// </summary>
                public class Netmask
                {
                    /// <summary>isValid</summary>
                    public bool isValid;
                    /// <summary>V4</summary>
                    public byte[] V4;

                    // internal constructor (parent: FEDM.Core.IInfoGroup.ReaderInfo.LanInfo)
                    internal Netmask(FedmIscReaderInfo info)
                    {
                        //store valid flag ---------------------------------------------
                        isValid = info.IsMode0x52Read;

                        // Mode 0x52 gates the netmask. V4 is null when the flag is clear.
                        if (isValid == true)
                        {
                            //store LanNetMaskV4  -----------------------------

                            this.V4 = new byte[info.LanNetmaskV4.Length];
                            // The netmask bytes are copied as-is, with no check that they form a
                            // contiguous mask.
                            Array.Copy(info.LanNetmaskV4, 0, this.V4, 0, info.LanNetmaskV4.Length);
                        }

                    }

                }   // class Netmask

                //--------------------------------------------------------------
                /// <summary>
                /// Gateway
                /// </summary>
                public class Gateway
                {
                    /// <summary>isValid</summary>
                    public bool isValid;
                    /// <summary>V4</summary>
                    public byte[] V4;

                    // internal constructor (parent: FEDM.Core.IInfoGroup.ReaderInfo.LanInfo)
                    internal Gateway(FedmIscReaderInfo info)
                    {
                        //store valid flag ---------------------------------------------
                        isValid = info.IsMode0x53Read;

                        // Mode 0x53 gates the gateway address. V4 is null when the flag is clear.
                        if (isValid == true)
                        {
                            //store LanGateway -----------------------------

                            this.V4 = new byte[info.LanGatewayV4.Length];
                            // The gateway bytes are copied with the source's length and order.
                            Array.Copy(info.LanGatewayV4, 0, this.V4, 0, info.LanGatewayV4.Length);
                        }

                    }

                }   // class LanGateway

            }  // class LanInfo

            //******************************************************************
            //
            // DecoderInfo
            //
            //******************************************************************

            ///<summary>
            ///WLAN infos (CPR44-E)
            /// </summary>
            public class WlanInfo
            {
                /// <summary>mac</summary>
                public Mac mac;
                /// <summary>ip</summary>
                public IpAddress ip;
                /// <summary>nm</summary>
                public Netmask nm;
                /// <summary>gw</summary>
                public Gateway gw;

                // internal constructor (parent: FEDM.Core.IInfoGroup.ReaderInfo)
                internal WlanInfo(FedmIscReaderInfo info)
                {
                    // Same layout as LanInfo, but the nested classes are separate types named
                    // WlanInfo.Mac and so on, gated by flags 0x54 to 0x57. Wired and wireless data
                    // therefore never share arrays or flags.
                    this.mac = new Mac(info);
                    this.ip = new IpAddress(info);
                    this.nm = new Netmask(info);
                    this.gw = new Gateway(info);
                }

                //--------------------------------------------------------------
                /// <summary>
                /// Mac
                /// </summary>
                public class Mac
                {
                    /// <summary>isValid</summary>
                    public bool isValid;
                    /// <summary>mac</summary>
                    public byte[] mac;

                    // internal constructor (parent: FEDM.Core.IInfoGroup.ReaderInfo.WlanInfo)
                    internal Mac(FedmIscReaderInfo info)
                    {
                        //store valid flag ---------------------------------------------
                        isValid = info.IsMode0x54Read;

                        // Mode 0x54 gates the wireless MAC. A valid wired MAC says nothing about
                        // this one.
                        if (isValid == true)
                        {
                            //store WlanMac -----------------------------

                            this.mac = new byte[info.WlanMac.Length];
                            // The copy is independent of the source array and of the LAN MAC copy.
                            Array.Copy(info.WlanMac, 0, this.mac, 0, info.WlanMac.Length);
                        }

                    }

                }   // class Mac

                //--------------------------------------------------------------
                /// <summary>
                /// IpAddress
                /// </summary>
                public class IpAddress
                {
                    /// <summary>isValid</summary>
                    public bool isValid;
                    /// <summary>V4</summary>
                    public byte[] V4;

                    // internal constructor (parent: FEDM.Core.IInfoGroup.ReaderInfo.WlanInfo)
                    internal IpAddress(FedmIscReaderInfo info)
                    {
                        //store valid flag ---------------------------------------------
                        isValid = info.IsMode0x55Read;

                        // Mode 0x55 gates the wireless address. V4 is null when the flag is clear.
                        if (isValid == true)
                        {
                            //store WlanIpV4 -----------------------------

                            this.V4 = new byte[info.WlanIpV4.Length];
                            // Address bytes are copied in source order with the source length.
                            Array.Copy(info.WlanIpV4, 0, this.V4, 0, info.WlanIpV4.Length);
                        }

                    }

                }   // class IpAddress

                //--------------------------------------------------------------
                /// <summary>
                /// Netmask
                /// </summary>
                public class Netmask
                {
                    /// <summary>isValid</summary>
                    public bool isValid;
                    /// <summary>V4</summary>
                    public byte[] V4;

                    // internal constructor (parent: FEDM.Core.IInfoGroup.ReaderInfo.WlanInfo)
                    internal Netmask(FedmIscReaderInfo info)
                    {
                        //store valid flag ---------------------------------------------
                        isValid = info.IsMode0x56Read;

                        // Mode 0x56 gates the wireless netmask. V4 is null when the flag is clear.
                        if (isValid == true)
                        {
                            //store WlanNetMaskV4 -----------------------------

                            this.V4 = new byte[info.WlanNetmaskV4.Length];
                            // The netmask bytes are copied unchanged.
                            Array.Copy(info.WlanNetmaskV4, 0, this.V4, 0, info.WlanNetmaskV4.Length);
                        }

                    }

                }   // class Netmask

                //--------------------------------------------------------------
                /// <summary>
                /// Gateway
                /// </summary>
                public class Gateway
                {
                    /// <summary>isValid</summary>
                    public bool isValid;
                    /// <summary>V4</summary>
                    public byte[] V4;

                    // internal constructor (parent: FEDM.Core.IInfoGroup.ReaderInfo.WlanInfo)
                    internal Gateway(FedmIscReaderInfo info)
                    {
                        //store valid flag ---------------------------------------------
                        isValid = info.IsMode0x57Read;

                        // Mode 0x57 gates the wireless gateway. V4 is null when the flag is clear.
                        if (isValid == true)
                        {
                            //store WlanGateway -----------------------------

                            this.V4 = new byte[info.WlanGatewayV4.Length];
                            // The gateway bytes are copied unchanged with the source length.
                            Array.Copy(info.WlanGatewayV4, 0, this.V4, 0, info.WlanGatewayV4.Length);
                        }

                    }

                }   // class Gateway

            }  // class WlanInfo

            //******************************************************************
            //
            // DecoderInfo
            //
            //******************************************************************

            ///<summary>
            ///I/O infos (CPR44-E)
            /// </summary>
            public class IOCap
            {
                /// <summary>isValid</summary>
                public bool isValid;
                /// <summary>noOfInputs</summary>
                public byte noOfInputs;
                /// <summary>noOfOutputs</summary>
                public byte noOfOutputs;
                /// <summary>noOfRelays</summary>
                public byte noOfRelays;

                // internal constructor (parent: FEDM.Core.IInfoGroup.ReaderInfo)
                internal IOCap(FedmIscReaderInfo info)
                {
                    //store valid flag ---------------------------------------------
                    isValid = info.IsMode0x60Read;

                    // Mode 0x60 gates three count bytes, which read 0 when the flag is clear.
                    // Check isValid to tell a real count of zero from data that was never read.
                    if (isValid == true)
                    {
                        //store noOfInputs -----------------------------

                        this.noOfInputs = info.NoOfInputs;

                        //store noOfOutputs -----------------------------

                        this.noOfOutputs = info.NoOfOutputs;

                        //store noOfRelays -----------------------------

                        this.noOfRelays = info.NoOfRelays;
                    }

                }

            }  // class IOCap

            //******************************************************************
            //
            // DecoderInfo
            //
            //******************************************************************

            ///<summary>
            ///Peripheral-Device (CPR44-E)
            /// </summary>
            public class PeriphDev
            {
                /// <summary>isValid</summary>
                public bool isValid;
                /// <summary>noOfPeripheralDevices</summary>
                public byte noOfPeripheralDevices;

                // internal constructor (parent: FEDM.Core.IInfoGroup.ReaderInfo)
                internal PeriphDev(FedmIscReaderInfo info)
                {
                    //store valid flag ---------------------------------------------
                    isValid = info.IsMode0x61Read;

                    // Mode 0x61 gates the single count byte, which stays 0 when the flag is clear.
                    if (isValid == true)
                    {
                        //store noOfPeripheralDevices -----------------------------

                        this.noOfPeripheralDevices = info.NoOfPeopleCounter;
                    }
                }

            }  // class PeriphDev

            //******************************************************************
            //
            // DecoderInfo
            //
            //******************************************************************

            /// <summary>
            /// Device
            /// </summary>
            public class DeviceInfo
            {
                /// <summary>isValid</summary>
                public bool isValid;
                /// <summary>rfcDevID</summary>
                public byte[] rfcDevID;
                /// <summary>rfcLicenseCustom</summary>
                public byte[] rfcLicenseCustom;
                /// <summary>rfcLicenseFw</summary>
                public byte[] rfcLicenseFw;
                /// <summary>rfcLicenseTrType</summary>
                public byte[] rfcLicenseTrType;
                /// <summary>rfcLicenseFct</summary>
                public byte[] rfcLicenseFct;
                /// <summary>rfcLicenseUhfTrType</summary>
                public byte[] rfcLicenseUhfTrType;
                /// <summary>rfcLicenseUhfFct</summary>
                public byte[] rfcLicenseUhfFct;

                // internal constructor (parent: FEDM.Core.IInfoGroup.ReaderInfo)
                internal DeviceInfo(FedmIscReaderInfo info)
                {
                    //store valid flag ---------------------------------------------
                    isValid = info.IsMode0x80Read;

                    // Mode 0x80 gates all seven arrays together, so they are either all filled or
                    // all null.
                    if (isValid == true)
                    {
                        // The device ID bytes are cloned. ReaderInfo.GetDeviceID returns a UInt32
                        // from the source object instead of reading this copy.
                        this.rfcDevID = new byte[info.RfcDevID.Length];
                        Array.Copy(info.RfcDevID, 0, this.rfcDevID, 0, info.RfcDevID.Length);

                        // Each license array is cloned separately with its own source length, so
                        // the seven arrays here never alias each other or the source.
                        this.rfcLicenseCustom = new byte[info.RfcLicenseCustom.Length];
                        Array.Copy(info.RfcLicenseCustom, 0, this.rfcLicenseCustom, 0, info.RfcLicenseCustom.Length);

                        this.rfcLicenseFw = new byte[info.RfcLicenseFw.Length];
                        Array.Copy(info.RfcLicenseFw, 0, this.rfcLicenseFw, 0, info.RfcLicenseFw.Length);

                        this.rfcLicenseTrType = new byte[info.RfcLicenseTrType.Length];
                        Array.Copy(info.RfcLicenseTrType, 0, this.rfcLicenseTrType, 0, info.RfcLicenseTrType.Length);

                        this.rfcLicenseFct = new byte[info.RfcLicenseFct.Length];
                        Array.Copy(info.RfcLicenseFct, 0, this.rfcLicenseFct, 0, info.RfcLicenseFct.Length);

                        // The license arrays are copied in a fixed sequence, but no step depends
                        // on an earlier one.
                        this.rfcLicenseUhfTrType = new byte[info.RfcLicenseUhfTrType.Length];
                        Array.Copy(info.RfcLicenseUhfTrType, 0, this.rfcLicenseUhfTrType, 0, info.RfcLicenseUhfTrType.Length);

                        this.rfcLicenseUhfFct = new byte[info.RfcLicenseUhfFct.Length];
                        Array.Copy(info.RfcLicenseUhfFct, 0, this.rfcLicenseUhfFct, 0, info.RfcLicenseUhfFct.Length);
                    }

                }

            }  // class DeviceInfo

        }  // class ReaderInfo



        //######################################################################
        // ReaderDiagnostic
        //######################################################################
        /// <summary>
        /// ReaderDiagnostic
        /// </summary>
        public sealed class ReaderDiagnostic
        {
            /// <summary>readerStatus</summary>
            public ReaderStatus readerStatus;
            /// <summary>extMuxStatus</summary>
            public ExtMuxStatus extMuxStatus;
            /// <summary>cfgAndDecoderStatus</summary>
            public CfgAndDecoderStatus cfgAndDecoderStatus;
            /// <summary>extMuxOutStatus</summary>
            public ExtMuxOutStatus extMuxOutStatus;
            /// <summary>fwStatus</summary>
            public FwStatus fwStatus;
            /// <summary>cfgChange</summary>
            public CfgChange cfgChange;

            /// <summary>
            /// Used only by GetReport. The status objects below copy their values once, in the
            /// constructor.
            /// </summary>
            private FedmIscReaderDiagnostic m_Diag;

            // constructor (parent: FEDM.Core.IInfoGroup)
            public ReaderDiagnostic(FedmIscReaderDiagnostic diag)
            {
                // This constructor is public, unlike ReaderInfo's, so any code holding a
                // FedmIscReaderDiagnostic can wrap it. The argument is not checked for null; a
                // null argument fails at the first nested constructor that reads a flag from it.
                this.m_Diag = diag;

                // create info data linked objects
                readerStatus = new ReaderStatus(diag);
                // Each nested status object checks its own mode flag: 0x01, 0x03, 0x04, 0x05, 0x20
                // and 0x21 respectively.
                extMuxStatus = new ExtMuxStatus(diag);
                cfgAndDecoderStatus = new CfgAndDecoderStatus(diag);
                // This object creates its four sub-objects only when its flag is set. That differs
                // from the other status blocks, which always hold their own fields.
                extMuxOutStatus = new ExtMuxOutStatus(diag);
                fwStatus = new FwStatus(diag);
                cfgChange = new CfgChange(diag);
            }

            //------------------------------------------------------------------
            /// <summary>
            /// Returns all stored reader diagnostic as a string.
            /// </summary>
            public string GetReport()
            {
                // The report is produced by the source object at call time, not assembled from the
                // copied status fields.
                return (m_Diag.GetReport());
            }


            //######################################################################
            // ReaderStatus
            //######################################################################
            /// <summary>
            /// ReaderStatus
            /// </summary>
            public class ReaderStatus
            {
                /// <summary>isValid</summary>
                public bool isValid;
                /// <summary>flagsA</summary>
                public byte flagsA;
                /// <summary>flagsB</summary>
                public byte flagsB;

                // constructor
                public ReaderStatus(FedmIscReaderDiagnostic diag)
                {
                    //store valid flag ---------------------------------------------
                    isValid = diag.bIsMode0x01Read;

                    // Mode 0x01 gates both flag bytes. They read 0 when the flag is clear, so a 0
                    // carries meaning only when isValid is true.
                    if (isValid == true)
                    {
                        flagsA = diag.FlagsA;
                        flagsB = diag.FlagsB;
                    }
                }

            } // class ReaderStatus

            //######################################################################
            // class ExtMuxStatus
            //######################################################################
            public class ExtMuxStatus
            {
                /// <summary>isValid</summary>
                public bool isValid;
                /// <summary>muxStatusCh1</summary>
                public byte muxStatusCh1;
                /// <summary>muxStatusCh2</summary>
                public byte muxStatusCh2;
                /// <summary>muxStatusCh3</summary>
                public byte muxStatusCh3;
                /// <summary>muxStatusCh4</summary>
                public byte muxStatusCh4;
                /// <summary>muxStatusCh5</summary>
                public byte muxStatusCh5;
                /// <summary>muxStatusCh6</summary>
                public byte muxStatusCh6;
                /// <summary>muxStatusCh7</summary>
                public byte muxStatusCh7;
                /// <summary>muxStatusCh8</summary>
                public byte muxStatusCh8;


                // constructor
                public ExtMuxStatus(FedmIscReaderDiagnostic diag)
                {
                    //store valid flag ---------------------------------------------
                    isValid = diag.bIsMode0x03Read;

                    // Mode 0x03 gates all eight channel bytes at once. Either all eight are copied
                    // or all stay 0.
                    if (isValid == true)
                    {
                        // Channels map one-to-one by number through separate fields rather than an
                        // array, so adding a channel means adding both a field and an assignment
                        // here.
                        muxStatusCh1 = diag.MuxStatusCh1;
                        muxStatusCh2 = diag.MuxStatusCh2;
                        muxStatusCh3 = diag.MuxStatusCh3;
                        muxStatusCh4 = diag.MuxStatusCh4;
                        muxStatusCh5 = diag.MuxStatusCh5;
                        muxStatusCh6 = diag.MuxStatusCh6;
                        muxStatusCh7 = diag.MuxStatusCh7;
                        muxStatusCh8 = diag.MuxStatusCh8;
                    }
                }
            } // class ExtMuxStatus

            //######################################################################
            // CfgAndDecoderStatus
            //######################################################################
            /// <summary>
            /// CfgAndDecoderStatus
            /// </summary>
            public class CfgAndDecoderStatus
            {
                /// <summary>isValid</summary>
                public bool isValid;
                /// <summary>intErrorA</summary>
                public byte intErrorA;
                /// <summary>intErrorB</summary>
                public byte intErrorB;

                // constructor
                public CfgAndDecoderStatus(FedmIscReaderDiagnostic diag)
                {
                    //store valid flag ---------------------------------------------
                    isValid = diag.bIsMode0x04Read;

                    // Mode 0x04 gates the two error bytes, which stay 0 when the flag is clear.
                    if (isValid == true)
                    {
                        intErrorA = diag.intErrorA;
                        intErrorB = diag.intErrorB;
                    }
                }
            } // class CfgAndDecoderStatus

            //######################################################################
            // ExtMuxOutStatus
            //######################################################################
            /// <summary>
            /// ExtMuxOutStatus
            /// </summary>
            public class ExtMuxOutStatus
            {
                /// <summary>isValid</summary>
                public bool isValid;
                /// <summary>mux1</summary>
                public Mux1 mux1;
                /// <summary>mux2</summary>
                public Mux2 mux2;
                /// <summary>mux3</summary>
                public Mux3 mux3;
                /// <summary>mux4</summary>
                public Mux4 mux4;

                // constructor
                public ExtMuxOutStatus(FedmIscReaderDiagnostic diag)
                {
                    //store valid flag ---------------------------------------------
                    isValid = diag.bIsMode0x05Read;

                    // When mode 0x05 was not read, mux1 to mux4 stay null. Dereferencing them
                    // without checking isValid first throws NullReferenceException.
                    if (isValid == true)
                    {
                        // The four sub-object constructors have no flag of their own and copy
                        // their values unconditionally. Inside this class they are reached only
                        // through this guarded block.
                        mux1 = new Mux1(diag);
                        mux2 = new Mux2(diag);
                        mux3 = new Mux3(diag);
                        mux4 = new Mux4(diag);
                    }
                }

                //**************************************************************
                //Mux1
                //**************************************************************
                /// <summary>
                /// Mux1
                /// </summary>
                public class Mux1
                {
                    /// <summary>muxStatus</summary>
                    public byte muxStatus;
                    /// <summary>muxPhaseError_LT50R</summary>
                    public byte muxPhaseError_LT50R;
                    /// <summary>muxPhaseError_GT50R</summary>
                    public byte muxPhaseError_GT50R;

                    /// <summary>
                    /// Copies the status byte and the two phase-error bytes for output 1 without
                    /// any validity test. It relies on the caller having checked mode 0x05, as
                    /// ExtMuxOutStatus does.
                    /// </summary>
                    public Mux1(FedmIscReaderDiagnostic diag)
                    {
                        muxStatus = diag.MuxStatus_Out1;
                        muxPhaseError_LT50R = diag.MuxPhaseError_LT50R_Out1;
                        muxPhaseError_GT50R = diag.MuxPhaseError_GT50R_Out1;
                    }
                }

                //**************************************************************
                //Mux2
                //**************************************************************
                /// <summary>
                /// Mux2
                /// </summary>
                public class Mux2
                {
                    /// <summary>MuxStatus</summary>
                    public byte MuxStatus;
                    /// <summary>MuxPhaseError_LT50R</summary>
                    public byte MuxPhaseError_LT50R;
                    /// <summary>MuxPhaseError_GT50R</summary>
                    public byte MuxPhaseError_GT50R;

                    /// <summary>
                    /// Output 2 uses the same three values as Mux1, but these field names start
                    /// with a capital letter, so code reading them must match this class's casing.
                    /// </summary>
                    public Mux2(FedmIscReaderDiagnostic diag)
                    {
                        MuxStatus = diag.MuxStatus_Out2;
                        MuxPhaseError_LT50R = diag.MuxPhaseError_LT50R_Out2;
                        MuxPhaseError_GT50R = diag.MuxPhaseError_GT50R_Out2;
                    }
                }

                //**************************************************************
                //Mux3
                //**************************************************************
                /// <summary>
                /// Mux3
                /// </summary>
                public class Mux3
                {
                    /// <summary>MuxStatus</summary>
                    public byte MuxStatus;
                    /// <summary>MuxPhaseError_LT50R</summary>
                    public byte MuxPhaseError_LT50R;
                    /// <summary>MuxPhaseError_GT50R</summary>
                    public byte MuxPhaseError_GT50R;

                    /// <summary>
                    /// Output 3 follows the same capitalised field names as Mux2 and the same
                    /// unconditional copy.
                    /// </summary>
                    public Mux3(FedmIscReaderDiagnostic diag)
                    {
                        MuxStatus = diag.MuxStatus_Out3;
                        MuxPhaseError_LT50R = diag.MuxPhaseError_LT50R_Out3;
                        MuxPhaseError_GT50R = diag.MuxPhaseError_GT50R_Out3;
                    }
                }

                //**************************************************************
                //Mux4
                //**************************************************************
                /// <summary>
                /// Mux4
                /// </summary>
                public class Mux4
                {
                    /// <summary>muxStatus</summary>
                    public byte muxStatus;
                    /// <summary>muxPhaseError_LT50R</summary>
                    public byte muxPhaseError_LT50R;
                    /// <summary>muxPhaseError_GT50R</summary>
                    public byte muxPhaseError_GT50R;

                    /// <summary>
                    /// Output 4 uses lowercase field names like Mux1, with the same unconditional
                    /// copy of three bytes.
                    /// </summary>
                    public Mux4(FedmIscReaderDiagnostic diag)
                    {
                        muxStatus = diag.MuxStatus_Out4;
                        muxPhaseError_LT50R = diag.MuxPhaseError_LT50R_Out4;
                        muxPhaseError_GT50R = diag.MuxPhaseError_GT50R_Out4;
                    }
                }
            } // class ExtMuxOutStatus

            //######################################################################
            // FwStatus
            //######################################################################
            /// <summary>
            /// FwStatus
            /// </summary>
            public class FwStatus
            {
                /// <summary>isValid</summary>
                public bool isValid;
                /// <summary>statusText</summary>
                public string statusText = "";

                // constructor
                public FwStatus(FedmIscReaderDiagnostic diag)
                {
                    //store valid flag ---------------------------------------------
                    isValid = diag.bIsMode0x20Read;

                    // Mode 0x20 gates the text. When it is clear, statusText keeps the value from
                    // its field initializer.
                    if (isValid == true)
                    {
                        // The string reference is stored as given. .NET strings are immutable, so
                        // the text seen through this field cannot change later unless the field
                        // itself is reassigned.
                        statusText = diag.sFirmwareStatus;
                    }
                }
            } // class FwStatus

            //######################################################################
            // CfgChange
            //######################################################################
            /// <summary>
            /// CfgChange
            /// </summary>
            public class CfgChange
            {
                /// <summary>isValid</summary>
                public bool isValid;
                /// <summary>status</summary>
                public byte status;

                // constructor
                public CfgChange(FedmIscReaderDiagnostic diag)
                {
                    //store valid flag ---------------------------------------------
                    isValid = diag.bIsMode0x21Read;

                    // Mode 0x21 gates the single change-status byte, which stays 0 when the flag
                    // is clear.
                    if (isValid == true)
                    {
                        status = diag.ConfigParaChangeStatus;
                    }
                }
            } // class CfgChange

        }  // class ReaderDiagnostic

    }  // class IInfoGroup
}  // namespace FEDM.Core
