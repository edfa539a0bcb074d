//auto-generated File, please don't edit by hand!!
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
	/// <summary>
	/// Holds no state. Its only member builds the help-pane entries that go with
	/// Online_ActualDiagnostic20_MenuItemsList, whose last entry names
	/// "Online_ActualDiagnostic20_HelpArea", the prefix of this class name.
	/// </summary>
	internal class Online_ActualDiagnostic20_HelpArea_MenuItemsList : IEDDMenuItemsListProvider
	{
	    /// <summary>
	    /// Builds a new array on every call, so a caller can reorder or replace entries without
	    /// changing what the next call returns.
	    /// </summary>
	    public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
	    {
	        // Four text items in label-then-help pairs: current diagnostics first, then previous
	        // diagnostics. Each LocalizedString carries the resource set name, a key, an
	        // identifier string, the English text and the string "Wizard help text". The trailing
	        // string array names the parameter the text belongs to with a "Parameters." prefix.
	        // For example, "Parameters.DS_LastDiagnostics1_1" goes with the item listed as
	        // "DS_LastDiagnostics1_1" in the sibling menu, so renaming a parameter means changing
	        // both places. All four items pass identical Font arguments.
	        global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuItems = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[]{
	             new global::CoDIA.Extension.EDDDataTypes.ListItem.StringMenuListItem(0,new global::CoDIA.Infrastructure.Localization.LocalizedString("DeviceModelResources","DS_ActualDiagnostics1_1_Label","b8bcc2b4-94d3-a6c0-b8a5-cbc6d36e6f73","Actual diagnostics 1","Wizard help text"),new global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font(true,false,true,100,System.Drawing.Color.Black,System.Drawing.Color.Empty),true,new string[]{"Parameters.DS_ActualDiagnostics1_1"})
	,new global::CoDIA.Extension.EDDDataTypes.ListItem.StringMenuListItem(0,new global::CoDIA.Infrastructure.Localization.LocalizedString("DeviceModelResources","DS_ActualDiagnostics1_1_OH","b8bcc2b4-94d3-a6c0-bb8c-6961676e6f73","Displays the currently active diagnostic message.If there is more than one pending diagnostic event, the message for the diagnostic event with the highest priority is displayed.","Wizard help text"),new global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font(true,false,true,100,System.Drawing.Color.Black,System.Drawing.Color.Empty),true,new string[]{"Parameters.DS_ActualDiagnostics1_1"})
	,new global::CoDIA.Extension.EDDDataTypes.ListItem.StringMenuListItem(0,new global::CoDIA.Infrastructure.Localization.LocalizedString("DeviceModelResources","DS_LastDiagnostics1_1_Label","a7c690ab-92d2-c0a5-cbc6-d36e6f737469","Previous diagnostics 1","Wizard help text"),new global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font(true,false,true,100,System.Drawing.Color.Black,System.Drawing.Color.Empty),true,new string[]{"Parameters.DS_LastDiagnostics1_1"})
	,new global::CoDIA.Extension.EDDDataTypes.ListItem.StringMenuListItem(0,new global::CoDIA.Infrastructure.Localization.LocalizedString("DeviceModelResources","DS_LastDiagnostics1_1_OH","a7c690ab-92d2-c38c-6961-676e6f737469","Displays the diagnostic message for the last diagnostic event that has ended.","Wizard help text"),new global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font(true,false,true,100,System.Drawing.Color.Black,System.Drawing.Color.Empty),true,new string[]{"Parameters.DS_LastDiagnostics1_1"})
		};
	
	        return menuItems;
	    }
	}
}
