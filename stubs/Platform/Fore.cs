// Stand-in for the platform's Fore interop namespace: only the types that KeFore names. GUIDs are
// made up here.
namespace Dorlalix.P5.Interop.Fore
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("5EED0A13-0D0E-4000-8000-00000000F0C5")]
    public interface IForeObject { }

    [ComImport, Guid("5EED0A14-0D0E-4000-8000-00000000F0C5")]
    public interface IForeSub { }

    /// <summary>
    /// A script value's type; no member is named in this part of the program.
    /// </summary>
    public enum ForeResultType { }
}
