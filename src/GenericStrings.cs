/*
 * Constant text: tool names for the customizations and a save message whose {0} receives the data
 * file name.
 */
namespace Microsoft.WindowsServerSystem.BestPracticesAnalyzer.Generic
{
    class GenericStrings
    {
        public const string Info_SaveFile = @"Saving data to file {0}";
        public const string Tool_ShortName = @"BPA Command Line Test Utility";
        public const string Tool_LongNameStart = @"Microsoft Best Practices Analyzer";
        public const string Tool_LongNameEnd = @"Command Line Test Utility";
    }
}
