/*
 * Connects a native object to managed code through a dual COM interface. Each call either names a
 * file by a BSTR path or passes a System.IO.Stream. Two custom marshaler classes convert the
 * Stream values. GetModStream and the Std-named methods use ForeIStreamMarshaler. GetAsStream,
 * SaveToStream and LoadFromStream use ForeIOStreamMarshaler. LoadFromStdStreamC is the only member
 * that also takes an IMetabaseBindContext. Every call goes straight to the COM object, and the
 * interface keeps no managed state of its own.
 */
namespace Dorlalix.P5.Interop.KeFore
{
	/// <summary>
	/// ComImport with this Guid lets the runtime get the interface from a COM object by
	/// QueryInterface on that IID. FDual makes it reachable both through its vtable and through
	/// IDispatch by the DispId values. Vtable slots follow the order of the declarations, so
	/// members must not be reordered, inserted or removed.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("ACE46AAD-23ED-4036-9FF0-064D455EFE48")]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
	public interface IDocumentBase
	{
		/// <summary>
		/// FRestricted hides the member from late-bound and scripting clients, while vtable callers
		/// still reach it. The marshaler that builds the returned Stream is loaded by the
		/// assembly-qualified name in MarshalType. That assembly must load at call time, or the
		/// call throws.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version" +
			"=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		System.IO.Stream GetModStream();

		/// <summary>
		/// The path is marshaled as a BSTR. The interface does not set PreserveSig, so a failing
		/// HRESULT from the native side is raised as a managed exception instead of being returned.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(50)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void LoadFromFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

		/// <summary>
		/// Same marshaling as LoadFromFile. In marks the path as input only, so nothing is copied
		/// back to the caller.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(51)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SaveToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

		/// <summary>
		/// The DispIds here run 50 to 56 and then 58, and late-bound callers must use these values
		/// rather than member order. The Stream goes through ForeIStreamMarshaler, not the class
		/// that LoadFromStream uses.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(52)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void LoadFromStdStream([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version" +
			"=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")] System.IO.Stream Stream);

		/// <summary>
		/// Restricted like LoadFromStdStream, and it uses the same marshaler class, so the two Std
		/// methods convert a Stream the same way.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(53)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SaveToStdStream([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version" +
			"=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")] System.IO.Stream Stream);

		/// <summary>
		/// Shares its marshaler class, ForeIOStreamMarshaler, with SaveToStream and LoadFromStream.
		/// It does not share it with GetModStream or the Std-named methods.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(54)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="Dorlalix.P5.Interop.Marshalers.ForeIOStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Versi" +
			"on=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		System.IO.Stream GetAsStream();

		/// <summary>
		/// Not restricted, so unlike the Std variants it is visible to late-bound clients. The
		/// managed Stream is converted by ForeIOStreamMarshaler before the native call runs.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(55)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SaveToStream([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="Dorlalix.P5.Interop.Marshalers.ForeIOStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Versi" +
			"on=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")] System.IO.Stream Stream);

		/// <summary>
		/// Takes its Stream in only and converts it with the same marshaler class as SaveToStream
		/// and GetAsStream.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(56)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void LoadFromStream([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="Dorlalix.P5.Interop.Marshalers.ForeIOStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Versi" +
			"on=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")] System.IO.Stream Stream);

        /// <summary>
        /// Like LoadFromStdStream, but it first passes an IMetabaseBindContext as a plain interface
        /// pointer. The Stream still goes through ForeIStreamMarshaler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadFromStdStreamC(
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Dorlalix.P5.Interop.Metabase.IMetabaseBindContext Context, 
            [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version" +
			"=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")] System.IO.Stream Stream);
	}
}
