/*
 * Extends the basis configuration with nested classes of constants: runtime behaviour, extra
 * parameter paths, save/restore, compare and CPS adapter options. Every member is const, so
 * referencing assemblies take the values in at compile time and see a change only after they are
 * rebuilt.
 */
using ZenbeFen.CoDIA.DataTypes;

/// <summary>
/// Parameter of main DTM classes
/// </summary>
internal partial class Configuration_DeviceModel : Configuration_DeviceModelBasis
{
	/// <summary>
	/// Customer specific behaviour
	/// </summary>
	public class Behavior
	{
		/// <summary>
		/// Timing and count options are strings, not numbers, so whatever reads them must parse
		/// them. The unit comes only from the name suffix: here 5 seconds, and 1000 milliseconds
		/// for the write retry.
		/// </summary>
		public const string DynamicVariables_ReadAgainTimeSpan_Seconds = "5";
		public const string StaticVariables_ReadAgainTimeSpan_Seconds = "300";
		public const string CheckForVariables_ReadAgainTimeSpan_Seconds = "3";
		public const string WriteRetryTimeSpan_Milliseconds = "1000";
		public const string MaximumNumberOfWriteRetries = "3";
		public const string MaximumNumberOfParallelImplicitReadRequests = "5";
		public const bool DownloadInvalidParameters = true;
		public const bool DownloadReadOnlyParameters = true;
        public const bool UploadReadOnlyParameters = true;
		public const string MaximumTimeForPendingImplicitReadRequests_Milliseconds = "500";
		public const string ReconnectDelaySeconds = "1";
        public const bool UseReconnectTimer = true;
        public const bool EarlyInitializationOfAllDependencies = false;
        public const bool UploadDownloadWithParameterCheck = true;
        /// <summary>
        /// Unlike the neighbouring flags, this option is the string "No" rather than a bool.
        /// </summary>
        public const string CheckConstraintsBeforeWrite = "No";
        public const bool UnwrittenValueRemainsInOnlineSession = true;
    }

    /// <summary>
    /// Extended device parameters.
    /// </summary>
    internal class Parameters_Extended
    {
        public const string UDL_FEATURE = @"Parameters.STD_UDLFeature_1";
        public const string UDL_STATUS = @"Parameters.STD_UDLStatus_1";
        public const string DownloadMode = @"Parameters.DownloadMode";
        public const string ManufacturerID = @"Parameters.STD_ManufacturerID_1";
        /// <summary>
        /// DeviceID and DeviceName map to the same parameter path, as do DeviceRevision, DDRev and
        /// DeviceFirmwareVersion, so each group reads one device value.
        /// </summary>
        public const string DeviceID = @"Parameters.STD_ENPDeviceName_1";
        public const string DeviceRevision = @"Parameters.STD_ENPDeviceFirmwareRevision_1";
        public const string DDRev = @"Parameters.STD_ENPDeviceFirmwareRevision_1";
        public const string UDL_OPCODE = @"Parameters.STD_UDLOperationCode_1";
        public const string DeviceName = @"Parameters.STD_ENPDeviceName_1";
        public const string DeviceFirmwareVersion = @"Parameters.STD_ENPDeviceFirmwareRevision_1";
    }

    /// <summary>
    /// Save/Restore options.
    /// </summary>
    internal class SaveRestore
    {
        public const string DatasetSelection = @"Parameters.UpDownloadDatasetParameter";
        /// <summary>
        /// Semicolon-separated list of two numeric ids and the device id string. 176 and the string
        /// match Configuration_DeviceModelBasis.DeviceId and DeviceIdString, and 175 matches
        /// DefaultValues.STD_ModuleID_1.
        /// </summary>
        public const string CompatibleDeviceIds = @"175;176;iTEMP TMT31";
        /// <summary>
        /// After the "Regex:" prefix, the pattern accepts 01.00 or 01.01, then an optional dot with
        /// digits, then optional whitespace. The default firmware revision "01.01   " fits it;
        /// "01.02" does not.
        /// </summary>
        public const string CompatibleDeviceRevisions = @"Regex:01\.0[0-1](\.\d+)?\s*";
        public const string FileFormat = "standard";
        public const string SaveOldNames = "False";
        public const string HeaderOptions = "";
        public const string ArgumentsUpload = "None";
        public const string ArgumentsDownload = "None";
        public const string CmpHDeviceTypeIsEnum = "False";
    }

    /// <summary>
    /// Compare options.
    /// </summary>
    internal class Compare
    {
        public const string AdditionalCompareMenuOffline = "";
        public const string AdditionalCompareMenuOnline = "";
    }

    /// <summary>
    /// CPS adapter options.
    /// </summary>
    internal class CPSAdapter
    {
        public const string RootMenu = "CPS.RootMenu";
        public const bool RecordIndirectlyChangedValues = false;
    }
}
