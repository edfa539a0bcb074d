/*
 * Maps status category codes to localized labels for an enumeration list. GetList builds each item
 * from a position, an EventCategory_List code and a text from Localized, which looks up a key in
 * DeviceModelResources with a fallback text.
 */
using CoDIA.Extension.EDDDataTypes.List;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Infrastructure.Localization;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
	public class EventCategory_ENUM8 : IEDDEnumerationListProvider
	{
		/// <summary>
		/// The codes are not in ascending order and 0x02 has no member, so a code can never serve
		/// as a list position.
		/// </summary>
		public enum EventCategory_List : uint {
			EventNone = 0x00u,
			EventFailure = 0x03u,
			EventCheck = 0x05u,
			EventOutOfSpecification = 0x04u,
			EventMaintenance = 0x01u,
			EventOffline = 0x10u,
		}

		private static LocalizedString Localized(string key, string defaultText)
		{
			return new LocalizedString("DeviceModelResources", key, "", defaultText, "", new object[0]);
		}

		public EnumItemsList GetList()
		{
			// Positions follow this literal order, not code value: code 0x04 sits at position 3
			// with "Out of specification (S)", while 0x01 sits at position 4.
			return new EnumItemsList(new IEnumListItem[] {
				new EnumListItem(0, (uint)EventCategory_List.EventNone, Localized("T_Text_OK_UpperCase", "OK")) ,
				new EnumListItem(1, (uint)EventCategory_List.EventFailure, Localized("T_Text_Failure", "Failure (F)")) ,
				new EnumListItem(2, (uint)EventCategory_List.EventCheck, Localized("T_Text_FunctionCheck", "Function check (C)")) ,
				new EnumListItem(3, (uint)EventCategory_List.EventOutOfSpecification, Localized("T_Text_EventOutOfSpecification", "Out of specification (S)")) ,
				new EnumListItem(4, (uint)EventCategory_List.EventMaintenance, Localized("T_Text_MaintenanceRequired", "Maintenance required (M)")) ,
				new EnumListItem(5, (uint)EventCategory_List.EventOffline, Localized("T_Text_DashedLine3", "---")) ,
			});
		}
	}
}
