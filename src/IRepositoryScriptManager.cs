/*
 * Declares a dual COM interface through which managed code reaches a native script manager; each
 * call goes through the runtime's COM wrapper, either by vtable slot or by the listed DispId.
 * Script content enters as a .NET Stream that a named custom marshaler converts, and Execute
 * passes an IRepositoryScriptCallback object to the native side.
 */
namespace Dorlalix.P5.Interop.KeFore
{
	using System;
	using System.IO;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using Dorlalix.P5.Interop.Marshalers;
	
	/// <summary>
	/// Определяет уровень совместимости с ActiveX объектами <see cref="IRepositoryScriptManager" />.
	/// </summary>
	[Guid("ACE46A48-23ED-4036-9FF0-064D455EFE48")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IRepositoryScriptManager
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743818)]
		void FetchVersion();
		
		/// <summary>
		/// The marshaler string must name a loadable assembly with a matching identity; if it
		/// cannot be resolved, the call fails during marshaling before it reaches native code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743822)]
		void LoadScript(
			[In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dorlalix.P5.Interop.Marshalers.ForeIOStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")]
			Stream Stream);
		
		/// <summary>
		/// Takes the same Stream input as LoadScript but uses a different marshaler, and
		/// FRestricted hides it from scripting clients of the type library.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[
			DispId(1610743823),
			TypeLibFunc(TypeLibFuncFlags.FRestricted)
		]
		void LoadScriptStd([In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")] Stream Stream);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743824)]
		void Execute(
			[In] [MarshalAs(UnmanagedType.Interface)]
			IRepositoryScriptCallback Callback);
	}
}
