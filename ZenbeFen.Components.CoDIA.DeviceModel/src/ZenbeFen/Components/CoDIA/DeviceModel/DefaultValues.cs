/*
 * Supplies start values for device parameters as public constants named after the parameters and
 * grouped by prefix (STD_, ST1_, DevTemp_, MS_, DS_, CO_, LocParam_). The partial class holds no
 * state.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel
{
    /// <summary>
    /// Define default parameter values.
    /// </summary>
    public partial class DefaultValues
    {
        /// <summary>
        /// Defines NaN of type float.
        /// </summary>
        private const float NaN = float.NaN;

        public const int STD_ModuleID_1 = 175;
        public const int STD_FieldbusType_1 = 0;
        /// <summary>
        /// Text defaults are padded with trailing spaces to a fixed width: 16 characters for the
        /// name, serial number and hardware version, 8 for the firmware revision and version, and
        /// 20 for the order codes. The tag is 32 question marks.
        /// </summary>
        public const string STD_ENPDeviceName_1 = "iTEMP TMT31     ";
        public const int STD_ManufacturerID_1 = 17;
        public const string STD_ENPDeviceFirmwareRevision_1 = "01.01   ";
        public const string STD_ENPDeviceSerialNumber_1 = " - none -       ";
        public const string STD_ENPDeviceOrderIdent_1 = "- none -            ";
        public const string STD_ENPDeviceTag_1 = "????????????????????????????????";
        public const string STD_ENPVersion_1 = "2.02.00 ";
        public const int STD_AccessCode_1 = 0;
        public const int STD_UserLevel_1 = 32959;
        public const int STD_ResetLevel_1 = 32989;
        public const string STD_ENPDeviceOrderCodeAPS1_1 = "- none -            ";
        public const string STD_ENPDeviceOrderCodeAPS2_1 = "                    ";
        public const int STD_UDLFeature_1 = 0x03;
        public const int STD_UDLOperationCode_1 = 0x815A;
        public const int STD_UDLStatus_1 = 0x8157;
        public const string STD_HardwareVersion_1 = "01.01.00        ";
        public const int STD_DefineDeviceWriteProtection_1 = 0;
        public const int STD_DeviceWriteProtectionCode_1 = 0;
        public const float ST1_SensorValue_1 = NaN;
        public const int ST1_SensorType_1 = 12;
        /// <summary>
        /// The -200 to 850 sensor limits equal GeniXDefines.LowerLimit_CalVanDusen and
        /// UpperLimit_CalVanDusen.
        /// </summary>
        public const float ST1_SensorUpperLimit_1 = 850f;
        public const float ST1_SensorLowerLimit_1 = -200f;
        public const float ST1_SensorOffset_1 = 0f;
        public const int ST1_SensorConnection_1 = 4;
        public const float ST1_WireCompensation_1 = 0f;
        public const int ST1_RjType_1 = 1;
        public const float ST1_FixedRjValue_1 = 0f;
        /// <summary>
        /// Each of these four values lies inside its matching Min_CalVanDusen/Max_CalVanDusen pair
        /// in GeniXDefines.
        /// </summary>
        public const float ST1_CalVandusenA_1 = 0.0039083f;
        public const float ST1_CalVandusenB_1 = -0.0000005775f;
        public const float ST1_CalVandusenC_1 = -0.000000000004183f;
        public const float ST1_CalVandusenR0_1 = 100f;
        public const int ST1_SensorDamping_1 = 0;
        public const float DevTemp_Value_1 = NaN;
        public const int DevTemp_Unit_1 = 32;
        public const int MS_Unit_1 = 32;
        public const int MS_HousingStyle_1 = 0;
        public const int DS_ActualDiag1StatusSignal_1 = 0;
        public const int DS_ActualDiagnostics1_1 = 0;
        public const int DS_LastDiagnostics1_1 = 0;
        public const float CO_OutValue_1 = 3.58f;
        public const int CO_SimulationMode_1 = 0x80EC;
        public const float CO_SimulationValue_1 = 3.58f;
        /// <summary>
        /// 20 and 4 are 1000 times the centres, 0.02 and 0.004, of the GeniXDefines Hi and Lo trim
        /// bands.
        /// </summary>
        public const float CO_TrimValueHi_1 = 20f;
        public const float CO_TrimValueLo_1 = 4f;
        public const float CO_Input04mA_1 = 0f;
        public const float CO_Input20mA_1 = 100f;
        public const float CO_OutPercentage_1 = NaN;
        public const int CO_FailureMode_1 = 0;
        public const int LocParam_ModuleID_1 = 270;
    }
}
