using System;
using System.Security;

internal unsafe partial class Module1
{
    /// <summary>
    /// Creates the exit handle if necessary and increments the initialization depth.
    /// </summary>
    [SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void EnterInitAtExit()
    {
        if (HasExitHandle() == false)
        {
            SetExitHandleValue(new object());

            InitAtExitDepth = 0;
        }

        InitAtExitDepth++;
    }

    /// <summary>
    /// Decrements the initialization depth and clears the exit handle when it reaches 0.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [SecurityCritical]
    internal static void LeaveInitAtExit()
    {
        --InitAtExitDepth;

        if (InitAtExitDepth == 0)
        {
            ClearExitHandle();
        }
    }

    /// <summary>
    /// Enters initialization and reports whether an exit handle is present.
    /// </summary>
    [SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static Boolean TryEnterInitAtExit()
    {
        EnterInitAtExit();

        return HasExitHandle();
    }

    /// <summary>
    /// Leaves initialization.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [SecurityCritical]
    internal static void ExitInitAtExit()
    {
        LeaveInitAtExit();
    }
}
