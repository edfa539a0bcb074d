//auto-generated File, please don't edit by hand!!
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
	/// <summary>
	/// Builds the Guidance menu: three method entries followed by the commissioning page.
	/// </summary>
	internal class Online_Guidance20_MenuItemsList : IEDDMenuItemsListProvider
	{
	    public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
	    {
	        // Each method entry takes a "Parameters."-prefixed name plus the integers 150 and 20,
	        // which are the same for all three. The commissioning link uses the bare menu name
	        // Online_Commissioning20_Menu, without that prefix.
	        global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuItems = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[]{
	             new global::CoDIA.Extension.EDDDataTypes.ListItem.MethodMenuListItem("Parameters.Local_BackupToHDD_1",150,20)
	,new global::CoDIA.Extension.EDDDataTypes.ListItem.MethodMenuListItem("Parameters.Local_SaveRestoreOnline",150,20)
	,new global::CoDIA.Extension.EDDDataTypes.ListItem.MethodMenuListItem("Parameters.Local_Compare_1",150,20)
	,new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_Commissioning20_Menu")
		};
	
	        return menuItems;
	    }
	}
}
