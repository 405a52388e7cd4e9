/*
 * Runs loading and unloading of the C++ module across application domains. LoadNativeModule stores
 * a default failure text in a GCHandle kept in the LanguageSupport block, then increments
 * DomainReferenceCount in a constrained region. On an exception it undoes that through
 * HandleUnloadFailure and throws ModuleLoadException carrying whatever text was stored last. On
 * unload, OnDomainUnload lets one caller through per ExitCounter, runs the exit callback and
 * finalizes after the last domain. RunExitCookie resets the native startup flags.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

internal unsafe partial class Module1
{
    /// <summary>
    /// Reports whether the native DllMain state allows managed startup.
    /// </summary>
    internal static bool IsNativeDllMainOk()
    {
        // uint.MaxValue counts as no reason recorded and is allowed. Reasons 0 and 1, the Win32
        // process detach and attach codes, block managed startup.
        if (__native_dllmain_reason == uint.MaxValue)
        {
            return true;
        }

        return __native_dllmain_reason != 1u && __native_dllmain_reason != 0u;
    }

    internal static void ThrowNestedLoadFailure(Exception innerException, Exception nestedException)
    {
        throw new CrtImplementationDetails.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    internal static void ThrowLoadFailure(string errorMessage)
    {
        throw new CrtImplementationDetails.ModuleLoadException(errorMessage);
    }

    internal static void ThrowLoadFailureWithInner(string errorMessage, Exception innerException)
    {
        throw new CrtImplementationDetails.ModuleLoadException(errorMessage, innerException);
    }

    internal static void RegisterUninitializer(EventHandler handler)
    {
        CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    [SecuritySafeCritical]
    internal static Guid ToGuid(_GUID* guid)
    {
        // Reads the 16-byte native GUID as one 4-byte field, two 2-byte fields and eight single
        // bytes, in native byte order.
        return new Guid(*(uint*)guid, *(ushort*)((nint)guid + 4), *(ushort*)((nint)guid + 6),
            *(byte*)((nint)guid + 8), *(byte*)((nint)guid + 9), *(byte*)((nint)guid + 10), *(byte*)((nint)guid + 11),
            *(byte*)((nint)guid + 12), *(byte*)((nint)guid + 13), *(byte*)((nint)guid + 14), *(byte*)((nint)guid + 15));
    }

    [SecuritySafeCritical]
    internal static int KeepAliveCookie(void* cookie)
    {
        // The cookie is unused, and the result is always 0.
        GC.KeepAlive((object)int.MaxValue);
        return 0;
    }

    [SecuritySafeCritical]
    internal static bool IsStartupPending()
    {
        // Since && binds tighter than ||, this is true in two cases: the default domain before
        // DefaultDomainInitialized is set, or the native domain while both native flags are still
        // unset.
        return IsInDefaultDomain() && !DefaultDomainInitialized
            || IsInNativeDomain() && !NativeInitialized && __native_startup_state == __enative_startup_state.__uninitialized;
    }

    internal static bool IsObjectBound()
    {
        return ObjectBoundFlag;
    }

    /// <summary>
    /// Calls the application exit callback.
    /// </summary>
    [SecurityCritical]
    internal static void RunAppExitCallback()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// Runs the exit callback and returns the native state to uninitialized.
    /// </summary>
    [SecurityCritical]
    internal static Int32 RunExitCookie(void* cookie)
    {
        Int32 ret;

        // The exit callback runs before the flags are reset, and _cexit runs only when native
        // startup happened from a static constructor.
        _exit_callback();
        DefaultDomainInitialized = false;

        if (NativeInitializedFromCctor)
        {
            _cexit();

            __native_startup_state = __enative_startup_state.__uninitialized;
            NativeInitializedFromCctor = false;
        }

        NativeInitialized = false;
        ret = 0;

        return ret;
    }

    /// <summary>
    /// Handles the unload of an application domain and cleans up after the last one.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [PrePrepareMethod]
    [SecurityCritical]
    internal static void OnDomainUnload(Object source, EventArgs arguments)
    {
        Boolean bLastAppDomain;

        // Interlocked.Exchange lets only the first caller that finds ExitCounter at 0 proceed, so
        // repeated unload events do nothing. A zero ActiveDomainCount skips the work entirely.
        if (ActiveDomainCount != 0 && Interlocked.Exchange(ref ExitCounter, 1) == 0)
        {
            // Decrements before the callback runs, and finalizes after it only when this was the
            // last reference.
            bLastAppDomain = Interlocked.Decrement(ref DomainReferenceCount) == 0;
            RunAppExitCallback();

            if (bLastAppDomain)
            {
                FinalizeLastDomain();
            }
        }
    }

    /// <summary>
    /// Undoes a partial load and reports any nested failure.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [System.Diagnostics.DebuggerStepThrough]
    [SecurityCritical]
    internal static void HandleUnloadFailure(CrtImplementationDetails.LanguageSupport* t, Exception innerException)
    {
        Boolean shouldUnlock;

        // Any failure while undoing is wrapped, together with the original exception, as a nested
        // load failure.
        try
        {
            shouldUnlock = Interlocked.Decrement(ref DomainReferenceCount) == 0;
            RunAppExitCallback();

            if (shouldUnlock == true)
            {
                FinalizeLastDomain();
            }
        }
        catch (Exception ex)
        {
            ThrowNestedLoadFailure(innerException, ex);
        }
        catch
        {
            ThrowNestedLoadFailure(innerException, null);
        }
    }

    [SecurityCritical]
    internal static CrtImplementationDetails.LanguageSupport* AllocLanguageSupport(CrtImplementationDetails.LanguageSupport* t)
    {
        AllocGcHandle((GcRootString*)t);
        return t;
    }

    [SecurityCritical]
    internal static void FreeLanguageSupport(CrtImplementationDetails.LanguageSupport* t)
    {
        FreeGcHandle((GcRootString*)t);
    }

    /// <summary>
    /// Allocates a GCHandle and stores it in the struct.
    /// </summary>
    [SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static GcRootString* AllocGcHandle(GcRootString* t)
    {
        IntPtr gcHandle;

        // Allocates a normal handle with a null target and stores its pointer in the first
        // pointer-sized slot; SetGcHandleTarget fills the target later.
        gcHandle = (IntPtr)GCHandle.Alloc(null);
        *(void**)t = gcHandle.ToPointer();

        return t;
    }

    /// <summary>
    /// Frees the GCHandle that was allocated.
    /// </summary>
    [SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void FreeGcHandle(GcRootString* t)
    {
        IntPtr gcHandle = new IntPtr(*(void**)t);
        GCHandle tempGcHandle = (GCHandle)gcHandle;
        // The slot is nulled after freeing, so it no longer holds the freed handle.
        tempGcHandle.Free();
        *(void**)t = null;
    }

    /// <summary>
    /// Stores the error message in the target of the GCHandle.
    /// </summary>
    [SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static GcRootString* SetGcHandleTarget(GcRootString* t, String errorMessage)
    {
        IntPtr gcHandle;
        GCHandle tempHandle;

        gcHandle = new IntPtr(*(void**)t);
        tempHandle = (GCHandle)gcHandle;

        tempHandle.Target = (Object)errorMessage;

        return t;
    }

    /// <summary>
    /// Returns the error message held by the GCHandle.
    /// </summary>
    [SecuritySafeCritical]
    internal static String GetGcHandleTarget(GcRootString* t)
    {
        String ret;
        IntPtr gcHandle;
        GCHandle tempHandle;

        gcHandle = new IntPtr(*(void**)t);
        tempHandle = (GCHandle)gcHandle;

        // Returns null if no text was ever stored.
        ret = (String)tempHandle.Target;

        return ret;
    }

    /// <summary>
    /// Loads the C++ module into the current AppDomain.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void LoadNativeModule(CrtImplementationDetails.LanguageSupport* t)
    {
        Boolean bSuccess;

        bSuccess = false;

        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            // The text is stored first, so a failure in any later step still has a message to
            // report.
            SetGcHandleTarget((GcRootString*)t, "The C++ module failed to load.\n");

            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                // The increment runs in a finally block, which a thread abort does not interrupt.
                // That keeps bSuccess true exactly when the count was raised, which tells the
                // catch blocks whether to undo it.
                Interlocked.Increment(ref DomainReferenceCount);

                bSuccess = true;
            }

            InitializeNativeModule(t);
        }
        catch (Exception ex)
        {
            if (bSuccess)
            {
                HandleUnloadFailure(t, ex);
            }

            // The message is whatever text was stored last, so it names the stage that had set it.
            ThrowLoadFailureWithInner(GetGcHandleTarget((GcRootString*)t), ex);
        }
        catch
        {
            if (bSuccess)
            {
                HandleUnloadFailure(t, null);
            }

            ThrowLoadFailureWithInner(GetGcHandleTarget((GcRootString*)t), null);
        }
    }

    /// <summary>
    /// Registers the handler for the unload events.
    /// </summary>
    [SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void FailUnloadRegistration(CrtImplementationDetails.LanguageSupport* t)
    {
        // Stores the registration failure text before registering OnDomainUnload.
        SetGcHandleTarget((GcRootString*)t, "The C++ module failed to load during registration for the unload events.\n");

        RegisterUninitializer(new EventHandler(OnDomainUnload));
    }

    /// <summary>
    /// Runs the initializers for the default AppDomain.
    /// </summary>
    [SecurityCritical]
    internal static void FailAppDomainInit(CrtImplementationDetails.LanguageSupport* t)
    {
        // Stores the default-domain failure text before initializing the default domain.
        SetGcHandleTarget((GcRootString*)t, "The C++ module failed to load while attempting to initialize the default appdomain.\n");

        InitializeDefaultDomain();
    }
}
