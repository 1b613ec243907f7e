namespace Dorlalix.P5.Interop.KeFore.Example
{
    using System;
    using System.IO;
    using System.Text;

    /// <summary>
    /// Runs a short repository script and prints what the platform reports while it runs.
    /// </summary>
    class Program : IRepositoryScriptCallback
    {
        public void OnStart(RepsitoryScriptInitError Error, int FilesToProcess)
        {
            Console.WriteLine("start: {0}, {1} file(s)", Error, FilesToProcess);
        }

        public void OnFinish()
        {
            Console.WriteLine("finish");
        }

        public void BeginStatement(string Statement)
        {
            Console.WriteLine("statement: " + Statement);
        }

        public void EndStatement(bool bError, string Message, ref bool Cancel)
        {
            if (bError)
                Console.WriteLine("error: " + Message);
        }

        static void Main()
        {
            IRepositoryScriptManager manager = new RepositoryScriptManager();
            manager.LoadScript(new MemoryStream(Encoding.UTF8.GetBytes("CREATE TABLE T (ID INT); INSERT INTO T VALUES (1);")));
            manager.Execute(new Program());
        }
    }
}
