namespace Dorlalix.P5.Interop.KeFore
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of <see cref="RepositoryScriptManagerClass" />; <c>new RepositoryScriptManager()</c> creates that class.
    /// </summary>
    [ComImport(), Guid("ACE46A48-23ED-4036-9FF0-064D455EFE48"), CoClass(typeof(RepositoryScriptManagerClass))]
    public interface RepositoryScriptManager : IRepositoryScriptManager
    {
    }
}
