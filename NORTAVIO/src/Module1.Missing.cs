/*
 * Declares the static state and the natively implemented functions of a mixed managed and native
 * module: static fields for start-up, domain and exit bookkeeping, and entry points for start-up
 * and shutdown, C++ standard strings and trees, string streams, a logger and error categories.
 * Every method is extern and marked MethodImplOptions.Unmanaged. All but GetProcAddress lack a
 * DllImport, so their bodies are native code inside this module; GetProcAddress is imported from
 * KERNEL32. The global using lets every file of the compilation write NativeCppValue for
 * std.NativeCppValue.
 */
global using NativeCppValue = std.NativeCppValue;

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{
    #region Native State

    internal static uint __native_dllmain_reason = uint.MaxValue;

    internal static __enative_startup_state __native_startup_state;

    /// <summary>
    /// These flags and DomainReferenceCount start at false and 0, the defaults for statics; the two
    /// uint.MaxValue fields are the only ones given a starting value.
    /// </summary>
    internal static bool DefaultDomainInitialized;

    internal static bool NativeInitialized;

    internal static bool NativeInitializedFromCctor;

    internal static bool ObjectBoundFlag;

    internal static int DomainReferenceCount;

    /// <summary>
    /// ExitListBegin and ExitListEnd point to function pointers of type delegate*&lt;void&gt;, so
    /// together they can bound a block of parameterless functions; both start null, and
    /// ExitListSize starts at 0.
    /// </summary>
    internal static delegate*<void>* ExitListBegin;

    internal static delegate*<void>* ExitListEnd;

    internal static uint ExitListSize;

    /// <summary>
    /// uint.MaxValue is the value the C++ standard defines as npos for a 32-bit unsigned size type:
    /// the largest size, meaning no position or up to the end.
    /// </summary>
    internal static uint StringNpos = uint.MaxValue;

    #endregion

    #region Interop Functions

    /// <summary>
    /// On the .NET Framework, SuppressUnmanagedCodeSecurity drops the security stack walk made on
    /// each call into unmanaged code. PreserveSig keeps each signature exactly as written.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern bool IsInDefaultDomain();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern bool IsInNativeDomain();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _app_exit_callback();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _exit_callback();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void FinalizeLastDomain();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void InitializeDefaultDomain();

    /// <summary>
    /// The argument is a raw pointer, so the LanguageSupport value must stay at a fixed address,
    /// such as a local or pinned storage, for the whole call.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void InitializeNativeModule(CrtImplementationDetails.LanguageSupport* t);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void StoreExitHandle(object value);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* FindExitHandle();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ClearExitHandle();

    /// <summary>
    /// From here on, the string functions take the string they act on as a NativeCppValue pointer
    /// in first place, with sizes and counts as 32-bit uint like StringNpos.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ConstructString(NativeCppValue* t);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void TidyString(NativeCppValue* t, bool _Built, uint _Newsize);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ThrowOutOfRange(NativeCppValue* t);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ThrowLengthError(NativeCppValue* t);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint GetMaxSize(NativeCppValue* t);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void GrowString(NativeCppValue* t, uint _Newsize, uint _Oldlen);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void SetStringEnd(NativeCppValue* t, uint _Newsize);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* CopyChars(sbyte* _First1, sbyte* _First2, uint _Count);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern NativeCppValue* AssignText(NativeCppValue* t, sbyte* _Ptr, uint _Count);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern NativeCppValue* AppendText(NativeCppValue* t, sbyte* _Ptr, uint _Count);

    /// <summary>
    /// The tree functions take raw std.Tree, TreeNode and TreeNodeBase pointers; CreateHeadNode is
    /// the only one that returns a node pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyTree(std.Tree* t);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void EraseSubtree(std.Tree* t, std.TreeNode* _Rootnode);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern std.TreeNode* CreateHeadNode(std.TreeNodeBase* t);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void FreeTreeNode(std.TreeNodeBase* t, std.TreeNode* _Ptr);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ConstructCharSlotCore(std.CharAllocator* _Al, sbyte** _Ptr, sbyte** _V0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ConstructNodeSlotCore(std.NodeAllocatorBase* _Al, std.TreeNode** _Ptr, std.TreeNode** _V0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyPairValue(std.TreePair* t);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyOStrStreamCore(std.ostrstream* t);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ReleaseLogger(FEDM_Logger* t);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void InitErrorCategory(std.error_category* t);

    /// <summary>
    /// Win32 GetProcAddress finds an exported function of a loaded module by its ANSI name, hence
    /// sbyte*, and returns its address, or null on failure; SetLastError = true keeps the Win32
    /// error for Marshal.GetLastWin32Error.
    /// </summary>
    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* GetProcAddress(HINSTANCE__* hModule, sbyte* lpProcName);

    #endregion
}
