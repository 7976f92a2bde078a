namespace ReportingSSRS.WebServiceModels.Common
{
    /// <summary>
    /// Enumerates the supported RS parameter types.
    /// </summary>
    public enum EnumRSParameterType
    {
        /// <summary>
        /// Declaration order fixes the underlying integer values; append new members, never
        /// reorder.
        /// </summary>
        BOOLEAN,
        DATETIME,
        INTEGER,
        FLOAT,
        STRING
    }
}
