// Stand-in for the platform's I/O stream marshaler: it marshals a Stream the way
// ForeIStreamMarshaler does.
namespace Dorlalix.P5.Interop.Marshalers
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Marshals a <see cref="System.IO.Stream" /> as a COM IStream, as <see cref="ForeIStreamMarshaler" /> does.
    /// </summary>
    public class ForeIOStreamMarshaler : ForeIStreamMarshaler
    {
        public static new ICustomMarshaler GetInstance(string cookie)
        {
            return new ForeIOStreamMarshaler();
        }
    }
}
