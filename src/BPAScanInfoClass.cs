/*
 * Scan-info callback for the customizations; its body leaves scanInfo unchanged and ignores args.
 */
using Microsoft.WindowsServerSystem.BestPracticesAnalyzer.UserInterface;

namespace Microsoft.WindowsServerSystem.BestPracticesAnalyzer.Generic
{
    public class BPAScanInfoClass
    {
        public void GetBPAScanInfo(BPAScanInfo scanInfo, string[] args)
        {
        }
    }
}
