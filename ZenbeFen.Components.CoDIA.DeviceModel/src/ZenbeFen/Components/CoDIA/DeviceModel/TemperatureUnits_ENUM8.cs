/*
 * Provides the three temperature unit choices as an enumeration list, using the same codes and
 * resource keys as the first three entries of MeasurementUnits_ENUM8.
 */
using CoDIA.Extension.EDDDataTypes.List;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Infrastructure.Localization;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
	public class TemperatureUnits_ENUM8 : IEDDEnumerationListProvider
	{
		/// <summary>
		/// The codes are not contiguous: no member has 0x22, so Kelvin's 0x23 sits at position 2.
		/// No member is 0, so a default-initialized value matches nothing.
		/// </summary>
		public enum TemperatureUnits_List : uint {
			Celsius = 0x20u,
			Fahrenheit = 0x21u,
			Kelvin = 0x23u,
		}

		private static LocalizedString Localized(string key, string defaultText)
		{
			return new LocalizedString("DeviceModelResources", key, "", defaultText, "", new object[0]);
		}

		public EnumItemsList GetList()
		{
			return new EnumItemsList(new IEnumListItem[] {
				new EnumListItem(0, (uint)TemperatureUnits_List.Celsius, Localized("T_Unit_degCelsius_unit", "°C")) ,
				new EnumListItem(1, (uint)TemperatureUnits_List.Fahrenheit, Localized("T_Unit_degFahrenheit_unit", "°F")) ,
				new EnumListItem(2, (uint)TemperatureUnits_List.Kelvin, Localized("T_Unit_Kelvin_unit", "K")) ,
			});
		}
	}
}
