/*
 * Declares the Excel Interior interface, reached through Range.Interior. Its one property, Color,
 * is dispatched by DispId 99 and carried as a VARIANT, so a boxed numeric color goes through
 * object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("00020870-0000-0000-C000-000000000046")]
	[TypeIdentifier]
	public interface Interior
	{
		[DispId(99)]
		object Color
		{
			[DispId(99)]
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
			get;
			[DispId(99)]
			[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}
	}
}
