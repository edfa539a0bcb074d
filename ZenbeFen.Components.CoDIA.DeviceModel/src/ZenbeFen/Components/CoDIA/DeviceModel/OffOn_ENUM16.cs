/*
 * Supplies the OffOn enumeration: Off at position 0 and On at position 1, with the values 33004
 * and 33006. The nested enum names those values so callers compare against them rather than
 * against 0 and 1.
 */
using CoDIA.Extension.EDDDataTypes.List;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Infrastructure.Localization;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
	/// <summary>
	/// EDD ENUM for OffOn
	/// </summary>
	public class OffOn_ENUM16 : IEDDEnumerationListProvider
	{
		public EnumItemsList GetList()
		{
			// The stored values are 33004 and 33006, not the positions 0 and 1, so a raw 0 or 1
			// matches neither entry.
			return new EnumItemsList(new[]
			{
				new EnumListItem(0x00000000, 33004, new LocalizedString("DeviceModelResources",@"OffOn_Off_Enum", @"4f66664f-6e5f-4f66-665f-456e756d0000", @"Off", @"no description available")),
				new EnumListItem(0x00000001, 33006, new LocalizedString("DeviceModelResources",@"OffOn_On_Enum", @"4f66664f-6e5f-4f6e-5f45-6e756d000000", @"On", @"no description available")),
			});
		}

		#region Sub-Types

		/// <summary>
		/// The two values are two apart; 33005 lies between them and has no member.
		/// </summary>
		public enum OffOn_List : uint
		{
			Off = 33004u,
			On = 33006u
		}

		#endregion Sub-Types
	};
}
