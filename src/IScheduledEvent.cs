/*
 * Describes one scheduled event as a COM interface that extends IScheduledInvoke. COM interop does
 * not carry inherited members into a derived interface's vtable, so Value, Next, Invoke and
 * InvokeC are redeclared with new, in the base order and ahead of the event's own members. Moving
 * or dropping any of them shifts every later slot. The event adds a start time, a task key and id,
 * a period, a second time, options and an IsLast flag, and it can be bound to a ScheduledTask
 * through a metabase.
 */
namespace Dorlalix.P5.Interop.KeFore
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	
	using Dorlalix.P5.Interop.Metabase;
	using Dorlalix.P5.Interop.ForeSystem;
	
	/// <summary>
	/// Определяет уровень совместимости с ActiveX объектами <see cref="IScheduledEvent" />.
	/// </summary>
	[Guid("ACE46A4D-23ED-4036-9FF0-064D455EFE48")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IScheduledEvent: IScheduledInvoke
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
			// Value is passed as a VARIANT in both directions; because the setter is restricted,
			// scripting clients can only read it.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[
				TypeLibFunc(TypeLibFuncFlags.FRestricted)
			]
			[
				param: In, MarshalAs(UnmanagedType.Struct)
			]
			set;
		}
		
		/// <summary>
		/// Следующий.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(110)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new IScheduledEvents Next();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(114)]
		new void Invoke([In] [MarshalAs(UnmanagedType.Interface)] IMetabase Mb);
		
		/// <summary>
		/// The C variant takes an IMetabaseBindContext before the metabase, while plain Invoke
		/// takes only the metabase.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[
			DispId(116),
			TypeLibFunc(TypeLibFuncFlags.FRestricted)
		]
		new void InvokeC([In] [MarshalAs(UnmanagedType.Interface)] IMetabaseBindContext Context, [In] [MarshalAs(UnmanagedType.Interface)] IMetabase Mb);
		
		/// <summary>
		/// Дата и время запуска.
		/// </summary>
		[DispId(204)]
		DateTime StartDateTime { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		
		/// <summary>
		/// Ключ задания.
		/// </summary>
		[DispId(206), ComAliasName("Dorlalix.P5.Interop.ForeSystem.OKEY")]
		uint TaskKey { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("Dorlalix.P5.Interop.ForeSystem.OKEY")] get; }
		
		/// <summary>
		/// Признак последнего генерируемого события.
		/// </summary>
		[DispId(208)]
		bool IsLast
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			// IsLast can be written, unlike StartDateTime, TaskKey, TaskId and Period, which are
			// get-only.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Период.
		/// </summary>
		[DispId(210)]
		IScheduledTaskPeriod Period { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		
		/// <summary>
		/// Идентификатор задания.
		/// </summary>
		[DispId(212)]
		string TaskId { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		
		/// <summary>
		/// Bind and BindC both return a ScheduledTask reference for the given metabase, and BindC
		/// also takes a bind context.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(214)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ScheduledTask Bind(
			[In] [MarshalAs(UnmanagedType.Interface)]
			IMetabase Mb);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(216), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ScheduledTask BindC([In] [MarshalAs(UnmanagedType.Interface)] IMetabaseBindContext Context, 
			[In] [MarshalAs(UnmanagedType.Interface)] IMetabase Mb);
		
		/// <summary>
		/// Unlike StartDateTime, this time can be set as well as read; both cross the boundary as
		/// COM DATE values.
		/// </summary>
		[DispId(218)]
		DateTime SecondDateTime { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		
		/// <summary>
		/// Параметры.
		/// </summary>
		[DispId(220)]
		int Options { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
	}
}
