/*
 * Offers a two-item Off/On enumeration list whose codes equal their positions, 0 for Off and 1 for
 * On, each labeled through DeviceModelResources.
 */
using CoDIA.Extension.EDDDataTypes.List;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Infrastructure.Localization;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
	public class OffOn_ENUM8 : IEDDEnumerationListProvider
	{
		public enum OffOn_List : uint {
			Off = 0x00u,
			On = 0x01u,
		}

		private static LocalizedString Localized(string key, string defaultText)
		{
			// Each call returns a new LocalizedString for the given key and fallback text.
			return new LocalizedString("DeviceModelResources", key, "", defaultText, "", new object[0]);
		}

		public EnumItemsList GetList()
		{
			return new EnumItemsList(new IEnumListItem[] {
				new EnumListItem(0, (uint)OffOn_List.Off, Localized("T_Text_Off", "Off")) ,
				new EnumListItem(1, (uint)OffOn_List.On, Localized("T_Text_On", "On")) ,
			});
		}
	}
}
