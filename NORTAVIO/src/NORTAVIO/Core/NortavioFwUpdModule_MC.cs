/*
 * Wraps a native firmware-update module that is created from a reader handle and freed through
 * IDisposable. VerifyFile, StartUpdateSilent and GetFileInfo hand the module pointer and ANSI
 * copies of their strings to the native layer, and return its status or the dictionary it fills.
 * Native messages arrive at the static cbnUpdateMessage, which passes them on to the managed
 * callback stored by the latest StartUpdateSilent. Both callback fields are static, so every
 * instance shares them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace NORTAVIO.Core
{
    public class NortavioFwUpdModule_MC : IDisposable
    {
        unsafe NORTAVIO_ISCReaderModule* m_pReader;
        unsafe NORTAVIO_FwUpdModule* m_pUpdModule;
        Boolean m_bUpdateRunning;

        static FwUpdMessageDelegate m_cbFwUpdMessageDelegate;
        /// <summary>
        /// Holding the delegate in a field keeps it from being collected while native code may call
        /// it; each constructor replaces it with a new delegate for the same static method.
        /// </summary>
        static nFwUpdMessageDelegate m_cbnFwUpdMessageDelegate;

        public unsafe NortavioFwUpdModule_MC(Int32 iReaderHandle)
        {
            m_pUpdModule = UnsafeNativeMethods.CreateFwUpdateModule(iReaderHandle);
            m_cbnFwUpdMessageDelegate = new nFwUpdMessageDelegate(cbnUpdateMessage);
        }

        /// <summary>
        /// Both branches reach FreeUpdateModule, the true one through Cleanup; no finalizer is
        /// declared here, so false can come only from a derived class.
        /// </summary>
        [HandleProcessCorruptedStateExceptions()]
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            if (disposing)
            {
                Cleanup();
            }
            else
            {
                FreeUpdateModule();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        void Cleanup()
        {
            FreeUpdateModule();
        }
        unsafe void FreeUpdateModule()
        {
            NORTAVIO_FwUpdModule* r;
            if (m_pUpdModule != null)
            {
                // The field is cleared before the native dispose, so a second Dispose finds null
                // and frees nothing.
                r = m_pUpdModule;
                m_pUpdModule = null;
                if (r != null)
                {
                    UnsafeNativeMethods.DisposeFwUpdateModule(r, 1u);
                }
            }
        }

        public unsafe string GetModuleVersion()
        {

            string r = null;
            // Takes the native base-name string of the FwUpdBase part found 4 bytes into the
            // module object and copies it into a managed string.
            r = (string)(new string(UnsafeNativeMethods.GetFwUpdateBaseName((NORTAVIO_FwUpdBase*)((byte*)m_pUpdModule + 4))));
            string retTemp = r;
            return retTemp;
        }

        public unsafe Int32 StartUpdateSilent(String xmlFwPathname, UInt32 logOption, String logDir, FwUpdMessageDelegate cbFwUpdMessage)
        {
            Int32 r;
            IntPtr mtspFile = Marshal.StringToHGlobalAnsi(xmlFwPathname);
            IntPtr mtspDir = Marshal.StringToHGlobalAnsi(logDir);
            // The callback is stored before the native call, so messages sent during that call can
            // reach it; both ANSI strings are freed once the call returns.
            m_cbFwUpdMessageDelegate = cbFwUpdMessage;
            m_bUpdateRunning = true;
            r = UnsafeNativeMethods.StartFwUpdate(m_pUpdModule, (sbyte*)mtspFile.ToPointer(), logOption, (sbyte*)mtspDir.ToPointer(), m_cbnFwUpdMessageDelegate);
            m_bUpdateRunning = false;
            Marshal.FreeHGlobal(mtspFile);
            Marshal.FreeHGlobal(mtspDir);
            return r;
        }

        public unsafe Int32 VerifyFile(String xmlFwPathname)
        {
            Int32 r;
            IntPtr mtspFile = Marshal.StringToHGlobalAnsi(xmlFwPathname);
            r = UnsafeNativeMethods.VerifyFwUpdateFile(m_pUpdModule, (sbyte*)mtspFile.ToPointer());
            Marshal.FreeHGlobal(mtspFile);
            return r;
        }

        public unsafe Dictionary<String, String> GetFileInfo()
        {
            Dictionary<String, String> r = new Dictionary<String, String>();
            UnsafeNativeMethods.GetFwUpdateFileInfo(m_pUpdModule, r);
            return r;
        }

        public static unsafe int cbnUpdateMessage(void* pAny, int iStatus, int iNtfLevel, int iCounter, int iMaxCount, sbyte* pszMessage)
        {
            m_cbFwUpdMessageDelegate.Invoke(iNtfLevel, iStatus, iCounter, iMaxCount, new string(pszMessage));
            int r = 0;
            return r;
        }
    }
}
