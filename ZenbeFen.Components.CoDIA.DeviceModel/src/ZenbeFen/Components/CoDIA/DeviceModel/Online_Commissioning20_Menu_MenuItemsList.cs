//auto-generated File, please don't edit by hand!!
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
	/// <summary>
	/// Lists the commissioning page: nine device parameters and a final link to
	/// "Online_Commissioning20_Menu_HelpArea". The Guidance menu reaches this page through its
	/// "Online_Commissioning20_Menu" entry.
	/// </summary>
	internal class Online_Commissioning20_Menu_MenuItemsList : IEDDMenuItemsListProvider
	{
	    public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
	    {
	        // Order runs MS_Unit_1, then the ST1_ sensor settings (SensorType, RjType,
	        // FixedRjValue, SensorConnection, WireCompensation), then the CO_ current output
	        // settings (Input04mA, Input20mA, FailureMode). The help-area link stays last, as on
	        // the other pages here.
	        global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuItems = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[]{
	             new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("MS_Unit_1")
	,new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_SensorType_1")
	,new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_RjType_1")
	,new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_FixedRjValue_1")
	,new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_SensorConnection_1")
	,new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_WireCompensation_1")
	,new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_Input04mA_1")
	,new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_Input20mA_1")
	,new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_FailureMode_1")
	,new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Online_Commissioning20_Menu_HelpArea")
		};
	
	        return menuItems;
	    }
	}
}
