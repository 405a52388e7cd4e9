// Stands in for the native reader SDK / C++ runtime types that the decompiled mixed-mode wrapper (003, Module1 and the _MC classes)
// names but that only exist in native headers or in the C++/CLI runtime (CrtImplementationDetails, normally emitted by the compiler).
// The wrapper only ever uses the native structs through pointers (fields read by byte offset), so they are opaque here.
using System;
using System.Collections.Generic;

// reader SDK (native) types
internal struct FEDM_ISCReader { }
internal struct FEDM_ISCFunctionUnit { }
internal struct FEDM_ISCReaderModule { }
internal struct FEDM_FwUpdModule { }
internal struct FEDM_FwUpdBase { }
internal struct FEDM_DataBase { }
internal struct FEDM_ReaderManager { }
internal struct FEDM_Logger { }
internal struct FEDM_XMLBase { }
internal struct FEDM_Base { }
internal struct FEDM_ISOTabItem { }
internal struct FEDM_BRMTabItem { }
internal struct FEDM_FunctionUnitManager { }
internal struct FedmIscReport_ReaderInfo { }
internal struct FedmIscReport_ReaderDiagnostic { }
internal struct _FEDM_FW_UPD_SETTING { }
internal struct _FEDM_ISC_READER_INFO { }
internal struct _FEDM_ISC_READER_DIAGNOSTIC { }
internal struct _FEDM_TASK_INIT { }
internal struct _FEISC_TASK_INIT { }
internal struct _FETCL_EVENT_INIT { }
public struct NORTAVIO_ISCFunctionUnit { }
internal struct NORTAVIO_Base { }
internal struct NORTAVIO_ISCReaderModule { }
internal struct NORTAVIO_FwUpdModule { }
internal struct NORTAVIO_FwUpdBase { }

// Win32 / C runtime types
internal struct HINSTANCE__ { }
internal struct _SECURITY_ATTRIBUTES { }
internal struct _LARGE_INTEGER { }
internal struct _s__ThrowInfo { }
internal struct _EXCEPTION_POINTERS { }
internal struct _GUID { }
internal struct GcRootString { }

internal enum __enative_startup_state { __uninitialized, __initializing, __initialized }

// C++ standard library internals (opaque)
namespace std
{
    internal struct Tree { }
    internal struct TreeMap { }
    internal struct TreeNode { }
    internal struct TreeNodeBase { }
    internal struct TreeValue { }
    internal struct TreeAllocHolder { }
    internal struct TreePair { }
    internal struct TreeCompare { }
    internal struct TreeIterator { }
    internal struct TreeConstIterator { }
    internal struct TreeUncheckedIterator { }
    internal struct ContainerBase { }
    internal struct _Iterator_base0 { }
    internal struct ItemMap { }
    internal struct ItemMapBase { }
    internal struct ItemMapValue { }
    internal struct ItemMapAlloc { }
    internal struct ItemMapHolder { }
    internal struct ItemMapHead { }
    internal struct ItemVector { }
    internal struct ItemVectorValue { }
    internal struct ItemVectorData { }
    internal struct XmlVector { }
    internal struct XmlVectorValue { }
    internal struct XmlVectorData { }
    internal struct ByteVector { }
    internal struct StringStorage { }
    internal struct StringValue { }
    internal struct StringAllocator { }
    internal struct CharAllocator { }
    internal struct NodeAllocator { }
    internal struct NodeAllocatorHolder { }
    internal struct NodeAllocatorBase { }
    internal struct StreamBuffer { }
    internal struct IosStream { }
    internal struct OutputStream { }
    internal struct ios_base { }
    internal struct strstreambuf { }
    internal struct ostrstream { }
    internal struct error_category { }
    internal struct _Generic_error_category { }
    internal struct _Iostream_error_category { }
    internal struct _System_error_category { }
    internal struct UnusedValue { }
}

// C++/CLI runtime helpers
namespace CrtImplementationDetails
{
    internal class ThisModule { }

    internal struct LanguageSupport { }

    internal class Progress
    {
        internal enum State { Uninitialized, Started, Completed }
    }

    internal class ModuleLoadException : Exception
    {
        public ModuleLoadException(string message) : base(message) { }
        public ModuleLoadException(string message, Exception innerException) : base(message, innerException) { }
    }

    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>Runs the registered handlers when the domain unloads or the process exits.</summary>
    internal class ModuleUninitializer
    {
        internal static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

        internal void AddHandler(EventHandler handler)
        {
            AppDomain.CurrentDomain.DomainUnload += handler;
            AppDomain.CurrentDomain.ProcessExit += handler;
        }
    }
}
