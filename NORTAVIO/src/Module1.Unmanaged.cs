/*
 * Declares one native function, bound without DllImport, returning an untyped pointer.
 */
using System.Runtime.CompilerServices;
using System.Security;

internal unsafe partial class Module1
{
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* _getFiberPtrId();
}
