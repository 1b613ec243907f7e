namespace Dorlalix.P5.Interop.KeFore.Tests
{
    using System.IO;
    using System.Text;
    using Xunit;

    public class ModuleDocumentTests
    {
        static IDocumentBase NewModule() { return (IDocumentBase)new ModuleFactoryClass().CreateInstance(null); }

        static string Read(Stream stream) { return new StreamReader(stream, Encoding.UTF8).ReadToEnd(); }

        static string Saved(System.Action<Stream> save)
        {
            var stream = new MemoryStream();
            save(stream);
            return Encoding.UTF8.GetString(stream.ToArray());
        }

        [Fact]
        public void ContentSavedToAFileLoadsIntoAnotherModule()
        {
            string path = Path.GetTempFileName();
            var module = NewModule();
            module.LoadFromStream(new MemoryStream(Encoding.UTF8.GetBytes("Sub Main; End Sub")));
            module.SaveToFile(path);
            var other = NewModule();
            other.LoadFromFile(path);
            File.Delete(path);
            Assert.Equal("Sub Main; End Sub", Saved(other.SaveToStream));
        }

        [Fact]
        public void StreamsCarryTheContentBothWays()
        {
            var module = NewModule();
            module.LoadFromStdStream(new MemoryStream(Encoding.UTF8.GetBytes("first")));
            Assert.Equal("first", Saved(module.SaveToStream));
            Assert.Equal("first", Read(module.GetModStream()));
            module.LoadFromStream(new MemoryStream(Encoding.UTF8.GetBytes("second")));
            Assert.Equal("second", Saved(module.SaveToStdStream));
            Assert.Equal("second", Read(module.GetAsStream()));
            module.LoadFromStdStreamC(null, new MemoryStream(Encoding.UTF8.GetBytes("third")));
            Assert.Equal("third", Read(module.GetAsStream()));
        }

        [Fact]
        public void LoadingAMissingFileThrows()
        {
            Assert.Throws<FileNotFoundException>(() => NewModule().LoadFromFile(Path.Combine(Path.GetTempPath(), "no-such-module.fore")));
        }
    }
}
