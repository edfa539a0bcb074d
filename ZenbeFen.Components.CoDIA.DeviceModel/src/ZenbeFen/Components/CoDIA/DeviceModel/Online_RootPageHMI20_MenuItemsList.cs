/*
 * Lists the contents of the Online_RootPageHMI20 menu: an image item, then a submenu for the help
 * area.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
	class Online_RootPageHMI20_MenuItemsList : IEDDMenuItemsListProvider
	{
		public MenuListItem[] GetList()
		{
			// Both entries are referenced by string name, so a misspelled name is not caught at
			// compile time.
			return new MenuListItem[]
			{
				new ImageMenuListItem("Image_DeviceImage_Online"),
				new MenuMenuListItem("Online_RootPageHMI20_HelpArea")
			};
		}
	}
}
