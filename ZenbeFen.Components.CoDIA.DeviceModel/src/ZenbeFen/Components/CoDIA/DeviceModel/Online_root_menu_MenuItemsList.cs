/*
 * Lists the five submenus of the online root menu. The first entry, "Online_RootPageHMI20", has
 * the name whose contents the class Online_RootPageHMI20_MenuItemsList supplies.
 */
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
	class Online_root_menu_MenuItemsList : IEDDMenuItemsListProvider
	{
		public MenuListItem[] GetList()
		{
			// Each entry is referenced only by string name, so the compiler does not catch a
			// renamed or misspelled target.
			return new MenuListItem[]
			{
				new MenuMenuListItem("Online_RootPageHMI20"),
				new MenuMenuListItem("Online_Guidance20"),
				new MenuMenuListItem("Online_Diagnostics20"),
				new MenuMenuListItem("Online_Application20"),
				new MenuMenuListItem("Online_System20"),
			};
		}
	}
}
