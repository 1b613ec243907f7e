/*
 * Declares a dual COM interface for one entry of IForeMethodParams. Description, DefaultValue and
 * Tag can be read and set, while Param and Type can only be read. DefaultValue and Tag are carried
 * as VARIANTs, so they accept values of any type the VARIANT marshaler handles.
 */
namespace Dorlalix.P5.Interop.KeFore
{
	/// <summary>
	/// Here the DispIds 101 to 105 ascend in the same order as the declarations, which also fix the
	/// vtable slots.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("ACE46AF9-23ED-4036-9FF0-064D455EFE48")]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
	public interface IForeMethodParam
	{
		/// <summary>
		/// DispId 101 here differs from the 104 that Description has on IForeMethod. Late-bound
		/// callers must use each interface's own IDs.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(101)]
		string Description { [System.Runtime.InteropServices.DispIdAttribute(101)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispIdAttribute(101)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// A read-only BSTR property with no setter.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(102)]
		string Param { [System.Runtime.InteropServices.DispIdAttribute(102)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// Read-only, unlike IForeMethod.ResultType, which uses the same ForeResultType alias but
		/// can be set.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(103)]
		[System.Runtime.InteropServices.ComAliasNameAttribute("Dorlalix.P5.Interop.Fore.ForeResultType")]
		Dorlalix.P5.Interop.Fore.ForeResultType Type { [System.Runtime.InteropServices.DispIdAttribute(103)] [return: System.Runtime.InteropServices.ComAliasNameAttribute("Dorlalix.P5.Interop.Fore.ForeResultType")] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// A VARIANT in both directions. Assigning null from C# sends an empty VARIANT, VT_EMPTY.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(104)]
		object DefaultValue { [System.Runtime.InteropServices.DispIdAttribute(104)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispIdAttribute(104)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// A separate VARIANT property from DefaultValue, with the same marshaling in both
		/// directions.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(105)]
		object Tag { [System.Runtime.InteropServices.DispIdAttribute(105)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispIdAttribute(105)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	}
}
