// Stand-in for the platform's Forms interop namespace: only the types that KeFore names. GUIDs
// are made up here.
namespace Dorlalix.P5.Interop.Forms
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("5EED0A11-0D0E-4000-8000-00000000F0C5")]
    public interface IComponent { }

    [ComImport, Guid("5EED0A12-0D0E-4000-8000-00000000F0C5")]
    public interface IControl { }
}
