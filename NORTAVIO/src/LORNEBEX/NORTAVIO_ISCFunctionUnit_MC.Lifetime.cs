/*
 * Wraps one native function unit of a reader. The constructor has the native layer create the unit
 * from the reader's handle and a type number, then keeps its pointer and the handle read from it.
 * GetData reads a byte or a 32-bit value by text identifier, and Cleanup destroys the unit.
 */
using System;
using System.Runtime.InteropServices;

namespace LORNEBEX
{
    public partial class NORTAVIO_ISCFunctionUnit_MC
    {
        public unsafe NORTAVIO_ISCFunctionUnit_MC(FedmIscReader reader, Int32 iFUType)
        {
            functionUnitPointer = UnsafeNativeMethods.CreateFunctionUnit(reader.GetReaderHandle(), iFUType);
            m_iHandle = UnsafeNativeMethods.GetFunctionUnitHandle(functionUnitPointer);
        }

        public unsafe Int32 GetData(String id, out Byte data)
        {
            Int32 r;
            Int32 status;
            Byte value;
            // The identifier goes to native code as an ANSI copy in unmanaged memory, which is
            // freed right after the call; the native status is returned unchanged.
            IntPtr mtspId = Marshal.StringToHGlobalAnsi(id);
            sbyte* STRID = (sbyte*)mtspId.ToPointer();
            status = UnsafeNativeMethods.NORTAVIO_ISCFunctionUnit_GetData(functionUnitPointer, STRID, &value);
            Marshal.FreeHGlobal(mtspId);
            data = value;
            r = (int)status;
            return r;
        }

        public unsafe Int32 GetData(String id, out UInt32 data)
        {
            Int32 r;
            Int32 status;
            UInt32 value;
            IntPtr mtspId = Marshal.StringToHGlobalAnsi(id);
            sbyte* STRID = (sbyte*)mtspId.ToPointer();
            status = UnsafeNativeMethods.NORTAVIO_ISCFunctionUnit_GetData(functionUnitPointer, STRID, &value);
            Marshal.FreeHGlobal(mtspId);
            data = value;
            r = (int)status;
            return r;
        }

        unsafe void Cleanup()
        {
            if (functionUnitPointer != null)
            {
                UnsafeNativeMethods.DestroyFunctionUnit(functionUnitPointer);
                // Nulling the pointer makes a repeated Cleanup do nothing.
                functionUnitPointer = null;
            }
        }
    }
}
