/*
 * Holds a settings payload as an XML string together with a hash string.
 */
namespace ReportingCommon.Model
{
    public class CostOptimizationSettings
    {
        public string Hash { get; set; }
        public string Xml { get; set; }
    }
}
