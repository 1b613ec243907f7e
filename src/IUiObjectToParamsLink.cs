/*
 * Declares an IUnknown-based, restricted COM interface of four methods. One passes a metabase
 * object descriptor, two read and write a bool default flag, and one hands back a
 * UiMetabaseObjectParams reference through a by-reference argument.
 */
#pragma warning disable 1591

namespace Dorlalix.P5.Interop.KeFore
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Dorlalix.P5.Interop.Forms;
    using Dorlalix.P5.Interop.Fore;
    using Dorlalix.P5.Interop.MsXml2;
    using Dorlalix.P5.Interop.Metabase;
    using Dorlalix.P5.Interop.ForeSystem;
    using Dorlalix.P5.Interop.Marshalers;

    [ComImport]
    [Guid("ACE45025-23ED-4036-9FF0-064D455EFE48")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FRestricted)]
    public interface IUiObjectToParamsLink
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnObjectDescriptorChanged([In, MarshalAs(UnmanagedType.Interface)] IMetabaseObjectDescriptor ObjectDescriptor);
        /// <summary>
        /// Result is In and Out: the caller's value is sent and the callee may overwrite it.
        /// Callers should set it first, for example to false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnGetDefault([In, Out] ref bool Result);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnSetDefault([In] bool Value);
        /// <summary>
        /// Result travels in both directions, so the callee may replace the caller's reference with
        /// another object or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnGetParams([In, Out, MarshalAs(UnmanagedType.Interface)] ref UiMetabaseObjectParams Result);
    }
}
