/*
 * Supplies the entries of the ActualDiagnostics1 enumeration. GetList builds seventeen items, and
 * each item pairs a list position with a numeric value and a localized label; all but one item
 * also carry a second localized text with check or repair steps. The nested enum repeats the same
 * numeric values under code names, so code can compare a read value against a named member instead
 * of a bare number. Nothing in the class ties the array to the enum, so a value changed in one
 * must be changed in the other.
 */
using CoDIA.Extension.EDDDataTypes.List;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Infrastructure.Localization;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
	/// <summary>
	/// EDD ENUM for ActualDiagnostics1
	/// </summary>
	public class Enum_ActualDiagnostics1_ENUM16 : IEDDEnumerationListProvider
	{
		/// <summary>
		/// Each call allocates a new array, new items and a new EnumItemsList, so every caller gets
		/// its own instance and no state is shared between calls.
		/// </summary>
		public EnumItemsList GetList()
		{
			// The first argument counts 0x00 to 0x10 in array order, while the second is the value
			// from the nested enum, so position and value differ; for example position 0x09
			// carries 4940, which is S844_ProcessLimit. Every LocalizedString names the
			// "DeviceModelResources" set, a key and the English text written out in the literal.
			// Position 0x04 is the only item with value 0 and no second text, and its label is a
			// dashed line. The items for C491 and C485 share the help key
			// T_Text_DeactivateSimulation_MI.
			return new EnumItemsList(new[]
			{
				new EnumListItem(0x00000000, 4921, new LocalizedString( "DeviceModelResources",@"T_Text_OperatingTemperature_S825",@"",@"S825-Operating temperature",@""), new LocalizedString( "DeviceModelResources",@"T_Text_CheckAmbientTemperatureCheckProcessTemp_MI",@"",@"1. Check ambient temperature 2. Check process temperature",@"")),
				new EnumListItem(0x00000001, 16529, new LocalizedString( "DeviceModelResources",@"T_Text_CompensationReferencePoint_F145",@"",@"F145-Compensation reference point",@""), new LocalizedString( "DeviceModelResources",@"T_Text_CompensationReferencePoint_MI",@"",@"1. Check terminal temperature 2. Check external reference point",@"")),
				new EnumListItem(0x00000002, 16921, new LocalizedString( "DeviceModelResources",@"T_Text_Configuration_F537",@"",@"F537-Configuration",@""), new LocalizedString( "DeviceModelResources",@"T_Text_CheckCurrentOutputConfig_MI",@"",@"Check current output configuration",@"")),
				new EnumListItem(0x00000003, 8594, new LocalizedString( "DeviceModelResources",@"T_Text_ConfigurationInitialization_C402",@"",@"C402-Initialization active",@""), new LocalizedString( "DeviceModelResources",@"T_Text_InitializationInProgress_MI",@"",@"Initialization in progress, please wait",@"")),
				new EnumListItem(0x00000004, 0, new LocalizedString( "DeviceModelResources",@"T_Text_DashedLine",@"",@"--------",@"")),
				new EnumListItem(0x00000005, 16585, new LocalizedString( "DeviceModelResources",@"T_Text_ElectronicsFaulty_F201",@"",@"F201-Electronics faulty",@""), new LocalizedString( "DeviceModelResources",@"T_Text_RestartDeviceReplaceElectronics_MI",@"",@"1. Restart device 2. Replace electronics",@"")),
				new EnumListItem(0x00000006, 16915, new LocalizedString( "DeviceModelResources",@"T_Text_FactoryCalibrationMissing_F531",@"",@"F531-Factory adjustment missing",@""), new LocalizedString( "DeviceModelResources",@"T_Text_ContactServiceOrganizationReplaceDevice_MI",@"",@"1. Contact service organization 2. Replace device",@"")),
				new EnumListItem(0x00000007, 16794, new LocalizedString( "DeviceModelResources",@"T_Text_DataTransferFailed_F410",@"",@"F410-Data transfer failed",@""), new LocalizedString( "DeviceModelResources",@"T_Text_CheckConnectionRepeatDataTransfer_MI",@"",@"1. Check connection 2. Repeat data transfer",@"")),
				new EnumListItem(0x00000008, 16819, new LocalizedString( "DeviceModelResources",@"T_Text_LinearizationFaulty_F435",@"",@"F435-Linearization faulty",@""), new LocalizedString( "DeviceModelResources",@"T_Text_CheckLinearization_MI",@"",@"Check linearization",@"")),
				new EnumListItem(0x00000009, 4940, new LocalizedString( "DeviceModelResources",@"T_Text_ProcessValueOutOfSpecification_S844",@"",@"S844-Process value out of specification",@""), new LocalizedString( "DeviceModelResources",@"T_Text_CheckProcessValueCheckApplicationCheckSensor_MI",@"",@"1. Check process value 2. Check application 3. Check sensor",@"")),
				new EnumListItem(0x0000000A, 16425, new LocalizedString( "DeviceModelResources",@"T_Text_SensorXBreakageDetected_used_by_Event_Sensor1BrokenTemperature_1_F41",@"",@"F41-Sensor breakage detected",@""), new LocalizedString( "DeviceModelResources",@"T_Text_CheckElectricalConnectionReplaceSensorXCheckConfigurationOfConnectionType_MI",@"",@"1. Check electrical connection 2. Replace sensor 3. Check configuration of connection type",@"")),
				new EnumListItem(0x0000000B, 4143, new LocalizedString( "DeviceModelResources",@"T_Text_SensorLimitReached_S47",@"",@"S47-Sensor limit reached",@""), new LocalizedString( "DeviceModelResources",@"T_Text_CheckSensorCheckProcessConditions_MI",@"",@"1. Check sensor 2. Check process conditions",@"")),
				new EnumListItem(0x0000000C, 16427, new LocalizedString( "DeviceModelResources",@"T_Text_ShortCircuit_F43",@"",@"F43-Short circuit",@""), new LocalizedString( "DeviceModelResources",@"T_Text_CheckElectricalConnectionReplaceSensorOrCable_MI",@"",@"1. Check electrical connection 2. Check sensor 3. Replace sensor or cable",@"")),
				new EnumListItem(0x0000000D, 8683, new LocalizedString( "DeviceModelResources",@"T_Text_SimulationOutput_C491",@"",@"C491-Output simulation",@""), new LocalizedString( "DeviceModelResources",@"T_Text_DeactivateSimulation_MI",@"",@"Deactivate simulation",@"")),
				new EnumListItem(0x0000000E, 8677, new LocalizedString( "DeviceModelResources",@"T_Text_ProcessVariableSimulationActive_C485",@"",@"C485-Process variable simulation active",@""), new LocalizedString( "DeviceModelResources",@"T_Text_DeactivateSimulation_MI",@"",@"Deactivate simulation",@"")),
				new EnumListItem(0x0000000F, 4897, new LocalizedString( "DeviceModelResources",@"T_Text_SupplyVoltageTooLow_S801",@"",@"S801-Supply voltage too low",@""), new LocalizedString( "DeviceModelResources",@"T_Text_IncreaseSupplyVoltage_MI",@"",@"Increase supply voltage",@"")),
				new EnumListItem(0x00000010, 8603, new LocalizedString( "DeviceModelResources",@"T_Text_UpDownloadActive_C411",@"",@"C411-Up-/download active",@""), new LocalizedString( "DeviceModelResources",@"T_Text_UpDownloadInProgress_MI",@"",@"Up-/download in progress, please wait",@"")),
			});
		}

		#region Sub-Types

		/// <summary>
		/// Member values match the second GetList argument one to one, and all seventeen are
		/// distinct. Casting a read value to this type therefore yields at most one named member,
		/// and a value that is not in the list, such as 1, yields an unnamed enum value rather than
		/// an error.
		/// </summary>
		public enum Enum_ActualDiagnostics1_List : uint
		{
			/// <summary>
			/// Pairs with item 0x00, whose label starts with the same S825 code.
			/// </summary>
			S825_AmbientTemperature = 4921u,
			/// <summary>
			/// Pairs with item 0x01; the member name is longer than the label text
			/// "F145-Compensation reference point".
			/// </summary>
			F145_CompensationExternalCJBrokenSensorX = 16529u,
			F537_ConfigurationCurrentOutput = 16921u,
			/// <summary>
			/// Pairs with item 0x03, whose help text asks the user to wait.
			/// </summary>
			C402_ConfigurationInitialization = 8594u,
			/// <summary>
			/// Zero is the value of the dashed-line item 0x04, the one entry without a second text.
			/// </summary>
			DeviceOK = 0u,
			F201_ElectronicErrorRJ = 16585u,
			F531_FactoryCalibration = 16915u,
			/// <summary>
			/// Pairs with item 0x07, labelled "F410-Data transfer failed".
			/// </summary>
			F410_LastParaDownloadNotSuccessful = 16794u,
			F435_LinearizationRJSensor = 16819u,
			S844_ProcessLimit = 4940u,
			/// <summary>
			/// Pairs with item 0x0A, whose resource key names this same member.
			/// </summary>
			F41_Sensor1BrokenTemperature = 16425u,
			/// <summary>
			/// Pairs with item 0x0B; at 4143 it is the smallest non-zero value in the list.
			/// </summary>
			S47_SensorLimitHighRJSensor = 4143u,
			F43_ShortCircuit = 16427u,
			/// <summary>
			/// Pairs with item 0x0D and shares its help text with C485 below.
			/// </summary>
			C491_SimulationCurrentOutput = 8683u,
			C485_SimulationValueCSensor1 = 8677u,
			S801_SupplyVoltage = 4897u,
			/// <summary>
			/// Pairs with the last item, 0x10.
			/// </summary>
			C411_UpDownloadC = 8603u
		}

		#endregion Sub-Types
	};
}
