/*
 * Declares a dual COM callback interface with four void methods. One receives a
 * RepsitoryScriptInitError and an int count, one takes no arguments, and one takes a BSTR
 * statement. The last takes an error flag, a BSTR message and a by-reference Cancel flag.
 */
namespace Dorlalix.P5.Interop.KeFore
{
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("ACE46A49-23ED-4036-9FF0-064D455EFE48")]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
	public interface IRepositoryScriptCallback
	{
		/// <summary>
		/// The DispIds are consecutive values, one per method in declaration order, and late-bound
		/// callers dispatch by them.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1610743808)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void OnStart(
			[System.Runtime.InteropServices.ComAliasNameAttribute("Dorlalix.P5.Interop.KeFore.RepsitoryScriptInitError")] [System.Runtime.InteropServices.InAttribute()] Dorlalix.P5.Interop.KeFore.RepsitoryScriptInitError Error, 
			[System.Runtime.InteropServices.InAttribute()] int FilesToProcess);

		[System.Runtime.InteropServices.DispIdAttribute(1610743809)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void OnFinish();

		/// <summary>
		/// Statement arrives as a BSTR marked In only, so changes made to it are not passed back.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1610743810)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void BeginStatement([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Statement);

		/// <summary>
		/// In COM interop, bool parameters marshal as VARIANT_BOOL by default. Cancel is In and Out
		/// by reference, so a value the callee assigns is copied back to the caller when the method
		/// returns.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1610743811)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void EndStatement([System.Runtime.InteropServices.InAttribute()] bool bError, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Message, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] ref bool Cancel);
	}
}
