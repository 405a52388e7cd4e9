// Stands in for the native reader driver library behind the 003 wrappers (UnsafeNativeMethods: reader names, manufacturer
// names, error texts, function units, firmware-update module). It can't be had, so this managed class does the plain work:
// strings are allocated with Marshal (one copy per text, kept for the process), function units and update modules are
// blocks of unmanaged memory whose state is kept here per pointer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;

internal static unsafe class UnsafeNativeMethods
{
    private const string LibVersion = "01.00.00";
    private const int ERR_PARAMETER = -106;
    private const int ERR_OPEN_FILE = -129;
    private const int ERR_READ_FILE = -132;
    private const uint LOGGING_OFF = 0x00000100;

    private static readonly object s_lock = new object();
    private static readonly Dictionary<string, IntPtr> s_strings = new Dictionary<string, IntPtr>();
    private static readonly Dictionary<IntPtr, FunctionUnit> s_functionUnits = new Dictionary<IntPtr, FunctionUnit>();
    private static readonly Dictionary<IntPtr, FwUpdModule> s_fwUpdModules = new Dictionary<IntPtr, FwUpdModule>();
    private static int s_nextHandle = 1;

    private sealed class FunctionUnit
    {
        internal int Handle, ReaderHandle, Type, LastError, LastStatus;
        internal byte LastCommand;
        internal IntPtr Reader;
        internal readonly Dictionary<string, byte[]> Data = new Dictionary<string, byte[]>();
    }

    private sealed class FwUpdModule
    {
        internal int ReaderHandle;
        internal readonly Dictionary<string, string> FileInfo = new Dictionary<string, string>();
    }

    // reader names: the Const.ReaderType identifier of each type without "ID_" (the first where two share a type)
    private static readonly Dictionary<uint, string> s_readerNames = new Dictionary<uint, string>
    {
        { 0x1F, "ISC_M02" }, { 0x21, "ISC_M02_M8" }, { 0x29, "ISC_LR200" }, { 0x2A, "ISC_LR2000" }, { 0x2B, "ISC_LR2500_B" },
        { 0x2C, "ISC_LR2500_A" }, { 0x2D, "ISC_LR1002" }, { 0x3C, "ISC_PRH101" }, { 0x3D, "ISC_PRH101_U" },
        { 0x3F, "ISC_PRH102" }, { 0x40, "ISC_PRH200" }, { 0x47, "ISC_PRH100_U" }, { 0x48, "ISC_PRH100" },
        { 0x49, "ISC_MR100_U" }, { 0x4A, "ISC_MR100" }, { 0x4B, "ISC_MR200" }, { 0x4C, "ISC_MR101" }, { 0x4E, "ISC_MR101_U" },
        { 0x4D, "ISC_MR102" }, { 0x3E, "ISC_PRHD102" }, { 0x32, "ISC_MU02" }, { 0x36, "ISC_MRU102" }, { 0x37, "ISC_MRU200" },
        { 0x5B, "ISC_LRU1002" }, { 0x5C, "ISC_LRU1000" }, { 0x5D, "ISC_LRU2000" }, { 0x5E, "ISC_LRU3000" },
        { 0x82, "ISC_ANTU_500_270_GA" }, { 0x83, "ISC_ANTU_500_270_DM" }, { 0x50, "CPRM02" }, { 0x51, "CPR02" },
        { 0x52, "CPR40_XX_U" }, { 0x53, "CPR40_XX" }, { 0x54, "CPR50_XX" }, { 0x55, "CPR44_XX" }, { 0x56, "CPR30_XX" },
        { 0x57, "CPR52_XX" }, { 0x58, "CPR04_U" }, { 0x59, "CPR46_XX" }, { 0x6F, "CPR47_XX" }, { 0x72, "CPR74" },
        { 0x64, "MAX50_XX" }, { 0x65, "MAXU1002" },
    };

    // ISO/IEC 7816-6 IC manufacturer codes of the tag families the library knows
    private static readonly Dictionary<byte, string> s_iso15693Manufacturers = new Dictionary<byte, string>
    {
        { 0x02, "STMicroelectronics" }, { 0x04, "NXP Semiconductors" }, { 0x05, "Infineon Technologies" }, { 0x07, "Texas Instruments" },
        { 0x08, "Fujitsu" }, { 0x16, "EM Microelectronic-Marin" }, { 0x17, "KSW Microtec" }, { 0x2B, "Maxim Integrated" }, { 0x36, "IDS Microchip" },
    };

