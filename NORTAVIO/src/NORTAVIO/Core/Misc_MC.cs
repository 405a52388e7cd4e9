/*
 * Supplies static lookups that turn a numeric code into text. The codes are a reader type, an ISO
 * 15693 manufacturer byte, an EPC mask designer id and an error code. Each lookup copies the
 * native char string it gets back into a managed string. The class is also a disposable shell
 * whose release paths all end in the empty FreeResources.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace NORTAVIO.Core
{
	public class Misc_MC : IDisposable
	{
		/// <summary>
		/// Both branches reach FreeResources: the explicit path goes through Cleanup, and the other
		/// path calls it directly.
		/// </summary>
		[HandleProcessCorruptedStateExceptions()]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				Cleanup();
			}
			else
			{
				FreeResources();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		public Misc_MC()
		{

		}

		void Cleanup()
		{
			FreeResources();
		}

		void FreeResources()

		{

		}

		/// <summary>
		/// Copies the native string produced for readerType into a new managed string.
		/// </summary>
		public unsafe static string GetReaderName(uint readerType)
		{
			string r = null;
			string retTemp;
			sbyte* aRet;
			aRet = UnsafeNativeMethods.AllocNativeString(readerType);
			r = (string)(new string(aRet));
			retTemp = (string)r;
			return retTemp;
		}

		/// <summary>
		/// mfrByte is narrowed to a byte, so only its low 8 bits count. For example, 0x104 is
		/// looked up as 0x04.
		/// </summary>
		public unsafe static string GetISO15693Manufacturer(uint mfrByte)
		{
			string r = null;
			string retTemp;
			sbyte* aRet;
			aRet = UnsafeNativeMethods.NORTAVIO_LIB_GetISO15693Manufacturer((byte)mfrByte);
			r = (string)(new string(aRet));
			retTemp = (string)r;
			return retTemp;
		}

		public unsafe static string GetEpcC1G2MaskDesignerName(uint mdid)
		{
			string r = null;
			string retTemp;
			sbyte* aRet;
			aRet = UnsafeNativeMethods.NORTAVIO_LIB_GetEpcC1G2MaskDesignerName(mdid);
			r = (string)(new string(aRet));
			retTemp = (string)r;
			return retTemp;
		}

		/// <summary>
		/// The error code goes to the native lookup as is, and its text comes back as a managed
		/// copy.
		/// </summary>
		public unsafe static string GetErrorText(int iErrorCode)
		{
			string r = null;
			string retTemp;
			sbyte* aRet;
			aRet = UnsafeNativeMethods.NORTAVIO_LIB_GetErrorText(iErrorCode);
			r = (string)(new string(aRet));
			retTemp = (string)r;
			return retTemp;
		}

		public unsafe static string GetDependentLibVersions()
		{
			string r = null;
			string retTemp;
			sbyte* aRet;
			aRet = UnsafeNativeMethods.NORTAVIO_LIB_GetDependentLibVersions();
			r = (string)(new string(aRet));
			retTemp = (string)r;
			return retTemp;
		}
	}
}
