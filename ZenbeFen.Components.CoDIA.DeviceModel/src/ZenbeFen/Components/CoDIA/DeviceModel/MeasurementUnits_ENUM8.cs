/*
 * Lists the selectable units as an enumeration. GetList pairs positions 0 to 4 with
 * MeasurementUnits_List codes and labels localized through DeviceModelResources.
 */
using CoDIA.Extension.EDDDataTypes.List;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Infrastructure.Localization;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
	public class MeasurementUnits_ENUM8 : IEDDEnumerationListProvider
	{
		/// <summary>
		/// No member has value 0, so a default-initialized MeasurementUnits_List matches no listed
		/// item.
		/// </summary>
		public enum MeasurementUnits_List : uint {
			Celsius = 0x20u,
			Fahrenheit = 0x21u,
			Kelvin = 0x23u,
			Ohm = 0x25u,
			milliVolt = 0x24u,
		}

		private static LocalizedString Localized(string key, string defaultText)
		{
			return new LocalizedString("DeviceModelResources", key, "", defaultText, "", new object[0]);
		}

		public EnumItemsList GetList()
		{
			// The first three entries reuse the codes and keys of TemperatureUnits_ENUM8. Ohm and
			// mV pass false, and mV at position 4 has code 0x24, which is lower than Ohm's 0x25.
			return new EnumItemsList(new IEnumListItem[] {
				new EnumListItem(0, (uint)MeasurementUnits_List.Celsius, Localized("T_Unit_degCelsius_unit", "°C")) ,
				new EnumListItem(1, (uint)MeasurementUnits_List.Fahrenheit, Localized("T_Unit_degFahrenheit_unit", "°F")) ,
				new EnumListItem(2, (uint)MeasurementUnits_List.Kelvin, Localized("T_Unit_Kelvin_unit", "K")) ,
				new EnumListItem(3, false, (uint)MeasurementUnits_List.Ohm, Localized("T_Unit_Ohm_unit", "Ohm")) ,
				new EnumListItem(4, false, (uint)MeasurementUnits_List.milliVolt, Localized("T_Unit_milliVolt_unit", "mV")) ,
			});
		}
	}
}
