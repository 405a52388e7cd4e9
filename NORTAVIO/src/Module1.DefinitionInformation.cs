using System;
using System.Security;

internal unsafe partial class Module1
{
    /// <summary>
    /// Gets the module handle for the current module.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle()
    {
        return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// Gets the pointer to the code of a method given by its token.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [SecurityCritical]
    internal static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        IntPtr ret;
        ModuleHandle moduleHandle;
        RuntimeMethodHandle runtimeMethodHandle;

        moduleHandle = GetThisModuleHandle();
        runtimeMethodHandle = moduleHandle.ResolveMethodHandle((int)(void*)methodToken);
        ret = runtimeMethodHandle.GetFunctionPointer();

        return (delegate*<void*>)ret.ToPointer();
    }
}
