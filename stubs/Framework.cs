// Stand-in for the analyzer framework (Common, UserInterface): only the members that BPACmd calls.
using System;
using System.IO;
using Microsoft.WindowsServerSystem.BestPracticesAnalyzer.Common;

namespace Microsoft.WindowsServerSystem.BestPracticesAnalyzer.Common
{
    public enum ExecutionStatus
    {
        Success,
        Failure
    }

    public class CommonData
    {
        public static void InitializeSecurity()
        {
        }
    }

    public class Kernel32
    {
        public static void ExitProcess(uint exitCode)
        {
            Environment.Exit((int)exitCode);
        }
    }
}

namespace Microsoft.WindowsServerSystem.BestPracticesAnalyzer.UserInterface
{
    public class BPAScanInfo
    {
    }

    public class BPACustomizations
    {
        public delegate void GetBPAScanInfoCallback(BPAScanInfo scanInfo, string[] args);

        public GetBPAScanInfoCallback GetScanInfo;
        public string Name, ShortName, LongNameStart, LongNameEnd, DefaultDataDirectory, RegistryKey;
        public bool CheckAssemblySignature, CheckConfigurationSignature;

        public BPACustomizations(string name, GetBPAScanInfoCallback callback)
        {
            Name = name;
            GetScanInfo = callback;
        }
    }

    public class DataOptions
    {
        public string FileName;
    }

    public class ExecOptions
    {
        public DataOptions Data = new DataOptions();
    }

    public class ExecInterface
    {
        public ExecOptions Options = new ExecOptions();

        public void LogText(string format, params object[] args)
        {
            Console.WriteLine(format, args);
        }
    }

    public class MainCmd
    {
        private string[] args;
        private BPACustomizations customizations;
        public ExecInterface ExecInterface = new ExecInterface();

        public MainCmd(string[] args, BPACustomizations customizations)
        {
            this.args = args;
            this.customizations = customizations;
        }

        public ExecutionStatus Start()
        {
            ExecInterface.LogText("{0} {1}", customizations.LongNameStart, customizations.LongNameEnd);
            string fileName = args.Length > 0 ? args[0] : Path.Combine(
                customizations.DefaultDataDirectory.Replace('\\', Path.DirectorySeparatorChar), customizations.Name + ".xml");
            ExecInterface.Options.Data.FileName = fileName;
            customizations.GetScanInfo(new BPAScanInfo(), args);
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(fileName)));
                File.WriteAllText(fileName, String.Format("<BPAData Tool=\"{0}\" />\n", customizations.Name));
                return ExecutionStatus.Success;
            }
            catch (IOException e)
            {
                ExecInterface.LogText("{0}", e.Message);
                return ExecutionStatus.Failure;
            }
        }
    }
}
