namespace ReportingSSRS.WebServiceModels.Deploy {
    /// <summary>
    /// Enumerates the various types of catalog items.
    /// </summary>
    public enum EnumRSCatalogType {
        /// <summary>
        /// Unknown is first, so it is the default value of an unset field.
        /// </summary>
        Unknown,
        Folder,
        Report,
        Resource,
        LinkedReport,
        DataSource
    }
}
