/*
 * Exposes six command codes as an enumeration list, each paired with its list position and the
 * same placeholder label, so the entries differ only in their code.
 */
using CoDIA.Extension.EDDDataTypes.List;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Infrastructure.Localization;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
	public class CalMacro_ENUM8 : IEDDEnumerationListProvider
	{
		public enum CalMacro_List : uint {
			unitialized = 0x00u,
			DeleteEEPROM = 0xFDu,
			ResetToFactorySettings = 0xF3u,
			StartBootloader = 0xC9u,
			EnableCalibrationMissingDiagnosticEvents = 0xF4u,
			DisableCalibrationMissingDiagnosticEvents = 0xF5u,
		}

		/// <summary>
		/// Builds a new LocalizedString for key T_NO_TEXT_DEFINITION in DeviceModelResources on
		/// every call, so no two items share one label object.
		/// </summary>
		private static LocalizedString NoTextDefinition()
		{
			return new LocalizedString("DeviceModelResources", "T_NO_TEXT_DEFINITION", "", "NO_TEXT_DEFINITION", "", new object[0]);
		}

		public EnumItemsList GetList()
		{
			// Positions and codes differ, so position 1 carries 0xFD. Every entry passes false and
			// uses the four-argument EnumListItem overload.
			return new EnumItemsList(new IEnumListItem[] {
				new EnumListItem(0, false, (uint)CalMacro_List.unitialized, NoTextDefinition()) ,
				new EnumListItem(1, false, (uint)CalMacro_List.DeleteEEPROM, NoTextDefinition()) ,
				new EnumListItem(2, false, (uint)CalMacro_List.ResetToFactorySettings, NoTextDefinition()) ,
				new EnumListItem(3, false, (uint)CalMacro_List.StartBootloader, NoTextDefinition()) ,
				new EnumListItem(4, false, (uint)CalMacro_List.EnableCalibrationMissingDiagnosticEvents, NoTextDefinition()) ,
				new EnumListItem(5, false, (uint)CalMacro_List.DisableCalibrationMissingDiagnosticEvents, NoTextDefinition()) ,
			});
		}
	}
}
