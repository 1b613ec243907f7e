/*
 * Binds the creatable COM class for the resource object factory to IMetabaseObjectFactory; the
 * four extern members forward to the native implementation.
 */
namespace Dorlalix.P5.Interop.KeFore
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using Dorlalix.P5.Interop.Metabase;


    [ComImport(), Guid("ACE46AF6-23ED-4036-9FF0-064D455EFE48"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ResourceObjectFactoryClass : IMetabaseObjectFactory, ResourceObjectFactory
    {

        /// <summary>
        /// Outer crosses as a raw IUnknown and the new object returns as one too, so the result
        /// must be cast to a specific interface before typed use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object CreateInstance([In(), MarshalAs(UnmanagedType.IUnknown)] object Outer);

        /// <summary>
        /// SpecialName with the get_ prefix marks this as a property getter indexed by Desired
        /// rather than an ordinary method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_Option([In()] int Desired);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_ParentAllowed([In()] int Options, [In(), MarshalAs(UnmanagedType.Interface)] IMetabaseObjectDescriptor Current, [In(), MarshalAs(UnmanagedType.Interface)] IMetabaseObjectDescriptor Parent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IMetabaseUpdateObjectExParams CreateUpdateExParams();
    }
}
