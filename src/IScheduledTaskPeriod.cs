/*
 * Describes how a scheduled task repeats, with a read-only period type, options, a second time and
 * a stop time. Next maps a current date and time to another DateTime that the native object
 * computes. The XML methods move the period into and out of an MSXML element, and Assign takes
 * another period as its source.
 */
namespace Dorlalix.P5.Interop.KeFore
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using Dorlalix.P5.Interop.MsXml2;
	
	/// <summary>
	/// Определяет уровень совместимости с ActiveX объектами <see cref="IScheduledTaskPeriod" />.
	/// </summary>
	[Guid("ACE46AE9-23ED-4036-9FF0-064D455EFE48")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IScheduledTaskPeriod
	{
		[DispId(12)]
		[ComAliasName("Dorlalix.P5.Interop.KeFore.ScheduledTaskPeriodType")]
		ScheduledTaskPeriodType Type
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("Dorlalix.P5.Interop.KeFore.ScheduledTaskPeriodType")]
			get;
		}
		
		/// <summary>
		/// SaveToXml writes into an element that the caller supplies, and LoadFromXml reads from
		/// one; both methods are restricted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void SaveToXml([In] [MarshalAs(UnmanagedType.Interface)] IXMLDOMElement Writer);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void LoadFromXml([In] [MarshalAs(UnmanagedType.Interface)] IXMLDOMElement Reader);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		void Assign([In] [MarshalAs(UnmanagedType.Interface)] IScheduledTaskPeriod Value);
		
		/// <summary>
		/// DateTime values cross as COM DATE values, so both the argument and the result use OLE
		/// Automation date encoding.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		DateTime Next([In] DateTime Current);
		
		[DispId(22)]
		int Options
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Here Second is a DateTime, whereas IScheduledTask.CreateInvokeEvent takes its Second
		/// argument as a double.
		/// </summary>
		[DispId(24)]
		DateTime Second
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		[DispId(26)]
		DateTime StopDateTime
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
	}
}
