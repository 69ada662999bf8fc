using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace LiftAssistant.Tests
{
    /// <summary>
    /// Run-time folders for tests. Under dotnet test on Mono, Application.StartupPath is the folder of the test host
    /// (the SDK's TestHostNetFramework), not the test output, so the folders the program opens there are linked to
    /// the test output's copies. Fresh() deletes the databases so that a test starts from data/*.sql.
    /// </summary>
    public static class Data
    {
        static Data()
        {
            string output = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
            if (output == Application.StartupPath) return;
            foreach (string name in new[] { "data", "Dxf", "Dwg", "Doc", "pictures", "Pdf", "LiuDg", "LiftParameter" })
                if (Directory.Exists(Path.Combine(output, name)))
                    Process.Start(new ProcessStartInfo("ln", $"-sfn \"{output}/{name}\" \"{Application.StartupPath}/{name}\"") { UseShellExecute = false }).WaitForExit();
        }

        public static void Fresh()
        {
            foreach (string f in Directory.GetFiles(Path.Combine(Application.StartupPath, "data"), "*.tdb")) File.Delete(f);
        }
    }
}
