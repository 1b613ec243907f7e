/*
 * Exposes a report produced by resource loading. Count gives the number of entries, the indexer
 * returns each entry's text as a BSTR, and get_State returns a ResourceImportLogState for the same
 * index. Save writes the report to a .NET Stream through a custom marshaler.
 */
namespace Dorlalix.P5.Interop.KeFore
{
	using System;
	using System.IO;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	
	/// <summary>
	/// Определяет интерфейс отчета о загрузке ресурсов.
	/// </summary>
	[Guid("ACE4509C-23ED-4036-9FF0-064D455EFE48")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IResourceImporterLog
	{
		/// <summary>
		/// Количество записей.
		/// </summary>
		[DispId(100)]
		int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		
		/// <summary>
		/// Доступ к записям.
		/// </summary>
		[DispId(110)]
		string this[
			[In]
			int Index]
		{
			// Index should lie within the range given by Count; the index base and what happens
			// outside that range are decided by the native object.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		/// <summary>
		/// Состояние результата загрузки ресурса.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(120)]
		[return: ComAliasName("Dorlalix.P5.Interop.KeFore.ResourceImportLogState")]
		ResourceImportLogState get_State(
			[In]
			int Index);
		
		/// <summary>
		/// The caller creates the target stream and passes it in, because nothing is returned.
		/// FRestricted keeps this method out of scripting clients.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[
			DispId(130),
			TypeLibFunc(TypeLibFuncFlags.FRestricted)
		]
		void Save(
			[In] [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dorlalix.P5.Interop.Marshalers.ForeIStreamMarshaler, Dorlalix.P5.Interop.Marshalers, Version=5.23.10135.149, Culture=neutral, PublicKeyToken=4d4e6beada9c75bf")] Stream Value);
	}
}
