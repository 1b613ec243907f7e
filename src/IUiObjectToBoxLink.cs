/*
 * Declares an IUnknown-based, restricted COM interface with a single method, OnInstanceChanged,
 * that passes one object to the native side and returns nothing.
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

    /// <summary>
    /// With InterfaceIsIUnknown, calls go only through the vtable by position. Instance is
    /// marshaled as a raw IUnknown pointer, so any COM-visible object can be passed.
    /// </summary>
    [ComImport]
    [Guid("ACE4502A-23ED-4036-9FF0-064D455EFE48")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FRestricted)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IUiObjectToBoxLink
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnInstanceChanged([In, MarshalAs(UnmanagedType.IUnknown)] object Instance);
    }
}
