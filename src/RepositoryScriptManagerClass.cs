/*
 * Wraps a creatable COM repository script manager. Every member is an extern InternalCall stub
 * that the runtime routes to the native object, so no logic runs in managed code.
 */
namespace Dorlalix.P5.Interop.KeFore
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.IO;
    using Dorlalix.P5.Interop.Marshalers;

    [ComImport(), Guid("ACE46A4A-23ED-4036-9FF0-064D455EFE48"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RepositoryScriptManagerClass : IRepositoryScriptManager, RepositoryScriptManager
    {

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743818)]
        public virtual extern void FetchVersion();

        /// <summary>
        /// The custom marshaler ForeIOStreamMarshaler turns the managed Stream into the form the
        /// native call expects before the call is made.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743822)]
        public virtual extern void LoadScript([In(), MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(ForeIOStreamMarshaler))] Stream Stream);

        /// <summary>
        /// Same load as LoadScript but marshalled through an IStream; restricted, so hidden from
        /// browsing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743823)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void LoadScriptStd([In(), MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(ForeIStreamMarshaler))] Stream Stream);

        /// <summary>
        /// The callback is passed as a COM interface pointer, so the native side can call back into
        /// the managed implementation of IRepositoryScriptCallback.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743824)]
        public virtual extern void Execute([In(), MarshalAs(UnmanagedType.Interface)] IRepositoryScriptCallback Callback);
    }
}
