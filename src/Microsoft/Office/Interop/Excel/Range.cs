/*
 * Declares the part of the Excel Range interface that this program calls, as a type-equivalent COM
 * interface bound through IDispatch. Each member is invoked by its DispId, and values and
 * parameters typed as object are marshalled as VARIANTs. Rows and Columns return further Range
 * objects, so calls can chain, for example range.Columns.AutoFit(). Font, Interior and Borders
 * return the formatting interfaces declared alongside. Cell values are read and written through
 * the default indexer, while Merge, AutoFit and HorizontalAlignment act on the whole range.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("00020846-0000-0000-C000-000000000046")]
	[TypeIdentifier]
	public interface Range : IEnumerable
	{
		[DispId(564)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Merge([In][Optional][MarshalAs(UnmanagedType.Struct)] object Across);

		[DispId(258)]
		Range Rows
		{
			[DispId(258)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
			get;
		}

		[DispId(237)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		object AutoFit();

		[DispId(146)]
		Font Font
		{
			[DispId(146)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
			get;
		}

		[DispId(129)]
		Interior Interior
		{
			[DispId(129)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
			get;
		}

		/// <summary>
		/// DispId 0 makes this the dispatch default member, which C# exposes as the indexer named
		/// _Default. Both indices are optional VARIANTs, so [1, 2] passes row 1 and column 2.
		/// </summary>
		[IndexerName("_Default")]
		[DispId(0)]
		object this[[In][Optional][MarshalAs(UnmanagedType.Struct)] object RowIndex, [In][Optional][MarshalAs(UnmanagedType.Struct)] object ColumnIndex]
		{
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
			get;
			[DispId(0)]
			[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
			[param: In]
			[param: Optional]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		[DispId(435)]
		Borders Borders
		{
			[DispId(435)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
			get;
		}

		[DispId(241)]
		Range Columns
		{
			[DispId(241)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
			get;
		}

		[DispId(136)]
		object HorizontalAlignment
		{
			[DispId(136)]
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
			get;
			[DispId(136)]
			[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}
	}
}
