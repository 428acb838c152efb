/*
 * Entry point for the command-line run: sets threading and security, builds tool customizations,
 * runs MainCmd with the raw arguments and logs the save file on success.
 */
using System;
using Microsoft.WindowsServerSystem.BestPracticesAnalyzer.Common;
using Microsoft.WindowsServerSystem.BestPracticesAnalyzer.UserInterface;

namespace Microsoft.WindowsServerSystem.BestPracticesAnalyzer.Generic
{
    class BPACmd
    {
        static MainCmd mainCmd = null;
        static string[] args = null;

        static void Main(string[] argsParm)
        {
            args = argsParm;
            // The apartment is set before security setup and MainCmd construction, so all later
            // work starts on a multithreaded-apartment thread.
            System.Threading.Thread.CurrentThread.ApartmentState = System.Threading.ApartmentState.MTA;
            CommonData.InitializeSecurity();
            BPACustomizations customizations = Initialize();
            mainCmd = new MainCmd(args, customizations);

            ExecutionStatus status = mainCmd.Start();
            // Only Success produces the save message; the process still exits with code 0 whatever
            // status Start returned.
            if (status == ExecutionStatus.Success)
            {
                mainCmd.ExecInterface.LogText(GenericStrings.Info_SaveFile, mainCmd.ExecInterface.Options.Data.FileName);
            }

            // our work here is done
            Kernel32.ExitProcess(0);
        }

        private static BPACustomizations Initialize()
        {
            BPAScanInfoClass scaninfo = new BPAScanInfoClass();
            // The scan-info callback is bound to a fresh BPAScanInfoClass instance and carried by
            // the customizations.
            BPACustomizations customize = new BPACustomizations("IsaBPA",
                new BPACustomizations.GetBPAScanInfoCallback(scaninfo.GetBPAScanInfo));

            customize.ShortName = GenericStrings.Tool_ShortName;
            customize.LongNameStart = GenericStrings.Tool_LongNameStart;
            customize.LongNameEnd = GenericStrings.Tool_LongNameEnd;
            // Built by appending two fixed subfolders to the per-user roaming application data
            // path from Environment.GetFolderPath.
            customize.DefaultDataDirectory = String.Format("{0}\\Microsoft\\BPA",
                        Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            customize.RegistryKey = @"Software\Microsoft\IsaBPA";
            // Check Signatures
            customize.CheckAssemblySignature = false;
            customize.CheckConfigurationSignature = false;

            return customize;
        }
    }
}
