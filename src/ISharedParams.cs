/*
 * Declares the managed view of a COM dual interface that exposes shared parameter settings: a
 * parameter set, a sharing flag, a resource object with its name, the current parameter values, a
 * method collection and an apply step. Every accessor and method is an InternalCall runtime stub.
 * Each read, write or call goes straight to the underlying COM object, either through its vtable
 * or through IDispatch by the listed DispId.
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
    /// Members must keep their current order. For a dual interface the declaration order fixes the
    /// vtable slots, so moving or inserting a member would send early-bound calls to the wrong
    /// native method.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("ACE46A41-23ED-4036-9FF0-064D455EFE48")]
    public interface ISharedParams
    {
        /// <summary>
        /// Only a getter is declared, so the parameter set can be read but not replaced through
        /// this interface.
        /// </summary>
        [DispId(102)]
        IMetabaseObjectParams Params
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(102)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// IsShared has both a getter and a setter under the same DispId 104, the usual get and put
        /// pair of one COM property.
        /// </summary>
        [DispId(104)]
        bool IsShared
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(104)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(104)]
            [param: In]
            set;
        }

        [DispId(106)]
        IResourceObject Resource
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(106)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(106)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [DispId(108)]
        string NameResource
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(108)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(108)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Each DispId here is distinct and must match the COM type library, because late-bound
        /// callers look members up by these numbers and not by position.
        /// </summary>
        [DispId(110)]
        IMetabaseObjectParamValues ParamValues
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(110)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(112)]
        void ApplyParamValues();

        [DispId(113)]
        IForeMethods Methods
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(113)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