    private static readonly Dictionary<uint, string> s_maskDesigners = new Dictionary<uint, string>
    {
        { 0x001, "Impinj" }, { 0x003, "Alien Technology" }, { 0x006, "NXP Semiconductors" },
    };

    // texts of the library error codes (ErrorCode.cs) the simulated reader and these stand-ins produce
    private static readonly Dictionary<int, string> s_errorTexts = new Dictionary<int, string>
    {
        { 0, "OK" },
        { -101, "Block size is exceeded." }, { -102, "Bit boundary is exceeded." }, { -103, "Byte boundary is exceeded." },
        { -104, "Array boundary is exceeded." }, { -105, "Buffer length is exceeded." }, { -106, "Parameter error in function." },
        { -107, "Wrong string." }, { -108, "None even string length." }, { -109, "No data." }, { -110, "Connection to reader is lost." },
        { -111, "No ports were detected." }, { -112, "Unknown control character." }, { -113, "Unknown memory ID." },
        { -115, "No table data." }, { -116, "Unknown error." }, { -117, "Unknown command." }, { -118, "Functions not supported." },
        { -119, "No memory." }, { -120, "Reader was not found." }, { -121, "Null pointer or no object." }, { -122, "Unknown reader type." },
        { -123, "Reader type is not supported." }, { -124, "Unknown table ID." }, { -125, "Unknown language." }, { -126, "No table size." },
        { -127, "Send buffer overflow in the reader." }, { -128, "Verification fault." }, { -129, "The file could not be opened." },
        { -130, "The file could not be saved." }, { -131, "Unknown transponder type." }, { -132, "File read error." },
        { -133, "File write error." }, { -134, "Unknown EPC type." }, { -135, "Unknown port driver." }, { -136, "Unknown address mode." },
        { -137, "Reader is already connected." }, { -138, "Communication connection interrupted." },
        { -139, "Port connection not opened yet." }, { -140, "Empty reader list." }, { -141, "The reader was not found on the list." },
        { -142, "Different library versions." }, { -143, "Function supported only for EPC UID." }, { -144, "Library version is outdated." },
        { -145, "Wrong reader type." }, { -146, "CRC error." }, { -147, "Self-configuration block not previously read." },
        { -148, "Unsupported controller type." }, { -149, "Version conflict." }, { -150, "Unsupported namespace." },
        { -151, "Task still running." }, { -152, "No tag handler can be identified by attributes." },
        { -153, "Invalid length of an identification data telegram." }, { -154, "Invalid format of an identification data telegram." },
        { -155, "Invalid or unsupported tag handler type." }, { -156, "Unsupported transponder type." },
        { -157, "Already connected with another module." }, { -158, "No TID in UID received." }, { -159, "Tag handler not found." },
        { -1011, "No connection to the device." }, { -1030, "Timeout." }, { -1050, "Unknown parameter." },
        { -1101, "The scan list (of readers) is empty." }, { -1112, "No USB device found." }, { -1137, "USB reader not present." },
        { -1204, "Selected server inactive or port has no TCP connection." }, { -1211, "TCP connection cannot be established." },
        { -1230, "Timeout while waiting for data." }, { -4032, "Reader busy timeout." }, { -4034, "No receive protocol." },
        { -4050, "Unknown parameter." }, { -4051, "Parameter out of range." }, { -4080, "Task still running." },
    };

    private static sbyte* Ansi(string text)
    {
        lock (s_lock)
        {
            IntPtr p;
            if (!s_strings.TryGetValue(text, out p))
            {
                p = Marshal.StringToHGlobalAnsi(text);
                s_strings.Add(text, p);
            }
            return (sbyte*)p;
        }
    }

    private static string Text(sbyte* p)
    {
        return p == null ? null : new string(p);
    }

    // ---- native values (std::string copies) ----
    internal static void AssignNativeValue(std.NativeCppValue* target, std.NativeCppValue* source)
    {
        Buffer.MemoryCopy(source, target, sizeof(std.NativeCppValue), sizeof(std.NativeCppValue));
    }

