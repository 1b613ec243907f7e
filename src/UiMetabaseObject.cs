namespace Dorlalix.P5.Interop.KeFore
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of <see cref="UiMetabaseObjectClass" />; <c>new UiMetabaseObject()</c> creates that class.
    /// </summary>
    [ComImport(), Guid("ACE45021-23ED-4036-9FF0-064D455EFE48"), CoClass(typeof(UiMetabaseObjectClass))]
    public interface UiMetabaseObject : IUiMetabaseObject
    {
    }
}
