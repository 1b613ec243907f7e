/*
 * Declares an IUnknown-only, restricted factory interface whose one method builds an
 * IScheduledInvoke from an integer option and a value.
 */
namespace Dorlalix.P5.Interop.KeFore
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	
	/// <summary>
	/// Определяет уровень совместимости с ActiveX объектами <see cref="IScheduledTaskFactoryEx" />.
	/// </summary>
	[Guid("ACE46A37-23ED-4036-9FF0-064D455EFE48")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FRestricted)]
	public interface IScheduledTaskFactoryEx
	{
		/// <summary>
		/// Value is passed as a VARIANT, so any COM-compatible value can be given; which values are
		/// accepted is decided natively.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		IScheduledInvoke CreateScheduledInvoke([In] int Options, [MarshalAs(UnmanagedType.Struct), In] object Value);
	}
}
