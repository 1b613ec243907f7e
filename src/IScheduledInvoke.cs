/*
 * Defines the common base for scheduled events and event sets: a VARIANT Value, a Next method that
 * returns an IScheduledEvents set, and Invoke, which runs against an IMetabase. IScheduledEvent
 * and IScheduledEvents repeat these members in this order, so any change of order or DispId here
 * needs the same change there.
 */
namespace Dorlalix.P5.Interop.KeFore
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	
	using Dorlalix.P5.Interop.Metabase;
	
	/// <summary>
	/// Определяет уровень совместимости с ActiveX объектами <see cref="IScheduledInvoke" />.
	/// </summary>
	[Guid("ACE46A4E-23ED-4036-9FF0-064D455EFE48")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IScheduledInvoke
	{
		/// <summary>
		/// Значение.
		/// </summary>
		[DispId(102)]
		object Value
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			// Value is marshaled as a VARIANT, and FRestricted on the setter hides writing from
			// scripting clients.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[
				TypeLibFunc(TypeLibFuncFlags.FRestricted)
			]
			[
				param: In, MarshalAs(UnmanagedType.Struct)
			]
			set;
		}
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(110)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IScheduledEvents Next();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(114)]
		void Invoke([In] [MarshalAs(UnmanagedType.Interface)] IMetabase Mb);
		
		/// <summary>
		/// InvokeC adds an IMetabaseBindContext ahead of the metabase and is restricted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[
			DispId(116),
			TypeLibFunc(TypeLibFuncFlags.FRestricted)
		]
		void InvokeC([In] [MarshalAs(UnmanagedType.Interface)] IMetabaseBindContext Context, [In] [MarshalAs(UnmanagedType.Interface)] IMetabase Mb);
	}
}
