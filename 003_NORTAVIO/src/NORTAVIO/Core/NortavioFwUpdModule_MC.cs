using System;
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
        static nFwUpdMessageDelegate m_cbnFwUpdMessageDelegate;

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
                r = m_pUpdModule;
                if (r != null)
                {
                    UnsafeNativeMethods.DisposeFwUpdateModule(r, 1u);
                }
            }
        }

        public unsafe string GetModuleVersion()
        {

            string r = null;
            r = (string)(new string(UnsafeNativeMethods.GetFwUpdateBaseName((NORTAVIO_FwUpdBase*)(((System.UInt32)(m_pUpdModule)) + 4))));
            string retTemp = r;
            return retTemp;
        }

        public static unsafe int cbnUpdateMessage(void* pAny, int iStatus, int iNtfLevel, int iCounter, int iMaxCount, sbyte* pszMessage)
        {
            m_cbFwUpdMessageDelegate.Invoke(iNtfLevel, iStatus, iCounter, iMaxCount, new string(pszMessage));
            int r = 0;
            return r;
        }
    }
}
