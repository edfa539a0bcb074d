/*
 * Supplies the ModuleIDsTMT31 enumeration: three items with the values 270, 175 and 176, and a
 * nested enum that names the same three values.
 */
using CoDIA.Extension.EDDDataTypes.List;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Infrastructure.Localization;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
	/// <summary>
	/// EDD ENUM for ModuleIDsTMT31
	/// </summary>
	public class ModuleIDsTMT31_ENUM16 : IEDDEnumerationListProvider
	{
		public EnumItemsList GetList()
		{
			// Here each resource key is identical to its English text, spaces included. The value
			// 270 comes first at position 0 even though it is the largest value.
			return new EnumItemsList(new[]
			{
				new EnumListItem(0x00000000, 270, new LocalizedString( "DeviceModelResources",@"Not initialized",@"",@"Not initialized",@"")),
				new EnumListItem(0x00000001, 175, new LocalizedString( "DeviceModelResources",@"TMT31 RTD",@"",@"TMT31 RTD",@"")),
				new EnumListItem(0x00000002, 176, new LocalizedString( "DeviceModelResources",@"TMT31 TC",@"",@"TMT31 TC",@"")),
			});
		}
		#region Sub-Types

		/// <summary>
		/// The member name unitialized pairs with the "Not initialized" item; the other two names
		/// drop the space from their labels.
		/// </summary>
		public enum ModuleIDsTMT31_List : uint
		{
			unitialized = 270u,
			TMT31RTD = 175u,
			TMT31TC = 176u
		}

		#endregion Sub-Types
	};
}
