//auto-generated File, please don't edit by hand!!
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
	/// <summary>
	/// Builds the System menu from three submenus named by string: device management, user
	/// management and information.
	/// </summary>
	internal class Online_System20_MenuItemsList : IEDDMenuItemsListProvider
	{
	    public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
	    {
	        // Only names are stored here. The root help pane's System20_Menu_OH text describes
	        // this menu, so changing its content may call for updating that text too.
	        global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuItems = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[]{
	             new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_DeviceManagement20")
	,new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_UserManagement20")
	,new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_Information20")
		};
	
	        return menuItems;
	    }
	}
}
