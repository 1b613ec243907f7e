// Stand-in for the platform's MsXml2 interop namespace: only the type that KeFore names. The GUID
// is made up here.
namespace Dorlalix.P5.Interop.MsXml2
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("5EED0A15-0D0E-4000-8000-00000000F0C5")]
    public interface IXMLDOMElement { }
}
