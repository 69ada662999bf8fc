using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute { }
}

namespace LiftAssistant.Tests
{
    /// <summary>
    /// Run-time folders for tests. Under dotnet test on Mono, Application.StartupPath is the folder of the test host
    /// (the SDK's TestHostNetFramework), taken from the process's first command-line argument. When the test assembly
    /// loads, that argument is set to the program in the test output, so the program finds its data/, Dxf/, Doc/...
    /// there and writes nothing into the SDK. Fresh() deletes the databases so that a test starts from data/*.sql.
    /// </summary>
    public static class Data
    {
        [DllImport("__Internal")]
        private static extern int mono_runtime_set_main_args(int argc, string[] argv);

        [ModuleInitializer]
        internal static void UseTestOutput()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LiftAssistant.exe");
            string[] args = Environment.GetCommandLineArgs();
            if (args[0] == exe || Type.GetType("Mono.Runtime") == null) return;
            args[0] = exe;
            mono_runtime_set_main_args(args.Length, args);
        }

        public static void Fresh()
        {
            foreach (string f in Directory.GetFiles(Path.Combine(Application.StartupPath, "data"), "*.tdb")) File.Delete(f);
        }
    }
}
