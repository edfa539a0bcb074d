using ZenbeFen.CoDIA.DataTypes;

/// <summary>
/// Static configuration of the device / device model
/// </summary>
internal partial class Configuration_DeviceModelBasis
{
    #region Static device parameters
    /// <summary>
    /// Device type version.
    /// </summary>
    public const string DTMVersionDeviceTypeMajor = "1";

    /// <summary>
    /// Device type patch.
    /// </summary>
    public const string DTMVersionDeviceTypeMinor = "1";

    /// <summary>
    /// Device model version.
    /// </summary>
    public const string DTMVersionDeviceModelMajor = "1";

    /// <summary>
    /// Device model patch.
    /// </summary>
    public const string DTMVersionDeviceModelMinor = "42";

    /// <summary>
    /// Device model creation date (YYYY-MM-DD).
    /// </summary>
    public const string Date = "2025-02-21";
    
    /// <summary>
    /// Device model vendor.
    /// </summary>
    public const string DeviceModelVendor = "Example Instruments";
    
    /// <summary>
    /// Classification ID.
    /// </summary>
    public const ClassificationId Classification = ClassificationId.temperature;

    /// <summary>
    /// Supported languages.
    /// </summary>
    public const string SupportedLanguages = @"en-US;de-DE";

    /// <summary>
    /// Manufacturer ID.
    /// </summary>
    public const uint ManufacturerID = 17;

    /// <summary>
    /// Device Id.
    /// </summary>
    public const uint DeviceId = 176;

    /// <summary>
    /// Device Id as string corresponding to 'DeviceId'. Used in heterogen systems.
    /// If no printable string representation available it may be empty.
    /// </summary>
    public const string DeviceIdString = @"iTEMP TMT31";

    /// <summary>
    /// Device version main.
    /// </summary>
    public const uint DeviceVersion_Main = 1;
    
    /// <summary>
    /// Device version major.
    /// </summary>
    public const uint DeviceVersion_Major = 1;
    
    /// <summary>
    /// Device version.
    /// </summary>
    public const string DeviceVersion = @"01.01.zz";

    /// <summary>
    /// Device revision.
    /// </summary>
    public const uint DeviceRevision = 1;

    /// <summary>
    /// Set the scanning info display name which will be shown in the device selection dialog.
    /// </summary>
    public const string ScanningInfoDisplayName = @"iTEMP / TMT31 / CDI / FW 01.01.zz / Dev.Rev. 01";

    /// <summary>
    /// Set XML name mapping file. 
    /// </summary>
    public const string NameMappingFile = "";

    /// <summary>
    /// Take offline device parameters in Device Care streaming, default no streaming.
    /// </summary>
    public const bool UseOfflineInDeviceCare = false;

    /// <summary>
    /// Parameter count.
    /// </summary>
    public const string ParametersCount = "10000";
    #endregion

    internal partial class Parameters_Standard
    {
        #region Optional DeviceModel menus

        /// <summary>
        /// Upload menu name.
        /// </summary>
        public const string UploadMenu = "Upload_Root";

        /// <summary>
        /// Upload & Save/Restore menu name.
        /// </summary>
        public const string SaveRestoreMenu = "Upload_SaveRestore";

        /// <summary>
        /// Download menu name.
        /// </summary>
        public const string DownloadMenu = "Download_Root";
        #endregion

        #region Device parameters

        /// <summary>
        /// Device tag parameter.
        /// </summary>
        public const string DeviceTag = @"Parameters.STD_ENPDeviceTag_1";
        #endregion
    }
}
