/*
 * Plain record of the parameters of a report list request: a language and a custom folder.
 */
namespace ReportingCommon.Model
{
    public class ReportListQuery
    {
        public string Language { get; set; }
        public string CustomFolder { get; set; }
    }
}
