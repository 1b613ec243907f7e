namespace Dorlalix.P5.Interop.KeFore
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of <see cref="UiMetabaseObjectParamsClass" />; <c>new UiMetabaseObjectParams()</c> creates that class.
    /// </summary>
    [ComImport(), Guid("ACE45023-23ED-4036-9FF0-064D455EFE48"), CoClass(typeof(UiMetabaseObjectParamsClass))]
    public interface UiMetabaseObjectParams : IUiMetabaseObjectParams
    {
    }
}
