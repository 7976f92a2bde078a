namespace ReportingSSRS.WebServiceModels.Deploy
{
    /// <summary>
    /// The various types of credentials retrieval supported for a data source.
    /// </summary>
    public enum EnumRSCredentialRetrieval
    {
        /// <summary>
        /// PROMPT is first and is therefore the default when nothing is assigned.
        /// </summary>
        PROMPT,
        STORE,
        INTEGRATED,
        NONE
    }
}
