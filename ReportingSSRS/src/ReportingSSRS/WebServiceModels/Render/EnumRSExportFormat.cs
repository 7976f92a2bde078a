namespace ReportingSSRS.WebServiceModels.Render
{
    /// <summary>
    /// Enumerated values of the supported export formats
    /// </summary>
    public enum EnumRSExportFormat
    {
        /// <summary>
        /// Declaration order fixes each format's integer value; append, don't reorder existing
        /// members.
        /// </summary>
        XML,
        CSV,
        PDF,
        HTML,
        MHTML,
        EXCELOPENXML,
        WORDOPENXML,
        IMAGE
    }
}
