/*
 * Declares a dual COM interface for the entries that IForeMethods hands out through its indexer,
 * Add and FindByKey. Most of its members are BSTR text properties or enum-typed properties with
 * get and put. Params returns the parameter collection, Key returns a read-only uint under the
 * OKEY alias, and Tag holds any VARIANT. Bind and BindToSub are the only methods, and neither
 * returns a value.
 */
namespace Dorlalix.P5.Interop.KeFore
{
	/// <summary>
	/// Vtable slots follow the declaration order below, even where DispIds are not ascending. For
	/// example, Category (103) comes before Name (102), so the members must stay in this order.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("ACE46AFB-23ED-4036-9FF0-064D455EFE48")]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
	public interface IForeMethod
	{
		/// <summary>
		/// Get and put share DispId 100. The setter marshals the string in only, so nothing is
		/// copied back.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(100)]
		string Assembly { [System.Runtime.InteropServices.DispIdAttribute(100)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispIdAttribute(100)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// Same accessor shape as Assembly, under DispId 101.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(101)]
		string Method { [System.Runtime.InteropServices.DispIdAttribute(101)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispIdAttribute(101)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// Declared before Name even though its DispId is higher. Moving it would shift every later
		/// vtable slot by one.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(103)]
		string Category { [System.Runtime.InteropServices.DispIdAttribute(103)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispIdAttribute(103)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// In DispId order this sits between Method and Category, but in slot order it comes after
		/// Category.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(102)]
		string Name { [System.Runtime.InteropServices.DispIdAttribute(102)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispIdAttribute(102)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// Another BSTR property with get and put, under DispId 104.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(104)]
		string Description { [System.Runtime.InteropServices.DispIdAttribute(104)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispIdAttribute(104)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// ComAliasName ties the value to the ForeResultType type library alias without changing
		/// its marshaling. IForeMethodParam.Type uses the same alias but has only a getter.
		/// </summary>
		[System.Runtime.InteropServices.ComAliasNameAttribute("Dorlalix.P5.Interop.Fore.ForeResultType")]
		[System.Runtime.InteropServices.DispIdAttribute(105)]
		Dorlalix.P5.Interop.Fore.ForeResultType ResultType { [System.Runtime.InteropServices.DispIdAttribute(105)] [return: System.Runtime.InteropServices.ComAliasNameAttribute("Dorlalix.P5.Interop.Fore.ForeResultType")] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispIdAttribute(105)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.ComAliasNameAttribute("Dorlalix.P5.Interop.Fore.ForeResultType")] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// Only a getter is declared, so the collection object cannot be swapped. IForeMethodParams
		/// offers indexing, Count and FindByParam, but no way to add or remove entries.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(106)]
		IForeMethodParams Params { [System.Runtime.InteropServices.DispIdAttribute(106)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// Takes no arguments and returns nothing. Because PreserveSig is not set, a native failure
		/// arrives as an exception rather than a return code.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(107)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Bind();

		/// <summary>
		/// Restricted, so only vtable callers see it. The IForeSub argument is passed in as an
		/// interface pointer.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(108)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void BindToSub([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Dorlalix.P5.Interop.Fore.IForeSub Sub);

		/// <summary>
		/// Getter only, typed uint under the OKEY alias. IForeMethods.FindByKey and RemoveByKey
		/// take a uint with the same alias, so a value read here fits their parameter directly.
		/// </summary>
		[System.Runtime.InteropServices.ComAliasNameAttribute("Dorlalix.P5.Interop.ForeSystem.OKEY")]
		[System.Runtime.InteropServices.DispIdAttribute(109)]
		uint Key { [System.Runtime.InteropServices.DispIdAttribute(109)] [return: System.Runtime.InteropServices.ComAliasNameAttribute("Dorlalix.P5.Interop.ForeSystem.OKEY")] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// Marshaled as a VARIANT in both directions, so any value the VARIANT marshaler supports
		/// can be stored. For example, an int goes out as VT_I4 and a string as VT_BSTR.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(110)]
		object Tag { [System.Runtime.InteropServices.DispIdAttribute(110)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispIdAttribute(110)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// Get and put share DispId 111. The ForeMethodType alias is attached to the property, to
		/// its getter result and to its setter parameter.
		/// </summary>
		[System.Runtime.InteropServices.ComAliasNameAttribute("Dorlalix.P5.Interop.KeFore.ForeMethodType")]
		[System.Runtime.InteropServices.DispIdAttribute(111)]
		Dorlalix.P5.Interop.KeFore.ForeMethodType Type { [System.Runtime.InteropServices.DispIdAttribute(111)] [return: System.Runtime.InteropServices.ComAliasNameAttribute("Dorlalix.P5.Interop.KeFore.ForeMethodType")] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispIdAttribute(111)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.ComAliasNameAttribute("Dorlalix.P5.Interop.KeFore.ForeMethodType")] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	}
}
