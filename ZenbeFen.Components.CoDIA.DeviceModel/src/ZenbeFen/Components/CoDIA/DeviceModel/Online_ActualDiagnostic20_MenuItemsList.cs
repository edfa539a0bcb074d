//auto-generated File, please don't edit by hand!!
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
	/// <summary>
	/// Lists the actual-diagnostics page: the two diagnostic parameters, then a link to its help
	/// area, whose entries come from Online_ActualDiagnostic20_HelpArea_MenuItemsList.
	/// </summary>
	internal class Online_ActualDiagnostic20_MenuItemsList : IEDDMenuItemsListProvider
	{
	    public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
	    {
	        // Parameters are named here without the "Parameters." prefix that the help-area texts
	        // use for the same names.
	        global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuItems = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[]{
	             new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DS_ActualDiagnostics1_1")
	,new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DS_LastDiagnostics1_1")
	,new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_ActualDiagnostic20_HelpArea")
		};
	
	        return menuItems;
	    }
	}
}
