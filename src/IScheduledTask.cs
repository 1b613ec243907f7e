/*
 * Lets managed code drive a native scheduled task. It can create an invoke object for a given
 * moment, pass a result and an object to the execution hook, and read or reset the results the
 * task holds. Methods ending in C take an IMetabaseBindContext and are restricted.
 */
namespace Dorlalix.P5.Interop.KeFore
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	
	using Dorlalix.P5.Interop.Metabase;
	
	/// <summary>
	/// Определяет уровень совместимости с ActiveX объектами <see cref="IScheduledTask" />.
	/// </summary>
	[Guid("ACE46A3D-23ED-4036-9FF0-064D455EFE48")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IScheduledTask
	{
		/// <summary>
		/// Создает экземпляр <see cref="IScheduledInvoke" />.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IScheduledInvoke CreateInvokeEvent([In] DateTime Current, [In] int Options = 0, [In] double Second = 0d);
		
		/// <summary>
		/// The default values for Options and Second are compiled into each C# call site, so a call
		/// that omits them passes 0 to the native method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IScheduledInvoke CreateInvokeEventC([In] [MarshalAs(UnmanagedType.Interface)]
			IMetabaseBindContext Context, [In] DateTime Current, [In] int Options = 0, [In] double Second = 0d);
		
		/// <summary>
		/// GetResults and ResetResults both act on the task's results and take no arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IScheduledTaskResults GetResults();
		
		/// <summary>
		/// Returns nothing; it receives a bind context, an IScheduledTaskResult and an
		/// IMetabaseObjectC from the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void OnExecuteC([In] [MarshalAs(UnmanagedType.Interface)] IMetabaseBindContext Context, [In] [MarshalAs(UnmanagedType.Interface)]
			IScheduledTaskResult Result, [In][MarshalAs(UnmanagedType.Interface)] 
				IMetabaseObjectC ObjectC);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(24)]
		void ResetResults();
	}
}
