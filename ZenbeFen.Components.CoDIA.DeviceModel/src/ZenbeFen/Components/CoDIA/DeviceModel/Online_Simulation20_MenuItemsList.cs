//auto-generated File, please don't edit by hand!!
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
	/// <summary>
	/// Lists the simulation page: the mode and value parameters for the current output, followed by
	/// the link to its help area.
	/// </summary>
	internal class Online_Simulation20_MenuItemsList : IEDDMenuItemsListProvider
	{
	    public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
	    {
	        // The two parameter names match, without the "Parameters." prefix, the names tied to
	        // the texts in Online_Simulation20_HelpArea_MenuItemsList.
	        global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuItems = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[]{
	             new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_SimulationMode_1")
	,new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_SimulationValue_1")
	,new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_Simulation20_HelpArea")
		};
	
	        return menuItems;
	    }
	}
}
