/*
 * Declares an IUnknown-only interface. Without IDispatch, calls go strictly by vtable slot, so the
 * member order here is the native layout and no DispIds apply. The interface serializes the task
 * through an IMetabaseSerializer and creates and stores task results.
 */
namespace Dorlalix.P5.Interop.KeFore
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	
	using Dorlalix.P5.Interop.Metabase;
	
	/// <summary>
	/// Определяет уровень совместимости с ActiveX объектами <see cref="IScheduledTaskEx" />.
	/// </summary>
	[Guid("ACE46A3C-23ED-4036-9FF0-064D455EFE48")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FRestricted)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IScheduledTaskEx
	{
		/// <summary>
		/// Load and Save take the same serializer interface in opposite roles, reader and writer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Load([In] [MarshalAs(UnmanagedType.Interface)] IMetabaseSerializer Reader);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Save([In] [MarshalAs(UnmanagedType.Interface)] IMetabaseSerializer Writer);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IScheduledTaskResult NewResult();
		
		/// <summary>
		/// The result argument has the same type that NewResult returns and is paired with an
		/// integer Options value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PutResult([In] int Options, [In] [MarshalAs(UnmanagedType.Interface)] IScheduledTaskResult Value);
	}
}
