/*
 * Declares the Excel Font interface as a type-equivalent COM type bound through IDispatch and
 * reached through Range.Font. Bold and Italic travel as VARIANTs in object, so callers pass boxed
 * values such as true or false, and each access is dispatched by DispId 96 or 101.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("0002084D-0000-0000-C000-000000000046")]
	[TypeIdentifier]
	public interface Font
	{
		[DispId(96)]
		object Bold
		{
			[DispId(96)]
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
			get;
			[DispId(96)]
			[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		[DispId(101)]
		object Italic
		{
			[DispId(101)]
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
			get;
			[DispId(101)]
			[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}
	}
}