    internal static void DestroyNativeValue(std.NativeCppValue* value)
    {
        for (int i = 0; i < sizeof(std.NativeCppValue); i++)
        {
            ((byte*)value)[i] = 0;
        }
    }

    // ---- library texts ----
    internal static sbyte* AllocNativeString(uint readerType)
    {
        string name;
        return Ansi(s_readerNames.TryGetValue(readerType, out name) ? name : "unknown reader type " + readerType);
    }

    internal static sbyte* NORTAVIO_LIB_GetISO15693Manufacturer(byte mfr)
    {
        string name;
        return Ansi(s_iso15693Manufacturers.TryGetValue(mfr, out name) ? name : "unknown manufacturer 0x" + mfr.ToString("X2"));
    }

    internal static sbyte* NORTAVIO_LIB_GetEpcC1G2MaskDesignerName(uint mdid)
    {
        string name;
        return Ansi(s_maskDesigners.TryGetValue(mdid, out name) ? name : "unknown mask designer 0x" + mdid.ToString("X3"));
    }

    internal static sbyte* NORTAVIO_LIB_GetErrorText(int errorCode)
    {
        string text;
        return Ansi(s_errorTexts.TryGetValue(errorCode, out text) ? text : "unknown error code " + errorCode);
    }

    internal static sbyte* NORTAVIO_LIB_GetDependentLibVersions()
    {
        return Ansi("NORTAVIO reader library V" + LibVersion + " (managed stand-in for the native reader libraries)");
    }

    internal static sbyte* GetBaseName(NORTAVIO_Base* reader)
    {
        return Ansi("NORTAVIO V" + LibVersion + ", reader handle " + *(int*)reader);
    }

    // ---- memory ----
    internal static void* AllocNativeMemory(uint size)
    {
        return Marshal.AllocHGlobal((int)size).ToPointer();
    }

    internal static void FreeExceptionMemory(void* p)
    {
        Marshal.FreeHGlobal((IntPtr)p);
    }

    // ---- function units ----
    private static FunctionUnit Unit(NORTAVIO_ISCFunctionUnit* fu)
    {
        lock (s_lock)
        {
            return s_functionUnits[(IntPtr)fu];
        }
    }

    internal static NORTAVIO_ISCFunctionUnit* CreateFunctionUnit(int readerHandle, int type)
    {
        FunctionUnit unit = new FunctionUnit { ReaderHandle = readerHandle, Type = type, Reader = Marshal.AllocHGlobal(sizeof(int)) };
        *(int*)unit.Reader = readerHandle;
        IntPtr p = Marshal.AllocHGlobal(sizeof(int));
        lock (s_lock)
        {
            unit.Handle = s_nextHandle++;
            s_functionUnits.Add(p, unit);
        }
        *(int*)p = unit.Handle;
        return (NORTAVIO_ISCFunctionUnit*)p;
    }

    internal static int GetFunctionUnitHandle(NORTAVIO_ISCFunctionUnit* fu)
    {
        return Unit(fu).Handle;
    }

    internal static void DestroyFunctionUnit(NORTAVIO_ISCFunctionUnit* fu)
    {
        FunctionUnit unit = Unit(fu);
        lock (s_lock)
        {
            s_functionUnits.Remove((IntPtr)fu);
        }
        Marshal.FreeHGlobal(unit.Reader);
        Marshal.FreeHGlobal((IntPtr)fu);
    }

    internal static void* GetFunctionUnitReader(NORTAVIO_ISCFunctionUnit* fu)
    {
        return Unit(fu).Reader.ToPointer();
    }

    internal static int GetFunctionUnitCount(NORTAVIO_ISCFunctionUnit* fu)
    {
        return Unit(fu).LastError;
    }

    internal static int GetFunctionUnitFlags(NORTAVIO_ISCFunctionUnit* fu)
    {
        return Unit(fu).LastStatus;
    }

    internal static int SetFunctionUnitMode(NORTAVIO_ISCFunctionUnit* fu, int type)
    {
        Unit(fu).Type = type;
        return 0;
    }

    internal static int GetFunctionUnitStatus(NORTAVIO_ISCFunctionUnit* fu)
    {
        return Unit(fu).Type;
    }

