/*
 * Allocates an exit-callback list with room for 32 pointer-sized entries from the HGlobal heap,
 * but only when TryEnterInitAtExit reports an exit handle. The begin pointer is stored encoded
 * through EncodePointer, and end starts equal to begin, so the list starts empty.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{
    /// <summary>
    /// Allocates the module exit list when the current thread enters initialization first.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [SecurityCritical]
    internal static Int32 _initatexit_m()
    {
        Boolean shouldInit;
        Int32 ret = 0;

        shouldInit = TryEnterInitAtExit();

        if (shouldInit == true)
        {
            IntPtr tempExitList = Marshal.AllocHGlobal(32 * IntPtr.Size);
            ExitListBegin = (delegate*<void>*)EncodePointer(tempExitList.ToPointer());
            ExitListEnd = ExitListBegin;
            ExitListSize = 32;

            ret = 1;
        }

        return ret;
    }

    /// <summary>
    /// Allocates the exit list of the current application domain.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [SecurityCritical]
    internal static Int32 _initatexit_app_domain()
    {
        Boolean fShouldExec;

        fShouldExec = TryEnterInitAtExit();

        if (fShouldExec == true)
        {
            IntPtr tempExitList = Marshal.AllocHGlobal(32 * IntPtr.Size);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(tempExitList.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32;
        }

        // Returns 1 even when nothing was allocated; _initatexit_m returns 0 in that case.
        return 1;
    }
}
