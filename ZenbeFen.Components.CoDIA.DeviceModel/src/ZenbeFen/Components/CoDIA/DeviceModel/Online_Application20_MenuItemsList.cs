//auto-generated File, please don't edit by hand!!
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
	/// <summary>
	/// Groups three submenus under the application menu by name: measured values, sensor and
	/// current output.
	/// </summary>
	internal class Online_Application20_MenuItemsList : IEDDMenuItemsListProvider
	{
	    public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
	    {
	        // Each MenuMenuListItem holds only a menu name and no text or parameters of its own,
	        // so adding a submenu means adding its name string here.
	        global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuItems = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[]{
	             new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_MeasuredValues20")
	,new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_Sensor20")
	,new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_CurrentOutput20")
		};
	
	        return menuItems;
	    }
	}
}
