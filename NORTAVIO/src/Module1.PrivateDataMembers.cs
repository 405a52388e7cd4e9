using System;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{
    /// <summary>
    /// Returns the stored exit handle, or null if none is stored.
    /// </summary>
    [SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static ValueType GetExitHandleValue()
    {
        ValueType ret;

        ret = null;

        if (ExitHandleValue != null)
        {
            IntPtr gcHandle;

            gcHandle = new IntPtr(ExitHandleValue);
            ret = (ValueType)GCHandle.FromIntPtr(gcHandle);
        }

        return ret;
    }

    /// <summary>
    /// Clears the stored exit handle and stores a new one for the given value.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [SecurityCritical]
    internal static void SetExitHandleValue(Object value)
    {
        ExitHandleValue = null;
        StoreExitHandle(value);
    }

    /// <summary>
    /// Returns whether an exit handle is present.
    /// </summary>
    [SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static Boolean HasExitHandle()
    {
        Boolean ret;

        ret = FindExitHandle() != null;

        return ret;
    }
}
