/*
 * Wraps one native function unit, reached through functionUnitPointer, behind managed methods that
 * each forward to a single native call and return its Int32 result unchanged. The data methods
 * copy the string id into a temporary ANSI buffer in unmanaged memory, pass it with either a
 * scalar value or a native byte buffer, and free what they allocated before returning. GetData
 * copies the native buffer into the managed array only after the native call reports success.
 * Dispose follows the standard pattern: cleanup runs only on the explicit path, and finalization
 * is then suppressed.
 */
using System;
using System.Runtime.InteropServices;

namespace LORNEBEX
{
    public partial class NORTAVIO_ISCFunctionUnit_MC : IDisposable
    {
        public Int32 m_iHandle;
        /// <summary>
        /// Native unit that every wrapper method passes on, so it must point to a live unit before
        /// any of them is called.
        /// </summary>
        public unsafe NORTAVIO_ISCFunctionUnit* functionUnitPointer;

        /// <summary>
        /// Follows the unit's reader pointer, treats it as the base type to fetch its name, and
        /// copies that native char string into a managed string.
        /// </summary>
        public unsafe string GetLibVersion()
        {
            string r = null;
            r = (string)(new string(UnsafeNativeMethods.GetBaseName((NORTAVIO_Base*)UnsafeNativeMethods.GetFunctionUnitReader(functionUnitPointer))));
            string retTemp = (string)r;
            return retTemp;
        }

        /// <summary>
        /// The value is whatever the native count query returns for this unit.
        /// </summary>
        public unsafe Int32 GetLastError()
        {
            Int32 r = UnsafeNativeMethods.GetFunctionUnitCount(functionUnitPointer);
            return r;
        }

        /// <summary>
        /// The value is the unit's flags as the native call reports them.
        /// </summary>
        public unsafe Int32 GetLastStatus()
        {
            Int32 r = UnsafeNativeMethods.GetFunctionUnitFlags(functionUnitPointer);
            return r;
        }

        public unsafe Int32 SetFUType(Int32 iFUType)
        {
            Int32 r = UnsafeNativeMethods.SetFunctionUnitMode(functionUnitPointer, iFUType);
            return r;
        }

        public unsafe Int32 GetFUType()
        {
            Int32 r = UnsafeNativeMethods.GetFunctionUnitStatus(functionUnitPointer);
            return r;
        }

        public unsafe Int32 SendProtocol(byte cmd)
        {
            Int32 r = UnsafeNativeMethods.SetFunctionUnitFlag(functionUnitPointer, (Byte)cmd);
            return r;
        }

        /// <summary>
        /// The id and a native buffer of iDataBufLen bytes are allocated first, and each exit path
        /// releases whatever was allocated. The managed copy happens only when status is 0, and the
        /// return value is that status.
        /// </summary>
        public unsafe Int32 GetData(String id, out Byte[] data, Int32 iDataBufLen)
        {
            Int32 r;
            IntPtr mtspId = Marshal.StringToHGlobalAnsi(id);
            sbyte* STRID = (sbyte*)mtspId.ToPointer();
            void* pData;
            pData = UnsafeNativeMethods.AllocNativeMemory((System.UInt32)(iDataBufLen));
            // On allocation failure the id copy is freed, data is null, and the fixed code -119 is
            // returned without any native call.
            if (pData == null)
            {
                Marshal.FreeHGlobal(mtspId);
                data = null;
                r = -119;
                return r;
            }
            // The array exists before the native call, so on a nonzero status data is still a
            // zero-filled array of iDataBufLen bytes, not null.
            data = new Byte[iDataBufLen];
            Int32 _i;
            Int32 status;
            status = UnsafeNativeMethods.NORTAVIO_ISCFunctionUnit_GetData(functionUnitPointer, STRID, (byte*)(pData), iDataBufLen);
            if (status != 0)
            {
                Marshal.FreeHGlobal(mtspId);
                UnsafeNativeMethods.FreeExceptionMemory(pData);
                r = status;
                return r;
            }
            // Copies exactly iDataBufLen bytes, however many the native side actually wrote.
            for (_i = 0; _i < iDataBufLen; _i++)
            {
                data[_i] = ((byte*)pData)[_i];
            }
            Marshal.FreeHGlobal(mtspId);
            UnsafeNativeMethods.FreeExceptionMemory(pData);
            r = status;
            return r;
        }

