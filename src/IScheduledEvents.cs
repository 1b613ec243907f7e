/*
 * Describes a set of scheduled events as a COM interface that extends IScheduledInvoke, so Next on
 * any invoke object returns one of these sets. It repeats the base members with new, in base
 * order, to keep their vtable slots aligned. It then adds Count, an indexer over single
 * IScheduledEvent items, and Push and Pop.
 */
namespace Dorlalix.P5.Interop.KeFore
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	
	using Dorlalix.P5.Interop.Metabase;
	
	/// <summary>
	/// Определяет уровень совместимости с ActiveX объектами <see cref="IScheduledEvents" />.
	/// </summary>
	[Guid("ACE46A4C-23ED-4036-9FF0-064D455EFE48")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IScheduledEvents: IScheduledInvoke
	{
		/// <summary>
		/// Значение.
		/// </summary>
		[DispId(102)]
		new object Value
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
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
		new IScheduledEvents Next();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(114)]
		new void Invoke([In] [MarshalAs(UnmanagedType.Interface)] IMetabase Mb);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[
			DispId(116),
			TypeLibFunc(TypeLibFuncFlags.FRestricted)
		]
		new void InvokeC([In] [MarshalAs(UnmanagedType.Interface)] IMetabaseBindContext Context, [In] [MarshalAs(UnmanagedType.Interface)] IMetabase Mb);
		
		/// <summary>
		/// Количество записей.
		/// </summary>
		[DispId(204)]
		int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		
		/// <summary>
		/// Index is expected to lie within Count, and each item comes back as an interface
		/// reference to one event.
		/// </summary>
		[DispId(208)]
        IScheduledEvent this[
			[In]
			int Index] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		
		/// <summary>
		/// Push accepts a whole IScheduledEvents set rather than a single event, while Pop returns
		/// a single IScheduledEvent.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(210)]
		void Push([In] [MarshalAs(UnmanagedType.Interface)] IScheduledEvents Value);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(212)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IScheduledEvent Pop();
	}
}
