/*
 * Wraps the LORNEBEX library for callers that only use the NORTAVIO.Core namespaces. HexConvert
 * and LibInfo forward each call unchanged to a library routine, and OutputSetting holds one
 * output's values for internal code to read. UsbManager is a process-wide singleton that owns one
 * FeUsb instance and one scan list. Scan clears that list, runs a library scan and refills it from
 * the library's scan table. GetScanList hands back the same list without scanning, so it is empty
 * until Scan has run. Port driver failures during a scan reach callers as FeException.
 */
using System.Collections.Generic;

using LORNEBEX;
using NORTAVIO.Core.Utility;


namespace NORTAVIO.Core
{
    namespace Utility
    {
        /// <summary>
        /// Each method passes its arguments straight to the FeHexConvert method of the same name
        /// and returns its result, so input checks, error handling and output format all come from
        /// the library.
        /// </summary>
        public class HexConvert
        {
            public static string ByteArrayToHexStringWithSpaces(byte[] inData)
            {
                return FeHexConvert.ByteArrayToHexStringWithSpaces(inData);
            }
            public static string ByteArrayToHexString(byte[] inData, int start, int count)
            {
                return FeHexConvert.ByteArrayToHexString(inData, start, count);
            }
            public static string ByteArrayToHexString(byte[] inData)
            {
                return FeHexConvert.ByteArrayToHexString(inData);
            }
            
            public static string ByteToHexString(byte inData)
            {
                return FeHexConvert.ByteToHexString(inData);
            }
            public static string IntegerToHexString(int inData)
            {
                return FeHexConvert.IntegerToHexString(inData);
            }
            public static string LongToHexString(long inData)
            {
                return FeHexConvert.LongToHexString(inData);
            }
            public static byte HexStringToByte(string str)
            {
                return FeHexConvert.HexStringToByte(str);
            }
            public static byte[] HexStringToByteArray(string str, int start, int count)
            {
                return FeHexConvert.HexStringToByteArray(str, start, count);
            }
            public static byte[] HexStringToByteArray(string str)
            {
                return FeHexConvert.HexStringToByteArray(str);
            }
            public static int HexStringToInteger(string str)
            {
                return FeHexConvert.HexStringToInteger(str);
            }
            public static long HexStringToLong(string str)
            {
                return FeHexConvert.HexStringToLong(str);
            }
            /// <summary>
            /// The library method is spelled isHexString, in lower camel case; this wrapper only
            /// changes the public name.
            /// </summary>
            public static bool IsHexString(string str)
            {
                return FeHexConvert.isHexString(str);
            }
        }


        /// <summary>
        /// The returned text comes straight from Misc_MC and is not parsed or cached here.
        /// </summary>
        public class LibInfo
        {
            public static string GetDependentLibVersions()
            {
                return Misc_MC.GetDependentLibVersions();
            }
        }



        #region "structures"
        /// <summary>
        /// The fields are internal and are set only through the constructor, so code outside the
        /// assembly can build a setting but cannot read or change it. No value is range-checked
        /// here.
        /// </summary>
        public sealed class OutputSetting
        {
            internal byte number;
            internal byte type;
            internal byte mode;
            internal byte frequency;
            internal uint activationTime;

            public OutputSetting(byte number, byte type, byte mode, byte frequency, uint activationTime)
            {
                this.number = number;
                this.type = type;
                this.mode = mode;
                this.frequency = frequency;
                this.activationTime = activationTime;
            }
        }

        #endregion

        #region "classes"
        /// <summary>
        /// The constructor is private, so Instance is the only way to get an object. All callers
        /// therefore share one FeUsb handle and one scan list.
        /// </summary>
        public sealed class UsbManager
        {
            // ctor
            private UsbManager() { }

            /// <summary>
            /// The field is volatile so a thread that skips the lock in Instance does not see a
            /// half-built object.
            /// </summary>
            private static volatile UsbManager instance;
            private static object syncRoot = new object();



            public static UsbManager Instance
            {
                get
                {

                    // This first test avoids taking the lock on every access once the instance
                    // exists.
                    if (instance == null)
                    {

                        lock (syncRoot)
                        {

                            // The test is repeated inside the lock because two threads can both
                            // pass the outer test. Without it, the second thread would replace the
                            // first thread's instance.
                            if (instance == null)
                            {

                                instance = new UsbManager();

                            }

                        }

                    }
                    return instance;
                }
            }
            #region "ScanList"
            // Constants for the parameter scan
            public const int SCAN_FIRST = 1;
            /// <summary>
            /// Callers pass these values to Scan as scanOption. Scan casts the option to int and
            /// hands it to the library without checking it.
            /// </summary>
            public const int SCAN_NEXT = 2;
            public const int SCAN_NEW = 3;
            public const int SCAN_ALL = 15;

            // class for List
            public class ScanListItem
            {
                /// <summary>
                /// Both fields are public and writable, so a caller that changes an item also
                /// changes the list that GetScanList returns.
                /// </summary>
                public uint deviceID;
                public string deviceName;

                internal ScanListItem(uint deviceID, string deviceName)
                {
                    this.deviceID = deviceID;
                    this.deviceName = deviceName;
                }
            }

            /// <summary>
            /// Scan and GetScanList return this same object, so a list held by a caller is cleared
            /// and refilled by the next Scan.
            /// </summary>
            List<ScanListItem> m_ScanList = new List<ScanListItem>();
            #endregion //ScanList

            /// <summary>
            /// One library object is shared by every scan made through the singleton.
            /// </summary>
            FeUsb mFeUsbLib = new FeUsb();


            public List<ScanListItem> Scan(uint scanOption)
            {

                // The list is cleared before the library call, so if the scan throws, the list
                // stays empty rather than keeping the old results.
                m_ScanList.Clear();
                try
                {
                    // No search filter is supplied; scanOption alone controls the scan.
                    mFeUsbLib.Scan((int)scanOption, (FeUsbScanSearch)null);

                    // fill scanlist
                    string deviceIdAsString, deviceName;
                    ScanListItem currentItem;
                    for (int i = 0; i < mFeUsbLib.ScanListSize; i++)
                    {
                        deviceIdAsString = mFeUsbLib.GetScanListPara(i, "Device-ID");
                        deviceName = mFeUsbLib.GetScanListPara(i, "DeviceName");
                        // The device ID comes back as hex text and is parsed to an int, then cast
                        // to uint. In the default unchecked context a parse result of -1 becomes
                        // 4294967295.
                        currentItem = new ScanListItem((uint)HexConvert.HexStringToInteger(deviceIdAsString), deviceName);
                        m_ScanList.Add(currentItem);
                    }
                }
                catch (FePortDriverException fePortException)
                {
                    // The port driver exception is wrapped so callers only need to catch
                    // FeException. Other exception types are not caught and pass through
                    // unwrapped.
                    throw new FeException(fePortException);
                }
                // This is the list object itself, not a copy.
                return m_ScanList;
            }
           


            public List<ScanListItem> GetScanList()
            {
                // This gives no new scan; it returns whatever the last Scan stored, or an empty
                // list if Scan has never run.
                return m_ScanList;
            }

        }
        #endregion
    }
}
