namespace ReportingSSRS
{
    /// <summary>
    /// One report to deploy: its definition file in the "RAS Reports" folder, the server folder it
    /// goes to and its name there ("&lt;n&gt;.&lt;Name&gt;", the form the report-list reply splits).
    /// </summary>
    public class ReportStructure
    {
        public string ReportFileName { get; }

        /// <summary>
        /// Path below the reports folder, such as "Standard/Applications".
        /// </summary>
        public string Folder { get; }

        public string ReportName { get; }

        /// <summary>
        /// Full server path of the folder. It is built at each read, so it follows a change of
        /// Constants.REPORTS_FOLDER.
        /// </summary>
        public string ParentFolder => "/" + Constants.REPORTS_FOLDER + "/" + Folder;

        public ReportStructure(string reportFileName, string folder, string reportName)
        {
            ReportFileName = reportFileName;
            Folder = folder;
            ReportName = reportName;
        }
    }
}
