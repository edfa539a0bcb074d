/*
 * Provides the sensor type selection list. GetList creates 33 items at positions 0 to 32, each
 * pairing a TemperatureSensorType_List code with a label that Localized looks up in
 * DeviceModelResources with a fallback text. Sixteen items use the overload with an extra false
 * argument and seventeen use the three-argument one. Positions follow the order of the literal,
 * not the code values, which are scattered between 0x01 and 0xF9.
 */
using CoDIA.Extension.EDDDataTypes.List;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Infrastructure.Localization;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
	public class TemperatureSensorType_ENUM8 : IEDDEnumerationListProvider
	{
		/// <summary>
		/// The codes are unique but unordered and do not follow from the ID suffix in member names:
		/// TcA_ID30 is 0xF6 while TcB_ID31 is 0x83. Any mapping from a code to an item has to go
		/// through this table.
		/// </summary>
		public enum TemperatureSensorType_List : uint {
			Pt100_IEC751_ID01 = 0x0Cu,
			Pt200_IEC751_ID02 = 0x0Du,
			Pt500_IEC751_ID03 = 0x0Eu,
			Pt1000_IEC751_ID04 = 0x0Fu,
			Pt100_JIS_ID05 = 0x16u,
			Ni100_DIN_ID06 = 0x48u,
			Ni120_DIN_ID07 = 0x49u,
			Ni100_OIML_GOST_ID12 = 0xF8u,
			Ni120_OIML_GOST_ID13 = 0xF9u,
			TcA_ID30 = 0xF6u,
			TcB_ID31 = 0x83u,
			TcC_ID32 = 0x84u,
			TcD_ID33 = 0x85u,
			TcE_ID34 = 0x86u,
			TcJ_ID35 = 0x88u,
			TcK_ID36 = 0x89u,
			TcN_ID37 = 0x8Au,
			TcR_ID38 = 0x8Bu,
			TcS_ID39 = 0x8Cu,
			TcT_ID40 = 0x8Du,
			TcL_ID41 = 0x8Eu,
			/// <summary>
			/// This member is declared before TcU_ID42 although its suffix is higher, and GetList
			/// keeps that order, so 0x94 lands at position 21 and 0x8F at position 22.
			/// </summary>
			TcL_GOST_ID43 = 0x94u,
			TcU_ID42 = 0x8Fu,
			Pt50_GOST_ID08 = 0xF1u,
			Pt100_GOST_ID09 = 0xF2u,
			Cu50_GOST_ID10 = 0xF3u,
			Cu100_GOST_ID11 = 0x69u,
			/// <summary>
			/// It shares the suffix ID10 with Cu50_GOST_ID10 but has its own code, 0xF4 against
			/// 0xF3, so the two remain separate list entries.
			/// </summary>
			Cu50_OIML_ID10 = 0xF4u,
			Cu50_OIML_GOST_ID14 = 0xF5u,
			CallendarVanDusen= 0x03u,
			/// <summary>
			/// The three range members use codes 0x01, 0x02 and 0x81 and take the last list
			/// positions, 30 to 32, each built with the false argument.
			/// </summary>
			x400_OhmRange = 0x01u,
			x2000_OhmRange = 0x02u,
			x100mV_Range = 0x81u,
		}

		/// <summary>
		/// Each call returns a new LocalizedString that passes the key and defaultText together
		/// with the fixed resource set name, two empty strings and no format arguments.
		/// </summary>
		private static LocalizedString Localized(string key, string defaultText)
		{
			return new LocalizedString("DeviceModelResources", key, "", defaultText, "", new object[0]);
		}

		/// <summary>
		/// Each call builds a new list and new label objects. The trailing number in each fallback
		/// text matches its member's ID suffix, as with TcK_ID36 and "(36)". The three range
		/// entries and the Callendar/van Dusen entry carry no number.
		/// </summary>
		public EnumItemsList GetList()
		{
			// For example, code 0x8F resolves to TcU_ID42 at position 22, with fallback text "Type
			// U (Cu-CuNi) DIN43710 (42)", and is built with the false argument. Pt100_GOST_ID09 at
			// position 24 (0xF2) is the only GOST-named entry built without it.
			return new EnumItemsList(new IEnumListItem[] {
				new EnumListItem(0, (uint)TemperatureSensorType_List.Pt100_IEC751_ID01, Localized("T_Text_Pt100_IEC60751", "Pt100 IEC60751, a=0.00385 (1)")) ,
				new EnumListItem(1, false, (uint)TemperatureSensorType_List.Pt200_IEC751_ID02, Localized("T_Text_Pt200_IEC60751", "Pt200 IEC60751, a=0.00385 (2)")) ,
				new EnumListItem(2, false, (uint)TemperatureSensorType_List.Pt500_IEC751_ID03, Localized("T_Text_Pt500_IEC60751", "Pt500 IEC60751, a=0.00385 (3)")) ,
				new EnumListItem(3, (uint)TemperatureSensorType_List.Pt1000_IEC751_ID04, Localized("T_Text_Pt1000_IEC60751", "Pt1000 IEC60751, a=0.00385 (4)")) ,
				new EnumListItem(4, (uint)TemperatureSensorType_List.Pt100_JIS_ID05, Localized("T_Text_Pt100_JISC1604_81", "Pt100 JIS C1604, a=0.003916 (5)")) ,
				new EnumListItem(5, false, (uint)TemperatureSensorType_List.Ni100_DIN_ID06, Localized("T_Text_Ni100_DIN43760", "Ni100 DIN 43760, a=0.00618 (6)")) ,
				new EnumListItem(6, false, (uint)TemperatureSensorType_List.Ni120_DIN_ID07, Localized("T_Text_Ni120_DIN43760", "Ni120 DIN 43760, a=0.00618 (7)")) ,
				new EnumListItem(7, false, (uint)TemperatureSensorType_List.Ni100_OIML_GOST_ID12, Localized("T_Text_Ni100_OIML_GOST", "Ni100 OIML/GOST 6651-09, a=0.00617 (12)")) ,
				new EnumListItem(8, false, (uint)TemperatureSensorType_List.Ni120_OIML_GOST_ID13, Localized("T_Text_Ni120_OIML_GOST", "Ni120 OIML/GOST 6651-09, a=0.00617 (13)")) ,
				new EnumListItem(9, (uint)TemperatureSensorType_List.TcA_ID30, Localized("T_Text_TC_TypeA_IEC60584_2013_30", "Type A (W5Re-W20Re) IEC60584 (30)")) ,
				new EnumListItem(10, (uint)TemperatureSensorType_List.TcB_ID31, Localized("T_Text_TC_TypeB_IEC60584_31", "Type B (PtRh30-PtRh6) IEC60584 (31)")) ,
				new EnumListItem(11, (uint)TemperatureSensorType_List.TcC_ID32, Localized("T_Text_TC_TypeC_IEC60584_32", "Type C (W5Re-W26Re) IEC60584 (32)")) ,
				new EnumListItem(12, (uint)TemperatureSensorType_List.TcD_ID33, Localized("T_Text_TC_TypeD_ASTM_E988_96_33", "Type D (W3Re-W25Re) ASTM E988-96 (33)")) ,
				new EnumListItem(13, (uint)TemperatureSensorType_List.TcE_ID34, Localized("T_Text_TC_TypeE_IEC60584_34", "Type E (NiCr-CuNi) IEC60584 (34)")) ,
				new EnumListItem(14, (uint)TemperatureSensorType_List.TcJ_ID35, Localized("T_Text_TC_TypeJ_IEC60584_35", "Type J (Fe-CuNi) IEC60584 (35)")) ,
				new EnumListItem(15, (uint)TemperatureSensorType_List.TcK_ID36, Localized("T_Text_TC_TypeK_IEC60584_36", "Type K (NiCr-Ni) IEC60584 (36)")) ,
				new EnumListItem(16, (uint)TemperatureSensorType_List.TcN_ID37, Localized("T_Text_TC_TypeN_IEC60584_37", "Type N (NiCrSi-NiSi) IEC60584 (37)")) ,
				new EnumListItem(17, (uint)TemperatureSensorType_List.TcR_ID38, Localized("T_Text_TC_TypeR_IEC60584_38", "Type R (PtRh13-Pt) IEC60584 (38)")) ,
				new EnumListItem(18, (uint)TemperatureSensorType_List.TcS_ID39, Localized("T_Text_TC_TypeS_IEC60584_39", "Type S (PtRh10-Pt) IEC60584 (39)")) ,
				new EnumListItem(19, (uint)TemperatureSensorType_List.TcT_ID40, Localized("T_Text_TC_TypeT_IEC60584_40", "Type T (Cu-CuNi) IEC60584 (40)")) ,
				new EnumListItem(20, (uint)TemperatureSensorType_List.TcL_ID41, Localized("T_Text_TC_TypeL_DIN43710_41", "Type L (Fe-CuNi) DIN43710 (41)")) ,
				new EnumListItem(21, false, (uint)TemperatureSensorType_List.TcL_GOST_ID43, Localized("T_Text_TC_TypeL_GOST_R8_8585_01_43", "Type L (NiCr-CuNi) GOST R8.585-01 (43)")) ,
				new EnumListItem(22, false, (uint)TemperatureSensorType_List.TcU_ID42, Localized("T_Text_TC_TypeU_DIN43710_42", "Type U (Cu-CuNi) DIN43710 (42)")) ,
				new EnumListItem(23, false, (uint)TemperatureSensorType_List.Pt50_GOST_ID08, Localized("T_Text_Pt50_GOST_6651_94", "Pt50 GOST 6651-94, a=0.00391 (8)")) ,
				new EnumListItem(24, (uint)TemperatureSensorType_List.Pt100_GOST_ID09, Localized("T_Text_Pt100_GOST_6651_94", "Pt100 GOST 6651-94, a=0.00391 (9)")) ,
				new EnumListItem(25, false, (uint)TemperatureSensorType_List.Cu50_GOST_ID10, Localized("T_Text_Cu50_GOST_6651_09", "Cu50 GOST 6651-09, a=0.00428 (10)")) ,
				new EnumListItem(26, false, (uint)TemperatureSensorType_List.Cu100_GOST_ID11, Localized("T_Text_Cu100_GOST_6651_09", "Cu100 OIML/GOST 6651-09, a=0.00428 (11)")) ,
				new EnumListItem(27, false, (uint)TemperatureSensorType_List.Cu50_OIML_ID10, Localized("T_Text_Cu50_OIML_R84_2003", "Cu50 OIML R84:2003, a=0.00428 (10)")) ,
				new EnumListItem(28, false, (uint)TemperatureSensorType_List.Cu50_OIML_GOST_ID14, Localized("T_Text_Cu50_OIML_GOST_6651_94", "Cu50 OIML/GOST 6651-94, a=0,00426 (14)")) ,
				new EnumListItem(29, (uint)TemperatureSensorType_List.CallendarVanDusen, Localized("T_Text_RTD_PlatinCVD", "RTD Platinum (Callendar/van Dusen)")) ,
				new EnumListItem(30, false, (uint)TemperatureSensorType_List.x400_OhmRange, Localized("T_Text_TenTo400Ohm", "10...400 Ohm")) ,
				new EnumListItem(31, false, (uint)TemperatureSensorType_List.x2000_OhmRange, Localized("T_Text_TenTo2000Ohm", "10...2000 Ohm")) ,
				new EnumListItem(32, false, (uint)TemperatureSensorType_List.x100mV_Range, Localized("T_Text_Minus20To100mV", "-20...100 mV")) ,
			});
		}
	}
}
