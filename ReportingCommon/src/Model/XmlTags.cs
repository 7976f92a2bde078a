/*
 * String constants for XML tag names, kept in one place so every use shares one spelling.
 */
namespace ReportingCommon.Model
{
    public static class XmlTags
    {
        public const string AISettings = "CostOptAISettings";
        public const string AISettingsHash = "CostOptAISettingsHash";
        public const string RootXML = "RootXML";
        public const string SharedKey = "SharedKey";
        public const string Error = "Error";
    }
}
