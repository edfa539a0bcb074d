//auto-generated File, please don't edit by hand!!
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
	/// <summary>
	/// Supplies the help pane for the simulation page, which is reached through the
	/// "Online_Simulation20_HelpArea" entry of Online_Simulation20_MenuItemsList.
	/// </summary>
	internal class Online_Simulation20_HelpArea_MenuItemsList : IEDDMenuItemsListProvider
	{
	    /// <summary>
	    /// Builds a fresh array per call.
	    /// </summary>
	    public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
	    {
	        // A label and help text for CO_SimulationMode_1, then the same pair for
	        // CO_SimulationValue_1, matching the parameter order of the simulation page. The
	        // trailing array ties each text to its parameter with the "Parameters." prefix. The
	        // English help text for the mode contains escaped double quotes around function check.
	        // That escaping must stay if the text is edited, or the string literal ends early.
	        global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuItems = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[]{
	             new global::CoDIA.Extension.EDDDataTypes.ListItem.StringMenuListItem(0,new global::CoDIA.Infrastructure.Localization.LocalizedString("DeviceModelResources","CO_SimulationMode_1_Label","a8ae90b2-b5ce-d7d1-cd74-696f6e4d6f64","Current output simulation","Wizard help text"),new global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font(true,false,true,100,System.Drawing.Color.Black,System.Drawing.Color.Empty),true,new string[]{"Parameters.CO_SimulationMode_1"})
	,new global::CoDIA.Extension.EDDDataTypes.ListItem.StringMenuListItem(0,new global::CoDIA.Infrastructure.Localization.LocalizedString("DeviceModelResources","CO_SimulationMode_1_OH","a8ae90b2-b8b5-756c-6174-696f6e4d6f64","Use this function to switch simulation of the current output on and off. While simulation is in progress the display a diagnostics message of the \"function check\" category (C).","Wizard help text"),new global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font(true,false,true,100,System.Drawing.Color.Black,System.Drawing.Color.Empty),true,new string[]{"Parameters.CO_SimulationMode_1"})
	,new global::CoDIA.Extension.EDDDataTypes.ListItem.StringMenuListItem(0,new global::CoDIA.Infrastructure.Localization.LocalizedString("DeviceModelResources","CO_SimulationValue_1_Label","b8b4be84-c8b9-d6ce-c6e0-696f6e56616c","Current output value","Wizard help text"),new global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font(true,false,true,100,System.Drawing.Color.Black,System.Drawing.Color.Empty),true,new string[]{"Parameters.CO_SimulationValue_1"})
	,new global::CoDIA.Extension.EDDDataTypes.ListItem.StringMenuListItem(0,new global::CoDIA.Infrastructure.Localization.LocalizedString("DeviceModelResources","CO_SimulationValue_1_OH","b8b4be84-c8bc-bd6c-6174-696f6e56616c","Use this function to set a current value for the simulation. In this way, users can verify the correct adjustment of the current output and the correct function of downstream switching units.","Wizard help text"),new global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font(true,false,true,100,System.Drawing.Color.Black,System.Drawing.Color.Empty),true,new string[]{"Parameters.CO_SimulationValue_1"})
		};
	
	        return menuItems;
	    }
	}
}
