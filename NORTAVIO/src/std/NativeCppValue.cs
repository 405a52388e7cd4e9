/*
 * Represents a 24-byte opaque native value with static helpers that forward copy-assignment and
 * destruction to native code. Callers pass raw pointers and own the storage they point to.
 */
using System.Runtime.InteropServices;

namespace std
{
	[StructLayout(LayoutKind.Sequential, Size=24)]
	[System.Runtime.CompilerServices.UnsafeValueType()]
	[System.Runtime.CompilerServices.NativeCppClass()]
	internal struct NativeCppValue
	{
		[System.Runtime.CompilerServices.SpecialName()]
		public unsafe static void AssignFrom(NativeCppValue* target, NativeCppValue* source)
		{
			UnsafeNativeMethods.AssignNativeValue(target, source);
		}
		[System.Runtime.CompilerServices.SpecialName()]
		public unsafe static void DestroyValue(NativeCppValue* value)
		{
			UnsafeNativeMethods.DestroyNativeValue(value);
		}
	}

}
