//auto-generated File, please don't edit by hand!!
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
	/// <summary>
	/// Builds the diagnostics menu from two submenus: actual diagnostics and simulation.
	/// </summary>
	internal class Online_Diagnostics20_MenuItemsList : IEDDMenuItemsListProvider
	{
	    public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
	    {
	        // These names match the class-name prefixes Online_ActualDiagnostic20 and
	        // Online_Simulation20 of the providers for those two pages.
	        global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuItems = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[]{
	             new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_ActualDiagnostic20")
	,new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_Simulation20")
		};
	
	        return menuItems;
	    }
	}
}
