/*
 * Declares an IUnknown-based, restricted COM interface with one read-only indexer that maps a
 * property name, sent as a BSTR, to an integer class id.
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
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FRestricted)]
    [Guid("ACE45050-23ED-4036-9FF0-064D455EFE48")]
    public interface IUiObjectPropertyClassId
    {
        /// <summary>
        /// IndexerName makes COM see this indexer as a property called ClassId instead of the
        /// default Item.
        /// </summary>
        [IndexerName("ClassId")]
        [DispId(10)]
        int this[[In, MarshalAs(UnmanagedType.BStr)] string PropertyName]
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }
}
