/*
 * Plain record pairing a FarmID with an EngineInfo flag.
 */
namespace ReportingCommon.Model
{
    public class ReportingInfo
    {
        public int FarmID { get; set; }
        public bool EngineInfo { get; set; }
    }
}
