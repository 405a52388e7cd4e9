/*
 * Holds the static state shared by module load, unload and exit-list setup. FixedAddressValueType
 * keeps each field at one fixed address that native code can reach by pointer.
 */
using System.Runtime.CompilerServices;

internal unsafe partial class Module1
{
    [FixedAddressValueType]
    internal static int ExitCounter;

    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State LoadProgressState;

    [FixedAddressValueType]
    internal static bool IsShutdownRequested;

    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State RegistrationState;

    [FixedAddressValueType]
    internal static int ActiveDomainCount;

    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State InitState;

    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State UnloadState;

    [FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;

    [FixedAddressValueType]
    internal static delegate*<void>* __onexitbegin_app_domain;

    [FixedAddressValueType]
    internal static delegate*<void>* __onexitend_app_domain;

    [FixedAddressValueType]
    internal static void* ExitHandleValue;

    /// <summary>
    /// Depth counter that EnterInitAtExit raises and LeaveInitAtExit lowers; the exit handle is
    /// cleared when it reaches 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int InitAtExitDepth;
}
