internal unsafe partial class Module1
{
    /// <summary>
    /// Resets the count of active application domains.
    /// </summary>
    internal static void ResetActiveDomainCount()
    {
        try
        {
            ActiveDomainCount = 0;
        }
        finally
        {
        }
    }

    /// <summary>
    /// Resets the exit counter.
    /// </summary>
    internal static void ResetExitCounter()
    {
        try
        {
            ExitCounter = 0;
        }
        finally
        {
        }
    }

    /// <summary>
    /// Clears the shutdown request flag.
    /// </summary>
    internal static void ResetShutdownFlag()
    {
        try
        {
            IsShutdownRequested = false;
        }
        finally
        {
        }
    }

    /// <summary>
    /// Resets the initialization progress.
    /// </summary>
    internal static void ResetInitState()
    {
        try
        {
            InitState = CrtImplementationDetails.Progress.State.Uninitialized;
        }
        finally
        {
        }
    }

    /// <summary>
    /// Resets the registration progress.
    /// </summary>
    internal static void ResetRegistrationState()
    {
        try
        {
        }
        finally
        {
            RegistrationState = CrtImplementationDetails.Progress.State.Uninitialized;
        }
    }

    /// <summary>
    /// Resets the unload progress.
    /// </summary>
    internal static void ResetUnloadState()
    {
        try
        {
        }
        finally
        {
            UnloadState = CrtImplementationDetails.Progress.State.Uninitialized;
        }
    }

    /// <summary>
    /// Resets the load progress.
    /// </summary>
    internal static void ResetLoadProgressState()
    {
        try
        {
        }
        finally
        {
            LoadProgressState = CrtImplementationDetails.Progress.State.Uninitialized;
        }
    }
}
