namespace Dorlalix.P5.Interop.KeFore.Tests
{
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using Xunit;

    public class RepositoryScriptTests
    {
        class Recorder : IRepositoryScriptCallback
        {
            public readonly List<string> Calls = new List<string>();
            public string CancelAt;

            public void OnStart(RepsitoryScriptInitError Error, int FilesToProcess) { Calls.Add("start " + Error + " " + FilesToProcess); }
            public void OnFinish() { Calls.Add("finish"); }
            public void BeginStatement(string Statement) { Calls.Add("begin " + Statement); }

            public void EndStatement(bool bError, string Message, ref bool Cancel)
            {
                Calls.Add("end " + bError + " " + Message);
                Cancel = Calls[Calls.Count - 2] == "begin " + CancelAt;
            }
        }

        static Stream Text(string s) { return new MemoryStream(Encoding.UTF8.GetBytes(s)); }

        static List<string> Run(string cancelAt, params string[] scripts)
        {
            IRepositoryScriptManager manager = new RepositoryScriptManager();
            for (int i = 0; i < scripts.Length; i++)
            {
                if (i % 2 == 0)
                    manager.LoadScript(Text(scripts[i]));
                else
                    manager.LoadScriptStd(Text(scripts[i]));
            }
            manager.FetchVersion();
            var recorder = new Recorder { CancelAt = cancelAt };
            manager.Execute(recorder);
            return recorder.Calls;
        }

        [Fact]
        public void ExecuteReportsEachStatementOfEachScriptInOrder()
        {
            Assert.Equal(new[] { "start repscrinierrNone 2", "begin create täble a", "end False ", "begin update b", "end False ",
                "begin drop c", "end False ", "finish" }, Run(null, "create täble a; ;\n update b  ", "drop c;"));
        }

        [Fact]
        public void CancelStopsTheRunAfterThatStatement()
        {
            Assert.Equal(new[] { "start repscrinierrNone 2", "begin a", "end False ", "begin b", "end False ", "finish" },
                Run("b", "a; b; c", "d"));
        }

        [Fact]
        public void ExecuteWithNoScriptReportsAnEmptyRepository()
        {
            Assert.Equal(new[] { "start repscrinierrEmptyRepository 0", "finish" }, Run(null));
        }

        [Fact]
        public void ResourcesImportAndExport()
        {
            new ResourceImporterClass().Import();
            new ResourceExporter().Export();
        }
    }
}
