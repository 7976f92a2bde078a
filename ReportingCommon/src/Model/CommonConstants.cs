/*
 * Constants naming a registry settings key and two reporting XML entries for settings and their
 * hash.
 */
namespace ReportingCommon.Model
{
	public static class REG_KEY
	{
		/// <summary>
		/// No hive in path; callers pick the root key.
		/// </summary>
		public const string AISettings = @"Software\Parallels\Setup\RASReporting\AIEngine";
	}

	public static class REPORTING_XML
	{
		public const string AISettings = "CostOptAISettings";
		public const string AISettingsHash = "CostOptAISettingsHash";
	}
}
