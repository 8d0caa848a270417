using System;
using System.Windows.Forms;

namespace RenbeRix
{
    /// <summary>
    /// Plays Aspose's part in one load: args[0] is its time limit in seconds, each further argument
    /// a warning it raises. Then opens MigrationLevel.
    /// </summary>
    public static class Example
    {
        [STAThread]
        public static void Main(string[] args)
        {
            var timeout = new TimeoutLoadingCallback(double.Parse(args[0]));
            var word = new HandleLogWarning();
            var pdf = new HandleLogWarning1();
            try
            {
                for (int i = 1; i < args.Length; i++)
                {
                    timeout.Notify(new Aspose.Words.Loading.DocumentLoadingArgs());
                    word.Warning(new Aspose.Words.WarningInfo(args[i]));
                    Console.WriteLine(pdf.Warning(new Aspose.Pdf.WarningInfo(args[i])));
                }
                Console.WriteLine("Loaded.");
            }
            catch (OperationCanceledException error)
            {
                Console.WriteLine(error.Message);
            }
            Application.Run(new MigrationLevel());
        }
    }
}
