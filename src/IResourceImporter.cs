namespace Dorlalix.P5.Interop.KeFore
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	
	/// <summary>
	/// Определяет интерфейс для загрузки ресурсов.
	/// </summary>
	[Guid("ACE4509B-23ED-4036-9FF0-064D455EFE48")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IResourceImporter
	{
		/// <summary>
		/// Реализация загрузки ресурсов.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(150)]
		void Import();
	}
}
