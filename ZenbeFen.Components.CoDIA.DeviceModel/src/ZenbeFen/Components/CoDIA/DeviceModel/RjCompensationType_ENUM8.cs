/*
 * Provides the compensation type choices as an enumeration list: positions 0 to 2 carry codes
 * 0x01, 0x03 and 0x05, with labels from DeviceModelResources.
 */
using CoDIA.Extension.EDDDataTypes.List;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Infrastructure.Localization;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
	public class RjCompensationType_ENUM8 : IEDDEnumerationListProvider
	{
		/// <summary>
		/// Every code is odd and none is 0, so a default-initialized value of this enum matches no
		/// list entry.
		/// </summary>
		public enum RjCompensationType_List : uint {
			InternalMeasurement = 0x01u,
			RJFixedValue = 0x03u,
			RJExtMeasurement = 0x05u,
		}

		private static LocalizedString Localized(string key, string defaultText)
		{
			return new LocalizedString("DeviceModelResources", key, "", defaultText, "", new object[0]);
		}

		public EnumItemsList GetList()
		{
			// Positions are not codes: code 0x05 sits at position 2.
			return new EnumItemsList(new IEnumListItem[] {
				new EnumListItem(0, (uint)RjCompensationType_List.InternalMeasurement, Localized("T_Text_InternalMeasurement", "Internal measurement")) ,
				new EnumListItem(1, (uint)RjCompensationType_List.RJFixedValue, Localized("T_Text_FixedValue", "Fixed Value")) ,
				new EnumListItem(2, (uint)RjCompensationType_List.RJExtMeasurement, Localized("T_Text_MeasuredValueExtSensor", "Measured value ext. sensor")) ,
			});
		}
	}
}
