/*
 * Declares the creatable COM class of the shared parameters factory; every member is an extern
 * call into the native IMetabaseObjectFactory implementation.
 */
namespace Dorlalix.P5.Interop.KeFore
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using Dorlalix.P5.Interop.Metabase;


    [ComImport(), Guid("ACE46A42-23ED-4036-9FF0-064D455EFE48"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SharedParamsFactoryClass : IMetabaseObjectFactory, SharedParamsFactory
    {

        /// <summary>
        /// Passing null for Outer sends a null IUnknown, and the created object comes back untyped
        /// as an IUnknown-based object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object CreateInstance([In(), MarshalAs(UnmanagedType.IUnknown)] object Outer);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_Option([In()] int Desired);

        /// <summary>
        /// Options and both descriptors go in as [In] parameters; only the bool result flows back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_ParentAllowed([In()] int Options, [In(), MarshalAs(UnmanagedType.Interface)] IMetabaseObjectDescriptor Current, [In(), MarshalAs(UnmanagedType.Interface)] IMetabaseObjectDescriptor Parent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IMetabaseUpdateObjectExParams CreateUpdateExParams();
    }
}
