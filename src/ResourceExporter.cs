namespace Dorlalix.P5.Interop.KeFore
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of <see cref="ResourceExporterClass" />; <c>new ResourceExporter()</c> creates that class.
    /// </summary>
    [ComImport(), Guid("ACE4505F-23ED-4036-9FF0-064D455EFE48"), CoClass(typeof(ResourceExporterClass))]
    public interface ResourceExporter : IResourceExporter
    {
    }
}
