// Stand-in for the platform's Metabase interop namespace: only the types that KeFore names, with
// only the members that some code calls. GUIDs are made up here.
namespace Dorlalix.P5.Interop.Metabase
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("5EED0A01-0D0E-4000-8000-00000000F0C5")]
    public interface IMetabase { }

    [ComImport, Guid("5EED0A02-0D0E-4000-8000-00000000F0C5")]
    public interface IMetabaseBindContext { }

    [ComImport, Guid("5EED0A03-0D0E-4000-8000-00000000F0C5")]
    public interface IMetabaseObjectC { }

    [ComImport, Guid("5EED0A04-0D0E-4000-8000-00000000F0C5")]
    public interface IMetabaseSerializer { }

    [ComImport, Guid("5EED0A05-0D0E-4000-8000-00000000F0C5")]
    public interface IMetabaseObjectParams { }

    [ComImport, Guid("5EED0A06-0D0E-4000-8000-00000000F0C5")]
    public interface IMetabaseObjectParamValues { }

    [ComImport, Guid("5EED0A07-0D0E-4000-8000-00000000F0C5")]
    public interface IMetabaseObjectDescriptor { }

    [ComImport, Guid("5EED0A08-0D0E-4000-8000-00000000F0C5")]
    public interface IMetabaseUpdateObjectExParams { }

    [ComImport, Guid("5EED0A09-0D0E-4000-8000-00000000F0C5")]
    public interface IAssembly { }

    /// <summary>
    /// What the KeFore factory classes implement, in their vtable order.
    /// </summary>
    [ComImport, Guid("5EED0A10-0D0E-4000-8000-00000000F0C5"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMetabaseObjectFactory
    {
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object CreateInstance([In, MarshalAs(UnmanagedType.IUnknown)] object Outer);

        int get_Option([In] int Desired);

        bool get_ParentAllowed([In] int Options, [In, MarshalAs(UnmanagedType.Interface)] IMetabaseObjectDescriptor Current, [In, MarshalAs(UnmanagedType.Interface)] IMetabaseObjectDescriptor Parent);

        [return: MarshalAs(UnmanagedType.Interface)]
        IMetabaseUpdateObjectExParams CreateUpdateExParams();
    }
}
