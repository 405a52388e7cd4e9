/*
 * Declares the native functions that the helpers call, plus a few small managed helpers at the
 * end. Entries with DllImport name a DLL and a calling convention, and most set SetLastError, so
 * the runtime records the native last-error value after each call and Marshal.GetLastWin32Error
 * returns it. Entries with only MethodImpl(Unmanaged | PreserveSig) are bound without a DLL name
 * and return their result exactly as declared. Many take a pointer to a native object as their
 * first argument: ThisCall passes it as the object pointer, and the other member-style entries
 * name it t. Parameters marked U1 are one-byte bools rather than the default four-byte BOOL.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{
    #region Interop Functions

    /// <summary>
    /// Win32 call that reverses EncodePointer. An exit-list begin pointer stored in encoded form
    /// has to pass through this before it can be dereferenced. The reliability contract lets it run
    /// inside constrained regions.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
    [SuppressUnmanagedCodeSecurity]
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    public static extern void* DecodePointer(void* Ptr);

    /// <summary>
    /// Win32 call that scrambles a pointer with a per-process value. _initatexit_m and
    /// _initatexit_app_domain store their list begin through it. It has no SetLastError flag,
    /// unlike most imports here.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void* EncodePointer(void* Ptr);

    /// <summary>
    /// Byte allocator behind AllocateCharArray and AllocateNodeArray. Both call it only with a
    /// nonzero size and treat a null result as fatal by calling AbortNative. It is bound through
    /// the named entry point rather than by its own name.
    /// </summary>
    [DllImport("mscorlib.dll", EntryPoint = "MUSTCALLEDCONSTRUCTOR_B9C6991470BE03742A36CC6409CDE9DB",
        SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* @new(uint size);

    /// <summary>
    /// Takes no arguments and returns an int size, using cdecl with the last error recorded.
    /// </summary>
    [DllImport("AdvApi32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxQueryExceptionSize();

    /// <summary>
    /// Takes an exception object pointer and returns an int, using cdecl with the last error
    /// recorded.
    /// </summary>
    [DllImport("mscorlib.dll", EntryPoint = "MUSTCALLEDCONSTRUCTOR_691550DB9ED00B93AC587FE4BF7D5BDE",
        SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxDetectRethrow(void* exc);

    /// <summary>
    /// Takes the storage to build in as t and a reader module pointer, and returns a module
    /// pointer. DestroyFwUpdateModule is its counterpart.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern FEDM_FwUpdModule* CreateFwUpdateModule(FEDM_FwUpdModule* t, FEDM_ISCReaderModule* pReaderModule);

    /// <summary>
    /// DisposeFwUpdateModule calls this first, then deletes the memory only when bit 0 of its flag
    /// is set.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyFwUpdateModule(FEDM_FwUpdModule* t);

    /// <summary>
    /// Takes a _FEDM_FW_UPD_SETTING block. That is the layout InitFwUpdateSetting fills and
    /// DisposeFwUpdateSetting releases.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void SetFwUpdateSetting(FEDM_FwUpdModule* t, _FEDM_FW_UPD_SETTING* pSetting);

    /// <summary>
    /// Takes a TreeMap, the type handled by InitTreeMap and DisposeTreeMap, and returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetFwUpdateModuleInfo(FEDM_FwUpdModule* t, std.TreeMap* pInfo);

    /// <summary>
    /// Takes a file name as a byte string and a _FEDM_ISC_READER_INFO pointer, such as the one
    /// GetReaderInfoBlock returns.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int RunFwUpdate(FEDM_FwUpdModule* t, sbyte* pszFileName, _FEDM_ISC_READER_INFO* pReaderInfo);

    /// <summary>
    /// Index-based lookup that returns a database pointer, which GetDataBaseStatus, GetDataBaseText
    /// and the other database entries take as t.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern FEDM_DataBase* GetManagerDataBase(FEDM_ReaderManager* t, int iIndex);

    /// <summary>
    /// Takes an exception object and its throw information, called with stdcall.
    /// </summary>
    [DllImport("nativeLanguage.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _CxxThrowException(void* pExceptionObject, _s__ThrowInfo* pThrowInfo);

    /// <summary>
    /// Returns a byte-string pointer for a firmware update base object, the part InitFwUpdateBase
    /// sets up.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* GetFwUpdateBaseName(FEDM_FwUpdBase* t);

    /// <summary>
    /// Takes an exception object and an int frame count, using cdecl.
    /// </summary>
    [DllImport("nativeLanguage.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void __CxxUnregisterExceptionObject(void* pExceptionObject, int Caller_framecount);

    [DllImport("MSVCRT100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void delete(void* p0);

    /// <summary>
    /// Takes four values, three of them pointers and one an int, and returns an int, using cdecl.
    /// </summary>
    [DllImport("MSVCRT100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxExceptionFilter(void* ms_exc, void* h, int recursive, void* pch);

    /// <summary>
    /// Takes one pointer and returns nothing, bound through the named entry point.
    /// </summary>
    [DllImport("native.dll", EntryPoint = "MUSTCALLEDCONSTRUCTOR_C83AB2A072B55EA0373A9687162109D3",
        SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void FreeExceptionMemory(void* p0);

    /// <summary>
    /// Takes two pointers and returns an int, using cdecl.
    /// </summary>
    [DllImport("MSVCRT100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxRegisterExceptionObject(void* pExceptionObject, void* pExcept4Rec);

    /// <summary>
    /// C library copy that handles overlapping ranges and returns dest. MoveChars, and through it
    /// EraseString, rely on the overlap handling when shifting text inside one buffer.
    /// </summary>
    [DllImport("MSVCRT100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* memmove(void* dest, void* source, uint count);

    /// <summary>
    /// Takes one byte-string pointer and returns nothing.
    /// </summary>
    [DllImport("MSVCRT100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ReleaseNativeString(sbyte* p0);

    /// <summary>
    /// Takes one byte-string pointer and returns nothing.
    /// </summary>
    [DllImport("MSVCRT100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ReleaseNativeBuffer(sbyte* _String);

    /// <summary>
    /// Called by AllocateCharArray and AllocateNodeArray when no buffer was obtained.
    /// </summary>
    [DllImport("MSVCRT100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void AbortNative();

    /// <summary>
    /// Takes a reader module, a subject string and a pointer to an int mask, and returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int ReadReaderValueInt(FEDM_ISCReaderModule* t, sbyte* pszSubject, int* pMsgParaMask);

    /// <summary>
    /// Takes a reader module, a subject string and a byte buffer for the value, and returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int ReadReaderValueText(FEDM_ISCReaderModule* t, sbyte* szSubject, sbyte* pValue);

    /// <summary>
    /// Stdcall import that takes a caller-supplied byte buffer and returns nothing; the other
    /// GetDLLVersion entries share this shape.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void FETCL_GetDLLVersion(sbyte* pszDLLVersion);

    /// <summary>
    /// Same shape as the other GetDLLVersion entries: one caller buffer, no result.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void FECOM_GetDLLVersion(sbyte* pszDLLVersion);

    /// <summary>
    /// Takes an int error code and a caller-supplied byte buffer, and returns an int. The other
    /// GetErrorText imports have the same signature.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int FEUSB_GetErrorText(int iErrorCode, sbyte* pszErrorText);

    /// <summary>
    /// Takes a byte string and an int, and returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int ValidateNativeString(sbyte* t, int _Result);

    /// <summary>
    /// Takes a size and returns a byte-string pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* AllocNativeString(uint size);

    /// <summary>
    /// Same error-text signature as FEUSB_GetErrorText: an int code in, a caller buffer, an int
    /// result.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int FECOM_GetErrorText(int iErrorCode, sbyte* pszErrorText);

    /// <summary>
    /// GetDLLVersion shape: one caller buffer, no result.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void FEUSB_GetDLLVersion(sbyte* pszDLLVersion);

    /// <summary>
    /// GetDLLVersion shape: one caller buffer, no result.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void FEISC_GetDLLVersion(sbyte* pszDLLVersion);

    /// <summary>
    /// GetDLLVersion shape: one caller buffer, no result.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void FEFU_GetDLLVersion(sbyte* pszDLLVersion);

    /// <summary>
    /// Same signature as ValidateNativeString: a byte string and an int in, an int out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int ValidateNativeBuffer(sbyte* t, int _Result);

    /// <summary>
    /// Error-text signature: an int code, a caller buffer, an int result.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int FEISC_GetErrorText(int iErrorCode, sbyte* pszErrorText);

    /// <summary>
    /// Error-text signature: an int code, a caller buffer, an int result.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int FEFU_GetErrorText(int iErrorCode, sbyte* pszErrorText);

    /// <summary>
    /// GetDLLVersion shape: one caller buffer, no result.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void FETCP_GetDLLVersion(sbyte* pszDLLVersion);

    /// <summary>
    /// Error-text signature: an int code, a caller buffer, an int result.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int FETCP_GetErrorText(int iErrorCode, sbyte* pszErrorText);

    /// <summary>
    /// Error-text signature: an int code, a caller buffer, an int result.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int FETCL_GetErrorText(int iErrorCode, sbyte* pszErrorText);

    /// <summary>
    /// Returns a byte-string pointer for a FEDM_Base object.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* GetBaseName(FEDM_Base* t);

    /// <summary>
    /// Takes a function unit and returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetFunctionUnitStatus(FEDM_ISCFunctionUnit* t);

    /// <summary>
    /// Takes a function unit and an int timeout value, and returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int SetFunctionUnitMode(FEDM_ISCFunctionUnit* t, int iTimeOut);

    /// <summary>
    /// Returns the reader pointer associated with a function unit; the result fits the reader-based
    /// entries such as GetReaderName.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern FEDM_ISCReader* GetFunctionUnitReader(FEDM_ISCFunctionUnit* t);

    /// <summary>
    /// Takes a function unit and a one-byte select mode, and returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int SetFunctionUnitFlag(FEDM_ISCFunctionUnit* t, byte ucSelectMode);

    /// <summary>
    /// Takes a function unit and returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetFunctionUnitCount(FEDM_ISCFunctionUnit* t);

    /// <summary>
    /// Takes a function unit and returns one byte.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern byte GetFunctionUnitFlags(FEDM_ISCFunctionUnit* t);

    /// <summary>
    /// Takes a function unit, a byte buffer and an int count.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int SetFunctionUnitText(FEDM_ISCFunctionUnit* t, sbyte* pData, int nCount);

    /// <summary>
    /// Takes a function unit, a byte buffer and a one-byte count, so the count here cannot exceed
    /// 255.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int SetFunctionUnitByte(FEDM_ISCFunctionUnit* t, sbyte* pData, byte ucCount);

    /// <summary>
    /// Takes a function unit, an int index and another function unit pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int SetFunctionUnitChild(FEDM_ISCFunctionUnit* t, int iIndex, FEDM_ISCFunctionUnit* pChild);

    /// <summary>
    /// Takes a function unit and an int index, and returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int SetFunctionUnitIndex(FEDM_ISCFunctionUnit* t, int iIndex);

    /// <summary>
    /// First of six GetFunctionUnitValue overloads. The C# compiler picks one by the pointer type
    /// passed as the last argument; this one fills a native string.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetFunctionUnitValue(FEDM_ISCFunctionUnit* t, sbyte* sParID, NativeCppValue* Par);

    /// <summary>
    /// Overload that takes a pointer to a 64-bit value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetFunctionUnitValue(FEDM_ISCFunctionUnit* t, sbyte* sParID, long* Par);

    /// <summary>
    /// Overload that takes a pointer to an unsigned 32-bit value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetFunctionUnitValue(FEDM_ISCFunctionUnit* t, sbyte* sParID, uint* Par);

    /// <summary>
    /// Byte-array overload. ucLen gives the length of Para, unlike the single-byte overload below.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetFunctionUnitValue(FEDM_ISCFunctionUnit* t, sbyte* sParID, byte* Para, int ucLen);

    /// <summary>
    /// Single-byte overload. It differs from the array overload only by the missing length.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetFunctionUnitValue(FEDM_ISCFunctionUnit* t, sbyte* sParID, byte* ucPar);

    /// <summary>
    /// Overload that takes a bool pointer; the pointer is passed through unmarshaled.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetFunctionUnitValue(FEDM_ISCFunctionUnit* t, sbyte* sParID, bool* bPar);

    /// <summary>
    /// First of the SetFunctionUnitValue overloads, which mirror the getters but pass scalars by
    /// value; this one takes a native string.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int SetFunctionUnitValue(FEDM_ISCFunctionUnit* t, sbyte* sParID, NativeCppValue* Par);

    /// <summary>
    /// Overload that passes a 64-bit value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int SetFunctionUnitValue(FEDM_ISCFunctionUnit* t, sbyte* sParID, long Par);

    /// <summary>
    /// Overload that passes an unsigned 32-bit value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int SetFunctionUnitValue(FEDM_ISCFunctionUnit* t, sbyte* sParID, uint Par);

    /// <summary>
    /// Byte-array overload with an explicit length.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int SetFunctionUnitValue(FEDM_ISCFunctionUnit* t, sbyte* sParID, byte* Para, int ucLen);

    /// <summary>
    /// Overload that passes a single byte by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int SetFunctionUnitValue(FEDM_ISCFunctionUnit* t, sbyte* sParID, byte ucPar);

    /// <summary>
    /// Overload that passes a bool as one byte, through the U1 marshaling.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int SetFunctionUnitValue(FEDM_ISCFunctionUnit* t, sbyte* sParID,
        [MarshalAs(UnmanagedType.U1)] bool bPar);

    /// <summary>
    /// Takes a size and returns an untyped pointer, using cdecl.
    /// </summary>
    [DllImport("kernel32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* AllocNativeMemory(uint size);

    /// <summary>
    /// Takes a manager, a reader and an int type, and returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int RegisterFunctionUnit(FEDM_FunctionUnitManager* t, FEDM_ISCReader* pIscReader, int iType);

    /// <summary>
    /// Takes a manager and an int index, and returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int RemoveFunctionUnit(FEDM_FunctionUnitManager* t, int iIndex);

    /// <summary>
    /// Index lookup on a manager that returns a function unit pointer; the function-unit entries
    /// above take that pointer as t.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern FEDM_ISCFunctionUnit* GetFunctionUnit(FEDM_FunctionUnitManager* t, int iIndex);

    /// <summary>
    /// ThisCall on an ios_base. The bool result is one byte, through U1.
    /// </summary>
    [DllImport("native.dll", EntryPoint = "MUSTCALLEDCONSTRUCTOR_ECB78079E9EABF477186D71270ED0010",
        SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool IosBaseGood(std.ios_base* t);

    /// <summary>
    /// ThisCall on an ios_base that returns an int.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", EntryPoint = "MUSTCALLEDCONSTRUCTOR_8737C255C5665AEB687DF722786BA98E",
        SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int IosBaseState(std.ios_base* t);

    /// <summary>
    /// Getter form, taking only the object, next to the overload below that also takes a value;
    /// both return a 64-bit value.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", EntryPoint = "MUSTCALLEDCONSTRUCTOR_7369693661B11C1C03B6F6C5618BDAE1",
        SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern long IosBaseWidth(std.ios_base* t);

    /// <summary>
    /// Setter form: takes a 64-bit value and returns a 64-bit value.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", EntryPoint = "MUSTCALLEDCONSTRUCTOR_342E44C63EB866CBE67EBF1A098F6AE8",
        SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern long IosBaseWidth(std.ios_base* t, long val);

    /// <summary>
    /// ThisCall on a stream buffer that returns another stream buffer pointer.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", EntryPoint = "MUSTCALLEDCONSTRUCTOR_C8D82D9E49A74A3615FA7FD6CCBFFBD7",
        SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern std.StreamBuffer* StreamBufNext(std.StreamBuffer* t);

    /// <summary>
    /// ThisCall on a stream buffer with no result.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", EntryPoint = "MUSTCALLEDCONSTRUCTOR_B49FD3879801DC229CDA35BCE1AC8A49",
        SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void StreamBufDispose(std.StreamBuffer* t);

    /// <summary>
    /// Supplies the third pointer that FreezeStrStreamBuf passes back into the four-argument
    /// StreamBufSetRange when freezing.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", EntryPoint = "MUSTCALLEDCONSTRUCTOR_BF558EBE8DBC77B8D8349258B218F5B4",
        SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* StreamBufEnd(std.StreamBuffer* t);

    /// <summary>
    /// GetStrStreamBufText returns this pointer right after freezing the buffer.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", EntryPoint = "MUSTCALLEDCONSTRUCTOR_E84B4D483E07C50768A231C398A5D84B",
        SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* StreamBufBase(std.StreamBuffer* t);

    /// <summary>
    /// FreezeStrStreamBuf reads this on both the freeze and unfreeze paths and passes it back as
    /// the first range pointer.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", EntryPoint = "MUSTCALLEDCONSTRUCTOR_F013E90F482E781DE98D250ABDBC4928",
        SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* StreamBufGet(std.StreamBuffer* t);

    /// <summary>
    /// FreezeStrStreamBuf reads this next to StreamBufGet and passes it back as the second range
    /// pointer.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", EntryPoint = "MUSTCALLEDCONSTRUCTOR_8A1EA93CFCDF5922A6FB46C1A035EA37",
        SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* StreamBufPut(std.StreamBuffer* t);

    /// <summary>
    /// Sets three pointers at once. InitStrStreamBuf passes _Gp twice and then either the end or
    /// the clamped _Pp.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", EntryPoint = "MUSTCALLEDCONSTRUCTOR_912EA160E04D8EB91BF4D4BCF8E5B62B",
        SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void StreamBufSetAll(std.StreamBuffer* t, sbyte* _Gfirst, sbyte* _Pfirst, sbyte* _Plast);

    /// <summary>
    /// Its result is what FreezeStrStreamBuf saves at offset 60 and later restores on unfreeze.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", EntryPoint = "MUSTCALLEDCONSTRUCTOR_35A8936CE2FE7FCEB7CE3C1A2B125850",
        SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* StreamBufFreeze(std.StreamBuffer* t);

    /// <summary>
    /// Two-pointer overload. InitStrStreamBuf passes _Pp and the end of the given area.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", EntryPoint = "MUSTCALLEDCONSTRUCTOR_62B786A30E313549FDE7E3D73C9754C7",
        SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void StreamBufSetRange(std.StreamBuffer* t, sbyte* _Gnext, sbyte* _Pnext);

    /// <summary>
    /// Three-pointer overload that FreezeStrStreamBuf uses. Unfreezing passes the saved pointer
    /// from offset 60 as the last argument.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", EntryPoint = "MUSTCALLEDCONSTRUCTOR_1F07C1999454AD29093D8918635918F8",
        SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void StreamBufSetRange(std.StreamBuffer* t, sbyte* _Gnext, sbyte* _Pnext, sbyte* _Endp);

    /// <summary>
    /// InitStrStreamBuf calls this before writing any of its own fields, so those fields end up
    /// with the values it sets.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", EntryPoint = "MUSTCALLEDCONSTRUCTOR_04BC93BC8BE4A162A478C25734C8D33D",
        SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void StreamBufReset(std.StreamBuffer* t);

    /// <summary>
    /// DisposeOStrStream calls this second, after DestroyOStrStreamCore, on the same address.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", EntryPoint = "MUSTCALLEDCONSTRUCTOR_D17C6F2D8EFEF5BC15B79192EF211B2B",
        SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void DisposeIos(std.IosStream* t);

    /// <summary>
    /// ThisCall on an ios stream with an int mode and a one-byte bool.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", EntryPoint = "MUSTCALLEDCONSTRUCTOR_33E9C31D2CE552153112EAF2ECB35F0C",
        SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void SetIosState(std.IosStream* t, int _Mode, [MarshalAs(UnmanagedType.U1)] bool _Did_alloc);

    /// <summary>
    /// ThisCall that returns the stream buffer pointer of an ios stream.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", EntryPoint = "MUSTCALLEDCONSTRUCTOR_D68694D96CE262EEDC3E944C2F982F25",
        SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern std.StreamBuffer* GetIosStreamBuf(std.IosStream* t);

    /// <summary>
    /// ThisCall that builds an ios stream in place and returns the same kind of pointer.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", EntryPoint = "MUSTCALLEDCONSTRUCTOR_3B255387190DAC9C678B9A2EBF2A91E8",
        SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern std.IosStream* ConstructIos(std.IosStream* t);

    /// <summary>
    /// Takes an output stream, a stream buffer, a one-byte bool and an int mode, and returns the
    /// stream pointer.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", EntryPoint = "MUSTCALLEDCONSTRUCTOR_ADBF3017C33293B057455411F62E2882",
        SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern std.OutputStream* ConstructOStream(std.OutputStream* t, std.StreamBuffer* pStreambuf,
        [MarshalAs(UnmanagedType.U1)] bool bDeleteObject, int _Mode);

    /// <summary>
    /// ThisCall on an output stream with no result.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", EntryPoint = "MUSTCALLEDCONSTRUCTOR_1379F36C90A5CB1AF5F5131B2F8EA25A",
        SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyOStream(std.OutputStream* t);

    /// <summary>
    /// Writes an int and returns the stream pointer, so calls can be chained.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", EntryPoint = "MUSTCALLEDCONSTRUCTOR_231FCA934C0139EAC890A62D113239F5",
        SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern std.OutputStream* WriteOStreamInt(std.OutputStream* t, int value);

    /// <summary>
    /// Returns the stream pointer, so the call can be chained.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", EntryPoint = "MUSTCALLEDCONSTRUCTOR_1E803BF651209E441C53AE94F80E2285",
        SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern std.OutputStream* FlushOStream(std.OutputStream* t);

    /// <summary>
    /// Passes one signed byte and returns an int. GetEndOfFile gives -1 as the value to compare
    /// such int results against.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", EntryPoint = "MUSTCALLEDCONSTRUCTOR_6B6A4E578A4B0C4DA07DA3CBA0C0C401",
        SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int StreamBufPutChar(std.StreamBuffer* t, sbyte _Metavalue);

    /// <summary>
    /// Returns one signed byte from an ios stream.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", EntryPoint = "MUSTCALLEDCONSTRUCTOR_DC603850EB322B1463F43E31DBD9012B",
        SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte GetIosFill(std.IosStream* t);

    /// <summary>
    /// Returns an output stream pointer from an ios stream.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", EntryPoint = "MUSTCALLEDCONSTRUCTOR_233A9555AD55EB70C6BA7EE3DE9BBB48",
        SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern std.OutputStream* GetIosTie(std.IosStream* t);

    /// <summary>
    /// ThisCall on an output stream with no arguments or result.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", EntryPoint = "MUSTCALLEDCONSTRUCTOR_BE08A5B15E325E8F471AF1340C4D7ABD",
        SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void OStreamOsfx(std.OutputStream* t);

    /// <summary>
    /// Takes a byte pointer and a 64-bit count, and returns a 64-bit count.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", EntryPoint = "MUSTCALLEDCONSTRUCTOR_D4DD9B5F05EC7B7F01A238826938B355",
        SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern long StreamBufWrite(std.StreamBuffer* t, sbyte* _Next, long _Off);

    /// <summary>
    /// Win32 handle close; it returns nonzero on success.
    /// </summary>
    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int CloseHandle(void* hObject);

    /// <summary>
    /// Win32 mutex release; it returns nonzero on success.
    /// </summary>
    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int ReleaseMutex(void* hMutex);

    /// <summary>
    /// Maps one int code to another int.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int FETCL_GetIsoErrorCode(int iErrorCode);

    /// <summary>
    /// Win32 named-mutex creation. A nonzero bInitialOwner makes the caller the owner, and a null
    /// result means failure, with details in the recorded last error.
    /// </summary>
    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* CreateMutexA(_SECURITY_ATTRIBUTES* lpMutexAttributes, int bInitialOwner, sbyte* lpName);

    /// <summary>
    /// Takes a manager and an int mode, and returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int ManagerStart(FEDM_ReaderManager* t, int iMode);

    /// <summary>
    /// Same signature as ManagerStart.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int ManagerStop(FEDM_ReaderManager* t, int iMode);

    /// <summary>
    /// Takes a reader handle, a received byte buffer with its length, and output pointers for an
    /// address byte, a command byte, data and a data length.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int FEISC_SplitRecProtocol(int iReaderHnd, byte* cRecProt, int iRecLen, byte* cBusAdr,
        byte* cCmdByte, byte* cData, int* iDataLen, int iDataFormat);

    /// <summary>
    /// Takes one int handle and returns an int.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int FETCL_Ping(int iTransponderHnd);

    /// <summary>
    /// Takes a database pointer from GetManagerDataBase and returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetDataBaseStatus(FEDM_DataBase* t);

    /// <summary>
    /// Takes a database and one byte, and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void SetDataBaseFlag(FEDM_DataBase* t, byte ucFlag);

    /// <summary>
    /// Returns one byte from a database.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern byte GetDataBaseFlag(FEDM_DataBase* t);

    /// <summary>
    /// Returns a byte-string pointer from a database.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* GetDataBaseText(FEDM_DataBase* t);

    /// <summary>
    /// Returns an unsigned length from a database.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint GetDataBaseLength(FEDM_DataBase* t);

    /// <summary>
    /// Takes two native strings and a one-byte bool flag.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int ReadDataBaseValue(FEDM_DataBase* t, NativeCppValue* sID, NativeCppValue* sValue,
        [MarshalAs(UnmanagedType.U1)] bool bFlag);

    /// <summary>
    /// Win32 library load; it returns null on failure. LoadLibraryFromLogger passes its result
    /// through unchanged.
    /// </summary>
    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern HINSTANCE__* LoadLibraryA(sbyte* lpLibFileName);

    /// <summary>
    /// Takes a reader handle, an address byte, a command byte, a data buffer with its length, an
    /// output buffer and an int format.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int FEISC_BuildSendProtocol(int iReaderHnd, byte cBusAdr, byte cCmdByte, byte* cData,
        int iDataLen, byte* cSendProt, int iDataFormat);

    /// <summary>
    /// Takes a reader handle, three single bytes and two one-byte bools.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int FETCL_NewTransponder(int iReaderHnd, byte ucBusAdr, byte ucMode, byte ucAntenna,
        [MarshalAs(UnmanagedType.U1)] bool bFlag1, [MarshalAs(UnmanagedType.U1)] bool bFlag2);

    /// <summary>
    /// Converts a native string into at most iOutLen bytes at ucOut.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int FEDM_ConvHexStrToHexUChar(NativeCppValue* sIn, byte* ucOut, int iOutLen);

    /// <summary>
    /// Takes a reader handle, a bus address, a mode, a data buffer with its length, and an init
    /// block.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int FEISC_0xBC_CmdQueue(int iReaderHnd, int iBusAdr, int iMode, byte* cData, int iDataLen,
        _FEISC_TASK_INIT* pInit);

    /// <summary>
    /// Takes a reader handle, a send buffer with its length, a receive buffer with its length, and
    /// two ints.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int FEISC_SendTransparent(int iReaderHnd, byte* cSendProt, int iSendLen, byte* cRecProt,
        int iRecLen, int iCheckSum, int iRecTimeout);

    /// <summary>
    /// Takes a byte-string ID and returns an int count.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int FEDM_GetByteCntOfID(sbyte* pszID);

    /// <summary>
    /// Takes a reader handle and two byte strings, and returns an int.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int FEISC_GetReaderPara(int iReaderHnd, sbyte* cPara, sbyte* cValue);

    /// <summary>
    /// Takes one int handle, a data buffer with its length, and an init block.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int FETCL_Apdu(int iTransponderHnd, byte* ucData, int iDataLen, _FETCL_EVENT_INIT* pInit);

    /// <summary>
    /// Win32 call that suspends the calling thread for the given number of milliseconds.
    /// </summary>
    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(uint dwMilliseconds);

    /// <summary>
    /// Takes a reader handle, a bus address, a data buffer with its length, and an init block.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int FEISC_0xC0_SAMCmd(int iReaderHnd, int iBusAdr, byte* cData, int iDataLen,
        _FEISC_TASK_INIT* pInit);

    /// <summary>
    /// Converts iInLen bytes at ucIn into the native string sOut.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int FEDM_ConvHexUCharToHexStr(byte* ucIn, int iInLen, NativeCppValue* sOut);

    /// <summary>
    /// Takes one int handle and returns an int.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int FETCL_Deselect(int iTransponderHnd);

    /// <summary>
    /// Win32 wait that returns when the handle is signaled or the timeout in milliseconds passes;
    /// the uint result tells which.
    /// </summary>
    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint WaitForSingleObject(void* hHandle, uint dwMilliseconds);

    /// <summary>
    /// Same signature as FEISC_GetReaderPara, with the second string passed as the value.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int FEISC_SetReaderPara(int iReaderHnd, sbyte* cPara, sbyte* cValue);

    /// <summary>
    /// Win32 call that writes the current high-resolution counter into the struct and returns
    /// nonzero on success.
    /// </summary>
    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int QueryPerformanceCounter(_LARGE_INTEGER* lpPerformanceCount);

    /// <summary>
    /// Returns the native string pointer it was given in result, so the caller supplies the
    /// storage.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern NativeCppValue* GetReaderString(FEDM_ISCReader* t, NativeCppValue* result);

    /// <summary>
    /// Returns a byte-string pointer for a reader.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* GetReaderName(FEDM_ISCReader* t);

    /// <summary>
    /// Returns a byte-string pointer for a reader, selected by a one-byte index.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* GetReaderText(FEDM_ISCReader* t, byte ucIndex);

    /// <summary>
    /// Takes a reader and a native string.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetReaderData(FEDM_ISCReader* t, NativeCppValue* sData);

    /// <summary>
    /// First GetReaderValue overload; every overload ends with a one-byte bEEPROM flag. This one
    /// fills a native string.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetReaderValue(FEDM_ISCReader* t, NativeCppValue* sID, NativeCppValue* sValue,
        [MarshalAs(UnmanagedType.U1)] bool bEEPROM);

    /// <summary>
    /// Overload that takes a pointer to a 64-bit value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetReaderValue(FEDM_ISCReader* t, NativeCppValue* sID, long* lValue,
        [MarshalAs(UnmanagedType.U1)] bool bEEPROM);

    /// <summary>
    /// Overload that takes a pointer to an unsigned 32-bit value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetReaderValue(FEDM_ISCReader* t, NativeCppValue* sID, uint* uiValue,
        [MarshalAs(UnmanagedType.U1)] bool bEEPROM);

    /// <summary>
    /// Byte-array overload. iLen gives the length of ucValue.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetReaderValue(FEDM_ISCReader* t, NativeCppValue* sID, byte* ucValue, int iLen,
        [MarshalAs(UnmanagedType.U1)] bool bEEPROM);

    /// <summary>
    /// Single-byte overload without a length.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetReaderValue(FEDM_ISCReader* t, NativeCppValue* sID, byte* ucValue,
        [MarshalAs(UnmanagedType.U1)] bool bEEPROM);

    /// <summary>
    /// Overload that takes a bool pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetReaderValue(FEDM_ISCReader* t, NativeCppValue* sID, bool* bValue,
        [MarshalAs(UnmanagedType.U1)] bool bEEPROM);

    /// <summary>
    /// First SetReaderValue overload; the overloads mirror the getters with values passed directly.
    /// This one takes a native string.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int SetReaderValue(FEDM_ISCReader* t, NativeCppValue* sID, NativeCppValue* sValue,
        [MarshalAs(UnmanagedType.U1)] bool bEEPROM);

    /// <summary>
    /// Overload that passes a 64-bit value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int SetReaderValue(FEDM_ISCReader* t, NativeCppValue* sID, long lValue,
        [MarshalAs(UnmanagedType.U1)] bool bEEPROM);

    /// <summary>
    /// Overload that passes an unsigned 32-bit value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int SetReaderValue(FEDM_ISCReader* t, NativeCppValue* sID, uint uiValue,
        [MarshalAs(UnmanagedType.U1)] bool bEEPROM);

    /// <summary>
    /// Byte-array overload with an explicit length.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int SetReaderValue(FEDM_ISCReader* t, NativeCppValue* sID, byte* ucValue, int iLen,
        [MarshalAs(UnmanagedType.U1)] bool bEEPROM);

    /// <summary>
    /// Overload that passes a single byte.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int SetReaderValue(FEDM_ISCReader* t, NativeCppValue* sID, byte ucValue,
        [MarshalAs(UnmanagedType.U1)] bool bEEPROM);

    /// <summary>
    /// Overload that passes a bool; both bools are marshaled as one byte.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int SetReaderValue(FEDM_ISCReader* t, NativeCppValue* sID,
        [MarshalAs(UnmanagedType.U1)] bool bValue, [MarshalAs(UnmanagedType.U1)] bool bEEPROM);

    /// <summary>
    /// Takes a reader, a table ID and a mode, and returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int ResetReaderTable(FEDM_ISCReader* t, uint uiTableID, uint uiMode);

    /// <summary>
    /// Returns an item pointer for a reader at an unsigned index.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern FEDM_ISOTabItem* GetIsoTableItem(FEDM_ISCReader* t, uint uiIndex);

    /// <summary>
    /// Returns an item pointer for a reader at an unsigned index, in a different item type from the
    /// one above.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern FEDM_BRMTabItem* GetBrmTableItem(FEDM_ISCReader* t, uint uiIndex);

    /// <summary>
    /// Takes an int handle and a byte buffer with its length, and returns an int.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int FETCL_GetResponseData(int iTransponderHnd, byte* ucData, int iDataBufLen);

    /// <summary>
    /// Win32 library release. FreeLibraryFromLogger calls it only when the handle is not null.
    /// </summary>
    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int FreeLibrary(HINSTANCE__* hLibModule);

    /// <summary>
    /// Takes one int handle and returns an int.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int FETCL_CancelApdu(int iTransponderHnd);

    /// <summary>
    /// Takes no arguments and returns a one-byte bool.
    /// </summary>
    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool CheckNativeState();

    /// <summary>
    /// Builds a diagnostic report in t for a reader. DestroyReaderDiagnosticReport is its
    /// counterpart.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern FedmIscReport_ReaderDiagnostic* CreateReaderDiagnosticReport(FedmIscReport_ReaderDiagnostic* t,
        FEDM_ISCReader* pReader);

    /// <summary>
    /// Counterpart of CreateReaderDiagnosticReport.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyReaderDiagnosticReport(FedmIscReport_ReaderDiagnostic* t);

    /// <summary>
    /// Builds an info report in t for a reader. DestroyReaderInfoReport is its counterpart.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern FedmIscReport_ReaderInfo* CreateReaderInfoReport(FedmIscReport_ReaderInfo* t,
        FEDM_ISCReader* pReader);

    /// <summary>
    /// Counterpart of CreateReaderInfoReport.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyReaderInfoReport(FedmIscReport_ReaderInfo* t);

    /// <summary>
    /// Takes an info report, a one-byte mode and a native string.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int BuildReaderInfoReport(FedmIscReport_ReaderInfo* t, byte ucMode, NativeCppValue* sReport);

    /// <summary>
    /// Takes a reader module and returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetReaderModuleStatus(FEDM_ISCReaderModule* t);

    /// <summary>
    /// Takes a reader module and an int mode.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int SetReaderModuleMode(FEDM_ISCReaderModule* t, int iMode);

    /// <summary>
    /// Takes a reader module, an address string and an int port.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int ConnectReaderModule(FEDM_ISCReaderModule* t, sbyte* pszAddress, int iPort);

    /// <summary>
    /// Takes a reader module and an unsigned timeout.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int SetReaderModuleTimeout(FEDM_ISCReaderModule* t, uint uiTimeout);

    /// <summary>
    /// Takes a reader module and returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetReaderModuleCount(FEDM_ISCReaderModule* t);

    /// <summary>
    /// Returns a one-byte bool for a reader module.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool IsReaderModuleOpen(FEDM_ISCReaderModule* t);

    /// <summary>
    /// Takes a reader module and returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetReaderModuleState(FEDM_ISCReaderModule* t);

    /// <summary>
    /// Takes a reader module, a one-byte mode and a native string.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetReaderModuleText(FEDM_ISCReaderModule* t, byte ucMode, NativeCppValue* sText);

    /// <summary>
    /// Takes a reader module and a task init block.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int StartReaderModuleTask(FEDM_ISCReaderModule* t, _FEDM_TASK_INIT* pInit);

    /// <summary>
    /// Takes a reader module and returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int InitReaderModule(FEDM_ISCReaderModule* t);

    /// <summary>
    /// Takes a reader module and returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int CloseReaderModule(FEDM_ISCReaderModule* t);

    /// <summary>
    /// Takes a reader module and two byte strings.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int ReadReaderModuleValue(FEDM_ISCReaderModule* t, sbyte* pszID, sbyte* pszValue);

    /// <summary>
    /// Takes a reader module and a one-byte bool; the three entries below share this signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int ReadReaderModuleInfo(FEDM_ISCReaderModule* t, [MarshalAs(UnmanagedType.U1)] bool bFlag);

    /// <summary>
    /// Same signature as ReadReaderModuleInfo.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int ReadReaderModuleDiagnostic(FEDM_ISCReaderModule* t, [MarshalAs(UnmanagedType.U1)] bool bFlag);

    /// <summary>
    /// Same signature as ReadReaderModuleInfo.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int WriteReaderModuleConfig(FEDM_ISCReaderModule* t, [MarshalAs(UnmanagedType.U1)] bool bFlag);

    /// <summary>
    /// Same signature as ReadReaderModuleInfo.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int ResetReaderModuleConfig(FEDM_ISCReaderModule* t, [MarshalAs(UnmanagedType.U1)] bool bFlag);

    /// <summary>
    /// Takes a reader module and a file name.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int LoadReaderModuleConfig(FEDM_ISCReaderModule* t, sbyte* pszFileName);

    /// <summary>
    /// Same signature as LoadReaderModuleConfig.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int SaveReaderModuleConfig(FEDM_ISCReaderModule* t, sbyte* pszFileName);

    /// <summary>
    /// Returns an info block pointer for a reader module and an unsigned mode.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern _FEDM_ISC_READER_INFO* GetReaderInfo(FEDM_ISCReaderModule* t, uint uiMode);

    /// <summary>
    /// Returns a diagnostic block pointer for a reader module.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern _FEDM_ISC_READER_DIAGNOSTIC* GetReaderDiagnostic(FEDM_ISCReaderModule* t);

    /// <summary>
    /// Takes one int handle and returns an int.
    /// </summary>
    [DllImport("FEIDC4net.Native.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int FETCL_DeleteTransponder(int iTransponderHnd);

    /// <summary>
    /// Takes a manager and an unsigned index, and returns a one-byte bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool IsManagerReady(FEDM_ReaderManager* t, uint uiIndex);

    /// <summary>
    /// Takes a manager and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ResetManager(FEDM_ReaderManager* t);

    /// <summary>
    /// Takes one int and returns nothing, using cdecl.
    /// </summary>
    [DllImport("MSVCRT100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _amsg_exit(int rterrnum);

    /// <summary>
    /// Bound without a DLL name; takes and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();

    /// <summary>
    /// C runtime cleanup that does not end the process. RunExitCookie calls it only when native
    /// startup ran from a static constructor.
    /// </summary>
    [DllImport("MSVCRT100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();

    /// <summary>
    /// Takes exception pointers and returns an int filter result.
    /// </summary>
    [DllImport("MSVCRT100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* pExceptionPointers);

    /// <summary>
    /// Takes no arguments and returns nothing, using cdecl.
    /// </summary>
    [DllImport("MSVCRT100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void terminate();

    #endregion

    #region Wrapper Functions

    internal static unsafe void* @new(uint __unnamed000, void* _Where)
    {
        void* value = _Where;
        return value;
    }

    /// <summary>
    /// Placement delete that pairs with the form above and does nothing, since placement new
    /// allocated nothing.
    /// </summary>
    internal static unsafe void delete(void* A_0, void* A_1)
    {
    }

    /// <summary>
    /// Counts the bytes before the first NUL by pointer distance. An empty string returns 0 without
    /// scanning, and the first byte is read before any check, so _First must not be null. Example:
    /// a buffer holding abc and then a NUL gives 3.
    /// </summary>
    internal static unsafe uint GetCharLength(sbyte* _First)
    {
        uint _Count;

        if (*_First == 0)
        {
            _Count = 0U;
        }
        else
        {
            sbyte* _Next = _First;
            while (*_Next != 0)
            {
                _Next = _Next + sizeof(sbyte);
            }

            _Count = (uint)(int)((nint)_Next - (nint)_First);
        }

        uint value = _Count;
        return value;
    }

    /// <summary>
    /// A zero count returns _First1 without calling memmove. Otherwise it returns memmove's result,
    /// which is _First1 again. The destination comes first and the source second.
    /// </summary>
    internal static unsafe sbyte* MoveChars(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        sbyte* value;

        if (_Count == 0U)
        {
            value = _First1;
        }
        else
        {
            value = (sbyte*)memmove((void*)_First1, (void*)_First2, _Count);
        }

        return value;
    }

    /// <summary>
    /// Copies one byte from _Right to _Left.
    /// </summary>
    internal static unsafe void AssignChar(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    /// <summary>
    /// Does nothing, so ConstructUncheckedIterator records no owning container, and iterators hold
    /// only their node pointer.
    /// </summary>
    internal static unsafe void AdoptIterator(std._Iterator_base0* __unnamed000, void* A_0)
    {
    }

    #endregion
}
