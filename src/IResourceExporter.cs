namespace Dorlalix.P5.Interop.KeFore
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	
	/// <summary>
	/// Определяет интерфейс для выгрузки ресурсов.
	/// </summary>
	[Guid("ACE4505F-23ED-4036-9FF0-064D455EFE48")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IResourceExporter
	{
		/// <summary>
		/// Реализация выгрузки ресурсов.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(140)]
		void Export();
	}
}
