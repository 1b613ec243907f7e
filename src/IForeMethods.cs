/*
 * Declares a dual COM collection of IForeMethod entries that can also be changed. Besides foreach,
 * indexing and Count, it can create an entry, remove one by index or by key, clear all entries,
 * and find one by key. Its key-based methods take the same OKEY-aliased uint that IForeMethod.Key
 * returns.
 */
namespace Dorlalix.P5.Interop.KeFore
{
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("ACE4509E-23ED-4036-9FF0-064D455EFE48")]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
	public interface IForeMethods : System.Collections.IEnumerable
	{
		/// <summary>
		/// Uses the same DISPID_NEWENUM enumerator marshaling as IForeMethodParams, so foreach
		/// works over the native IEnumVARIANT.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(-4)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
			"stomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// DispId 0 makes this the default member for late-bound callers. The result is an
		/// interface pointer wrapped by the runtime.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(0)]
		IForeMethod this[[System.Runtime.InteropServices.InAttribute()] int Index] { [System.Runtime.InteropServices.DispIdAttribute(0)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		[System.Runtime.InteropServices.DispIdAttribute(100)]
		int Count { [System.Runtime.InteropServices.DispIdAttribute(100)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// Takes no arguments, so any values for the entry must be set on the IForeMethod it
		/// returns.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(101)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		IForeMethod Add();

		/// <summary>
		/// Index is passed by value as a 32-bit int. RemoveByKey removes by the uint key instead.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(102)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Remove([System.Runtime.InteropServices.InAttribute()] int Index);

		[System.Runtime.InteropServices.DispIdAttribute(103)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Clear();

		/// <summary>
		/// Key carries the OKEY alias, the same as IForeMethod.Key, so a key read from an entry can
		/// be passed here directly.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(104)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		IForeMethod FindByKey([System.Runtime.InteropServices.ComAliasNameAttribute("Dorlalix.P5.Interop.ForeSystem.OKEY")] [System.Runtime.InteropServices.InAttribute()] uint Key);

		/// <summary>
		/// The key-based counterpart of Remove, using the same alias as FindByKey.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(105)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RemoveByKey([System.Runtime.InteropServices.ComAliasNameAttribute("Dorlalix.P5.Interop.ForeSystem.OKEY")] [System.Runtime.InteropServices.InAttribute()] uint Key);
	}
}