    /// <summary>Sends a command to the function unit: the simulated unit accepts it with status 0.</summary>
    internal static int SetFunctionUnitFlag(NORTAVIO_ISCFunctionUnit* fu, byte cmd)
    {
        FunctionUnit unit = Unit(fu);
        unit.LastCommand = cmd;
        unit.LastStatus = 0;
        unit.LastError = 0;
        return 0;
    }

    /// <summary>Deletes the child on output outNr (1..8).</summary>
    internal static int SetFunctionUnitIndex(NORTAVIO_ISCFunctionUnit* fu, int outNr)
    {
        FunctionUnit unit = Unit(fu);
        unit.LastError = (outNr < 1 || outNr > 8) ? ERR_PARAMETER : 0;
        return unit.LastError;
    }

    private static int Store(NORTAVIO_ISCFunctionUnit* fu, sbyte* id, byte[] value)
    {
        FunctionUnit unit = Unit(fu);
        if (id == null)
        {
            return unit.LastError = ERR_PARAMETER;
        }
        unit.Data[Text(id).Trim()] = value;
        return unit.LastError = 0;
    }

    private static byte[] Load(NORTAVIO_ISCFunctionUnit* fu, sbyte* id, int size)
    {
        byte[] value;
        byte[] result = new byte[size];
        if (Unit(fu).Data.TryGetValue(Text(id).Trim(), out value))
        {
            Array.Copy(value, result, Math.Min(size, value.Length));
        }
        return result;
    }

    internal static int NORTAVIO_ISCFunctionUnit_SetData(NORTAVIO_ISCFunctionUnit* fu, sbyte* id, long data)
    {
        return Store(fu, id, BitConverter.GetBytes(data));
    }

    internal static int NORTAVIO_ISCFunctionUnit_SetData(NORTAVIO_ISCFunctionUnit* fu, sbyte* id, uint data)
    {
        return Store(fu, id, BitConverter.GetBytes(data));
    }

    internal static int NORTAVIO_ISCFunctionUnit_SetData(NORTAVIO_ISCFunctionUnit* fu, sbyte* id, byte data)
    {
        return Store(fu, id, new byte[] { data });
    }

    internal static int NORTAVIO_ISCFunctionUnit_SetData(NORTAVIO_ISCFunctionUnit* fu, sbyte* id, bool data)
    {
        return Store(fu, id, new byte[] { data ? (byte)1 : (byte)0 });
    }

    internal static int NORTAVIO_ISCFunctionUnit_SetData(NORTAVIO_ISCFunctionUnit* fu, sbyte* id, byte* data, int len)
    {
        byte[] value = new byte[len];
        Marshal.Copy((IntPtr)data, value, 0, len);
        return Store(fu, id, value);
    }

    internal static int NORTAVIO_ISCFunctionUnit_GetData(NORTAVIO_ISCFunctionUnit* fu, sbyte* id, byte* data, int len)
    {
        if (id == null || data == null)
        {
            return Unit(fu).LastError = ERR_PARAMETER;
        }
        Marshal.Copy(Load(fu, id, len), 0, (IntPtr)data, len);
        return Unit(fu).LastError = 0;
    }

    internal static int NORTAVIO_ISCFunctionUnit_GetData(NORTAVIO_ISCFunctionUnit* fu, sbyte* id, byte* data)
    {
        return NORTAVIO_ISCFunctionUnit_GetData(fu, id, data, 1);
    }

    internal static int NORTAVIO_ISCFunctionUnit_GetData(NORTAVIO_ISCFunctionUnit* fu, sbyte* id, uint* data)
    {
        return NORTAVIO_ISCFunctionUnit_GetData(fu, id, (byte*)data, sizeof(uint));
    }

    // ---- firmware-update module: the block is 8 bytes, the update base sits at +4 ----
    internal static NORTAVIO_FwUpdModule* CreateFwUpdateModule(int readerHandle)
    {
        IntPtr p = Marshal.AllocHGlobal(8);
        *(int*)p = readerHandle;
        lock (s_lock)
        {
            s_fwUpdModules.Add(p, new FwUpdModule { ReaderHandle = readerHandle });
        }
        return (NORTAVIO_FwUpdModule*)p;
    }

