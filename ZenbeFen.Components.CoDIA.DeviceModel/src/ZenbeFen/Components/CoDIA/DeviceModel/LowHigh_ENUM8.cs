/*
 * Supplies a two-entry LowHigh enumeration. High comes first, at position 0 with value 2, and Low
 * comes second, at position 1 with value 0. The nested enum names those values so code can test
 * for them.
 */
using CoDIA.Extension.EDDDataTypes.List;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Infrastructure.Localization;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
	/// <summary>
	/// EDD ENUM for LowHigh
	/// </summary>
	public class LowHigh_ENUM8 : IEDDEnumerationListProvider
	{
		public EnumItemsList GetList()
		{
			// List order does not follow value order. Item 0 carries 2 ("Max.") and item 1 carries
			// 0 ("Min."), so the index and the value must not be used interchangeably.
			return new EnumItemsList(new[]
			{
				new EnumListItem(0x00000000, 2, new LocalizedString("DeviceModelResources",@"LowHigh_LHHigh_Enum", @"bae4e448-6967-685f-4c48-486967685f45", @"Max.", @"no description available")),
				new EnumListItem(0x00000001, 0, new LocalizedString("DeviceModelResources",@"LowHigh_LHLow_Enum", @"c1dc7748-6967-685f-4c48-4c6f775f456e", @"Min.", @"no description available")),
			});
		}

		#region Sub-Types

		/// <summary>
		/// The values 2 and 0 match the GetList items; a raw value of 1 has no named member.
		/// </summary>
		public enum LowHigh_List : uint
		{
			LHHigh = 2u,
			LHLow = 0u
		}

		#endregion Sub-Types
	};
}
