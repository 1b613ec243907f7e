/*
 * Declares a dual COM interface that derives from IScheduledTask. It exposes read-only Properties
 * and State, results access and reset, invoke-event creation for a DateTime, execution with
 * explicit context and result objects, and settable Assembly and SubName. Methods with a C suffix
 * take an IMetabaseBindContext first and are restricted, which hides them from late-bound clients.
 * The runtime lays out this interface's vtable only from the members declared in its own body, in
 * order, so IScheduledTask adds no slots here.
 */
namespace Dorlalix.P5.Interop.KeFore
{
	/// <summary>
	/// Although the C# declaration inherits IScheduledTask, COM interop builds the vtable from this
	/// body alone, after IDispatch's methods. The declaration order here therefore fixes each slot.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("ACE46AC9-23ED-4036-9FF0-064D455EFE48")]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
	public interface IExecuteSubScheduledTask : IScheduledTask
	{
		/// <summary>
		/// Only a getter is declared, so the IScheduledTaskProperties object can be read through
		/// this member but not replaced.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		IScheduledTaskProperties Properties { [System.Runtime.InteropServices.DispIdAttribute(12)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// Current is marshaled as an OLE Automation DATE. Options and Second default to 0 in C#,
		/// and those defaults are bound into each caller when it is built. The native side
		/// therefore always receives explicit values, for example 0 and 0.0 when a caller passes
		/// only Current.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(14)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		IScheduledInvoke CreateInvokeEvent(
			[System.Runtime.InteropServices.InAttribute()] System.DateTime Current, 
			[System.Runtime.InteropServices.InAttribute()] int Options = 0, 
			[System.Runtime.InteropServices.InAttribute()] double Second = 0d);

		/// <summary>
		/// Same parameters as CreateInvokeEvent with a bind context in front. Because the defaults
		/// for Options and Second live in the callers, changing them here affects only code rebuilt
		/// against this interface.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(16)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		IScheduledInvoke CreateInvokeEventC(
			[System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Dorlalix.P5.Interop.Metabase.IMetabaseBindContext Context, 
			[System.Runtime.InteropServices.InAttribute()] System.DateTime Current, 
			[System.Runtime.InteropServices.InAttribute()] int Options = 0, 
			[System.Runtime.InteropServices.InAttribute()] double Second = 0d);

		/// <summary>
		/// Takes no arguments and returns an IScheduledTaskResults interface pointer, which the
		/// runtime wraps in a callable wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(18)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		IScheduledTaskResults GetResults();

		/// <summary>
		/// The bind context, the IScheduledTaskResult and the IMetabaseObjectC are all passed as
		/// interface pointers marked In. The callee therefore receives references to the caller's
		/// objects rather than copies.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(20)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void OnExecuteC(
			[System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Dorlalix.P5.Interop.Metabase.IMetabaseBindContext Context, 
			[System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Dorlalix.P5.Interop.KeFore.IScheduledTaskResult Result, 
			[System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Dorlalix.P5.Interop.Metabase.IMetabaseObjectC ObjectC);

		/// <summary>
		/// ComAliasName only records the type library alias of ScheduledTaskState and does not
		/// change how the value is marshaled. The property is read-only.
		/// </summary>
		[System.Runtime.InteropServices.ComAliasNameAttribute("Dorlalix.P5.Interop.KeFore.ScheduledTaskState")]
		[System.Runtime.InteropServices.DispIdAttribute(22)]
		ScheduledTaskState State { [System.Runtime.InteropServices.DispIdAttribute(22)] [return: System.Runtime.InteropServices.ComAliasNameAttribute("Dorlalix.P5.Interop.KeFore.ScheduledTaskState")] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// Takes no arguments and returns nothing. A failing HRESULT still surfaces as an
		/// exception.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(24)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ResetResults();

		/// <summary>
		/// Both accessors share DispId 202, as property get and property put. The setter passes the
		/// IAssembly in as an interface pointer.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(202)]
		Dorlalix.P5.Interop.Metabase.IAssembly Assembly { [System.Runtime.InteropServices.DispIdAttribute(202)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispIdAttribute(202)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// A BSTR property with get and put under DispId 204. A null string is passed as a null
		/// BSTR.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(204)]
		string SubName { [System.Runtime.InteropServices.DispIdAttribute(204)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispIdAttribute(204)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	}
}