    internal static void DisposeFwUpdateModule(NORTAVIO_FwUpdModule* module, uint flags)
    {
        lock (s_lock)
        {
            if (!s_fwUpdModules.Remove((IntPtr)module))
            {
                return;
            }
        }
        Marshal.FreeHGlobal((IntPtr)module);
    }

    private static FwUpdModule Module(NORTAVIO_FwUpdModule* module)
    {
        lock (s_lock)
        {
            return s_fwUpdModules[(IntPtr)module];
        }
    }

    internal static sbyte* GetFwUpdateBaseName(NORTAVIO_FwUpdBase* updBase)
    {
        FwUpdModule module = Module((NORTAVIO_FwUpdModule*)((byte*)updBase - 4));
        return Ansi("NORTAVIO FwUpdModule V" + LibVersion + " (reader handle " + module.ReaderHandle + ")");
    }

    /// <summary>Checks that the file exists and is an XML document; keeps its file info.</summary>
    internal static int VerifyFwUpdateFile(NORTAVIO_FwUpdModule* module, sbyte* fileName)
    {
        FwUpdModule m = Module(module);
        string path = Text(fileName);
        m.FileInfo.Clear();
        if (string.IsNullOrEmpty(path) || !File.Exists(path))
        {
            return ERR_OPEN_FILE;
        }
        XmlDocument doc = new XmlDocument();
        try
        {
            doc.Load(path);
        }
        catch (XmlException)
        {
            return ERR_READ_FILE;
        }
        FileInfo info = new FileInfo(path);
        m.FileInfo["FileName"] = info.Name;
        m.FileInfo["FileSize"] = info.Length.ToString();
        m.FileInfo["LastWriteTime"] = info.LastWriteTime.ToString("yyyy-MM-dd HH:mm:ss");
        m.FileInfo["RootElement"] = doc.DocumentElement.Name;
        foreach (XmlAttribute attribute in doc.DocumentElement.Attributes)
        {
            m.FileInfo[attribute.Name] = attribute.Value;
        }
        return 0;
    }

    internal static void GetFwUpdateFileInfo(NORTAVIO_FwUpdModule* module, Dictionary<string, string> info)
    {
        foreach (KeyValuePair<string, string> item in Module(module).FileInfo)
        {
            info[item.Key] = item.Value;
        }
    }

    /// <summary>
    /// Runs the update of the simulated reader: verifies the file, then transfers it in 1 KB blocks and reports
    /// each step through the callback (and into FwUpd.log in logDir unless logging is off).
    /// </summary>
    internal static int StartFwUpdate(NORTAVIO_FwUpdModule* module, sbyte* fileName, uint logOption, sbyte* logDir, NORTAVIO.Core.nFwUpdMessageDelegate callback)
    {
        string log = ((logOption & LOGGING_OFF) == 0 && !string.IsNullOrEmpty(Text(logDir))) ? Path.Combine(Text(logDir), "FwUpd.log") : null;
        int status = VerifyFwUpdateFile(module, fileName);
        if (status != 0)
        {
            Report(callback, log, status, 0, 0, "Firmware file " + Text(fileName) + ": " + Text(NORTAVIO_LIB_GetErrorText(status)));
            return status;
        }
        byte[] image = File.ReadAllBytes(Text(fileName));
        int blocks = Math.Max(1, (image.Length + 1023) / 1024);
        Report(callback, log, 0, 0, blocks, "Firmware update started: " + Text(fileName));
        for (int i = 1; i <= blocks; i++)
        {
            Report(callback, log, 0, i, blocks, "Block " + i + " of " + blocks + " transferred");
        }
        Report(callback, log, 0, blocks, blocks, "Firmware update finished");
        return 0;
    }

    private static void Report(NORTAVIO.Core.nFwUpdMessageDelegate callback, string log, int status, int counter, int maxCount, string message)
    {
        if (log != null)
        {
            File.AppendAllText(log, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + message + Environment.NewLine);
        }
        if (callback != null)
        {
            sbyte* text = (sbyte*)Marshal.StringToHGlobalAnsi(message);
            callback(null, status, status == 0 ? 0 : 1, counter, maxCount, text);
            Marshal.FreeHGlobal((IntPtr)text);
        }
    }
}
