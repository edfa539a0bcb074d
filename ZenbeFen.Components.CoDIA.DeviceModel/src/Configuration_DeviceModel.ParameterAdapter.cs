/// <summary>
/// Parameter for parameter adapter.
/// </summary>
partial class Configuration_DeviceModel
{
    /// <summary>
    /// Parameter adapter options.
    /// </summary>
    internal partial class ParameterAdapter
    {
        /// <summary>
        /// Exported variables.
        /// </summary>
        public const string ExportedVariables = "OfflinePrintMenu";
    }
}
