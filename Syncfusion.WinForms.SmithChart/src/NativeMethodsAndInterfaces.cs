/*
 * Declares internal contracts for cached reflection-based property access and method invocation,
 * plus a user32 SendMessage import; Utils.ReflectedObject gets an IPropertyAccessor from a cache
 * and reads through GetValue.
 */
using System;

namespace Syncfusion.WinForms.SmithChart
{ 
    internal interface IPropertyAccessor
    {
        object GetValue(object instance);

        void SetValue(object instance, object value);

        Func<object, object> GetMethod { get; }
    }

    internal interface IFastReflectionCache<TKey, TValue>
    {
        TValue Get(TKey key);
    }

    internal interface IFastReflectionFactory<TKey, TValue>
    {
        TValue Create(TKey key);
    }

    internal interface IMethodInvoker
    {
        object Invoke(object instance, params object[] parameters);
    }

    /// <summary>
    /// Sending WM_SETREDRAW through SendMessage with a zero wParam suspends a window's repainting,
    /// and a nonzero wParam resumes it.
    /// </summary>
    internal static class NativeMethods
    {
        /// <summary>
        /// The WM_SETREDRAW constant
        /// </summary>
        internal const int WM_SETREDRAW = 11;

        /// <summary>
        /// SendMessage method
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        internal static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);
    }
}
