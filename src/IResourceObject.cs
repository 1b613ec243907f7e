namespace Dorlalix.P5.Interop.KeFore
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// A resource object, made by ResourceObjectFactory and held by <see cref="ISharedParams.Resource" />.
    /// </summary>
    [ComImport(), Guid("ACE46B04-23ED-4036-9FF0-064D455EFE48"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IResourceObject
    {
    }
}
