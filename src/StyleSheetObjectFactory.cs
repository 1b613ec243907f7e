namespace Dorlalix.P5.Interop.KeFore
{
    using System.Runtime.InteropServices;
    using Dorlalix.P5.Interop.Metabase;

    /// <summary>
    /// Coclass interface of <see cref="StyleSheetObjectFactoryClass" />; <c>new StyleSheetObjectFactory()</c> creates that class.
    /// </summary>
    [ComImport(), Guid("5EED0A10-0D0E-4000-8000-00000000F0C5"), CoClass(typeof(StyleSheetObjectFactoryClass))]
    public interface StyleSheetObjectFactory : IMetabaseObjectFactory
    {
    }
}
