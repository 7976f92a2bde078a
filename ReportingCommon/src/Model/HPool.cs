/*
 * Plain data records for HPools: HPoolInfo describes one pool, and HPoolsList groups the pools of
 * one site under a hash string.
 */
using System;
using System.Collections.Generic;

namespace ReportingCommon.Model
{
    public class HPoolInfo
    {
        /// <summary>
        /// Nullable int, separate from the string HPoolID; the other nullable fields can also be
        /// absent.
        /// </summary>
        public Int32? TuxHPoolID { get; set; }
        public string HPoolID { get; set; }
        public string HPoolName { get; set; }
        public int HPoolType { get; set; }
        public int HPoolMaxSess { get; set; }
        public string HPoolProviderID { get; set; }
        public Int32? HPoolTemplated { get; set; }
        public Int32? HPoolAutoscale { get; set; }
        public Int32? HPoolAutoscaleRemoveHosts { get; set; }
        public Int32? HPoolPowerHostsOnDemand { get; set; }
        public string HPoolAzureID { get; set; }
        public DateTime? HPoolDeleted { get; set; }
        public DateTime? HPoolCreated { get; set; }
    }

    public class HPoolsList
    {
        public Int32 SiteID { get; set; }
        public string HPoolHash { get; set; }
        /// <summary>
        /// ResetCache in ClientConnection replaces this with an empty list, so it isn't null after
        /// a reset.
        /// </summary>
        public List<HPoolInfo> HPools { get; set; }
    }
}
