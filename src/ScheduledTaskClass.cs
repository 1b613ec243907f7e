/*
 * Wraps a creatable COM scheduled task. It builds invoke events for a given time, offers a
 * restricted execute entry point that takes a bind context, and exposes results along with a call
 * that resets them. All members are extern stubs forwarded to native code.
 */
namespace Dorlalix.P5.Interop.KeFore
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using Dorlalix.P5.Interop.Metabase;


    [ComImport(), Guid("ACE46AF3-23ED-4036-9FF0-064D455EFE48"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ScheduledTaskClass : IScheduledTask, ScheduledTask
    {

        /// <summary>
        /// Current is marshalled as an OLE Automation date, and Options and Second default to 0 and
        /// 0.0 so callers may pass just the time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(14)]
        public virtual extern IScheduledInvoke CreateInvokeEvent([In()] System.DateTime Current, [In()] int Options=0, [In()] double Second=0.0);

        /// <summary>
        /// Variant taking a bind context; restricted, so hidden from browsing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(16)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern IScheduledInvoke CreateInvokeEventC([In(), MarshalAs(UnmanagedType.Interface)] IMetabaseBindContext Context, [In()] System.DateTime Current, [In()] int Options=0, [In()] double Second=0.0);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(18)]
        public virtual extern IScheduledTaskResults GetResults();

        /// <summary>
        /// Takes the bind context, the result object and the target object as COM interfaces; being
        /// restricted, it is hidden from type library browsers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void OnExecuteC([In(), MarshalAs(UnmanagedType.Interface)] IMetabaseBindContext Context, [In(), MarshalAs(UnmanagedType.Interface)] IScheduledTaskResult Result, [In(), MarshalAs(UnmanagedType.Interface)] IMetabaseObjectC ObjectC);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern void ResetResults();
    }
}