        /// <summary>
        /// Each SetData overload marshals id the same way. The C# type of data selects the native
        /// overload, and the id copy is freed whatever status comes back.
        /// </summary>
        public unsafe Int32 SetData(String id, Int64 data)
        {
            Int32 r;
            Int32 status;
            IntPtr mtspId = Marshal.StringToHGlobalAnsi(id);
            sbyte* STRID = (sbyte*)mtspId.ToPointer();
            status = UnsafeNativeMethods.NORTAVIO_ISCFunctionUnit_SetData(functionUnitPointer, STRID, data);
            Marshal.FreeHGlobal(mtspId);
            r = (int)status;
            return r;
        }

        public unsafe Int32 SetData(String id, UInt32 data)
        {
            Int32 r;
            Int32 status;
            IntPtr mtspId = Marshal.StringToHGlobalAnsi(id);
            sbyte* STRID = (sbyte*)mtspId.ToPointer();
            status = UnsafeNativeMethods.NORTAVIO_ISCFunctionUnit_SetData(functionUnitPointer, STRID, data);
            Marshal.FreeHGlobal(mtspId);
            r = (int)status;
            return r;
        }

        /// <summary>
        /// data must hold at least bufLen elements, or the copy loop indexes past its end and
        /// throws.
        /// </summary>
        public unsafe Int32 SetData(String id, ref Byte[] data, int bufLen)
        {
            Int32 r;
            Int32 _i;
            IntPtr mtspId = Marshal.StringToHGlobalAnsi(id);
            sbyte* STRID = (sbyte*)mtspId.ToPointer();
            void* pData;
            pData = UnsafeNativeMethods.AllocNativeMemory((System.UInt32)(bufLen));
            for (_i = 0; _i < bufLen; _i++)
            {
                ((byte*)pData)[_i] = data[_i];
            }
            Int32 status;
            status = UnsafeNativeMethods.NORTAVIO_ISCFunctionUnit_SetData(functionUnitPointer, STRID, (byte*)pData, bufLen);
            Marshal.FreeHGlobal(mtspId);
            UnsafeNativeMethods.FreeExceptionMemory(pData);
            r = (int)status;
            return r;
        }

        public unsafe Int32 SetData(String id, Byte data)
        {
            Int32 r;
            Int32 status;
            IntPtr mtspId = Marshal.StringToHGlobalAnsi(id);
            sbyte* STRID = (sbyte*)mtspId.ToPointer();
            status = UnsafeNativeMethods.NORTAVIO_ISCFunctionUnit_SetData(functionUnitPointer, STRID, data);
            Marshal.FreeHGlobal(mtspId);
            r = (int)status;
            return r;
        }

        public unsafe Int32 SetData(String id, [MarshalAs(UnmanagedType.U1)] Boolean data)
        {
            Int32 r;
            Int32 status;
            IntPtr mtspId = Marshal.StringToHGlobalAnsi(id);
            sbyte* STRID = (sbyte*)mtspId.ToPointer();
            status = UnsafeNativeMethods.NORTAVIO_ISCFunctionUnit_SetData(functionUnitPointer, STRID, data);
            Marshal.FreeHGlobal(mtspId);
            r = (int)status;
            return r;
        }

        public Int32 GetHandle()
        {
            Int32 r = m_iHandle;
            return r;
        }

        /// <summary>
        /// Forwards outNr to the native index setter and returns its result as is.
        /// </summary>
        public unsafe Int32 DelChild(Int32 outNr)
        {
            Int32 r = UnsafeNativeMethods.SetFunctionUnitIndex(functionUnitPointer, outNr);
            return r;
        }

        /// <summary>
        /// Only the explicit path (disposing true) calls Cleanup. A false argument does nothing
        /// here.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Cleanup();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
