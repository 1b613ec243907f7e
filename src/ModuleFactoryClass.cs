/*
 * Declares a creatable COM class, identified by its Guid as a CLSID, that implements
 * IMetabaseObjectFactory and ModuleFactory. Constructing it with new makes the runtime create the
 * native object, and each method is an extern stub forwarded to it.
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

    [Guid("ACE46A03-23ED-4036-9FF0-064D455EFE48")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class ModuleFactoryClass : IMetabaseObjectFactory, ModuleFactory 
    {
        // Methods
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object CreateInstance([In, MarshalAs(UnmanagedType.IUnknown)] object Outer);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IMetabaseUpdateObjectExParams CreateUpdateExParams();
        /// <summary>
        /// get_Option and get_ParentAllowed are SpecialName accessors of indexed properties. The
        /// first maps an int to an int. The second returns a bool for an int options value and two
        /// descriptors, Current and Parent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_Option([In] int Desired);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_ParentAllowed([In] int Options, [In, MarshalAs(UnmanagedType.Interface)] IMetabaseObjectDescriptor Current, [In, MarshalAs(UnmanagedType.Interface)] IMetabaseObjectDescriptor Parent);
    }
}
