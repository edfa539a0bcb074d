/*
 * Provides the sensor wiring choices as an enumeration list in which each code equals the wire
 * count and sits at position code minus two.
 */
using CoDIA.Extension.EDDDataTypes.List;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Infrastructure.Localization;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
	public class SensorConnection_ENUM8 : IEDDEnumerationListProvider
	{
		/// <summary>
		/// No member has value 0, so a default-initialized field of this type matches none of the
		/// three items.
		/// </summary>
		public enum SensorConnection_List : uint {
			TwoWire = 0x02u,
			ThreeWire = 0x03u,
			FourWire = 0x04u,
		}

		private static LocalizedString Localized(string key, string defaultText)
		{
			return new LocalizedString("DeviceModelResources", key, "", defaultText, "", new object[0]);
		}

		public EnumItemsList GetList()
		{
			// For example, FourWire (code 0x04) is item 2, with fallback text "4- wire".
			return new EnumItemsList(new IEnumListItem[] {
				new EnumListItem(0, (uint)SensorConnection_List.TwoWire, Localized("T_Text_TwoWire", "2- wire")) ,
				new EnumListItem(1, (uint)SensorConnection_List.ThreeWire, Localized("T_Text_ThreeWire", "3- wire")) ,
				new EnumListItem(2, (uint)SensorConnection_List.FourWire, Localized("T_Text_FourWire", "4- wire")) ,
			});
		}
	}
}
