namespace Dorlalix.P5.Interop.KeFore
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of <see cref="ResourceImporterClass" />; <c>new ResourceImporter()</c> creates that class.
    /// </summary>
    [ComImport(), Guid("ACE4509B-23ED-4036-9FF0-064D455EFE48"), CoClass(typeof(ResourceImporterClass))]
    public interface ResourceImporter : IResourceImporter
    {
    }
}
