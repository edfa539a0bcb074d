/*
 * Turns housing and terminal variants into an enumeration list. Each GetList call creates new
 * items that pair a position with a HousingStyle_List code and a label from Localized, which reads
 * a key from DeviceModelResources with a fallback text.
 */
using CoDIA.Extension.EDDDataTypes.List;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Infrastructure.Localization;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
	public class HousingStyle_ENUM8 : IEDDEnumerationListProvider
	{
		/// <summary>
		/// Each spring-terminal code equals its screw-terminal counterpart plus 0x64, so
		/// HeadWithScrewTerminals 0x00 pairs with HeadWithSpringTerminals 0x64 and DINRail125 0x03
		/// with 0x67. The last two members, 0x68 and 0x69, fall outside that pairing.
		/// </summary>
		public enum HousingStyle_List : uint {
			HeadWithScrewTerminals = 0x00u,
			DINRail125WithSpringTerminals = 0x67u,
			DINRail175WithScrewTerminals = 0x01u,
			FieldHousingWithScrewTerminals = 0x02u,
			HeadWithSpringTerminals = 0x64u,
			DINRail125WithScrewTerminals = 0x03u,
			DINRail175WithSpringTerminals = 0x65u,
			FieldHousingWithSpringTerminals = 0x66u,
			W01FieldHousingSingleCompartmentAlu = 0x68u,
			W02FieldHousingSingleCompartment316L = 0x69u,
		}

		/// <summary>
		/// Passes the key and defaultText together with the fixed resource set name, two empty
		/// strings and no format arguments, and returns a new object on each call.
		/// </summary>
		private static LocalizedString Localized(string key, string defaultText)
		{
			return new LocalizedString("DeviceModelResources", key, "", defaultText, "", new object[0]);
		}

		public EnumItemsList GetList()
		{
			// Positions follow this order rather than code value, so position 1 holds 0x67 and
			// position 2 holds 0x01. Positions 8 and 9 both use key T_NO_TEXT_DEFINITION and so
			// show the same label.
			return new EnumItemsList(new IEnumListItem[] {
				new EnumListItem(0, (uint)HousingStyle_List.HeadWithScrewTerminals, Localized("T_Text_HeadMountedScrewTerminals", "Head mounted screw terminals")) ,
				new EnumListItem(1, (uint)HousingStyle_List.DINRail125WithSpringTerminals, Localized("T_Text_DINRail125SpringTerminals", "DIN rail 125mm spring terminals")) ,
				new EnumListItem(2, (uint)HousingStyle_List.DINRail175WithScrewTerminals, Localized("T_Text_DINRail175ScrewTerminals", "DIN rail 175mm screw terminals")) ,
				new EnumListItem(3, (uint)HousingStyle_List.FieldHousingWithScrewTerminals, Localized("T_Text_FieldHousingScrewTerminals", "Field housing screw terminals")) ,
				new EnumListItem(4, (uint)HousingStyle_List.HeadWithSpringTerminals, Localized("T_Text_HeadMountedSpringTerminals", "Head mounted spring terminals")) ,
				new EnumListItem(5, (uint)HousingStyle_List.DINRail125WithScrewTerminals, Localized("T_Text_DINRail125ScrewTerminals", "DIN rail 125mm screw terminals")) ,
				new EnumListItem(6, (uint)HousingStyle_List.DINRail175WithSpringTerminals, Localized("T_Text_DINRail175SpringTerminals", "DIN rail 175mm spring terminals")) ,
				new EnumListItem(7, (uint)HousingStyle_List.FieldHousingWithSpringTerminals, Localized("T_Text_FieldHousingSpringTerminals", "Field housing spring terminals ")) ,
				new EnumListItem(8, (uint)HousingStyle_List.W01FieldHousingSingleCompartmentAlu, Localized("T_NO_TEXT_DEFINITION", "NO_TEXT_DEFINITION")) ,
				new EnumListItem(9, (uint)HousingStyle_List.W02FieldHousingSingleCompartment316L, Localized("T_NO_TEXT_DEFINITION", "NO_TEXT_DEFINITION")) ,
			});
		}
	}
}
