//auto-generated File, please don't edit by hand!!
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
	/// <summary>
	/// Builds the help pane for the root page: a title and a description for each of the four main
	/// menus in the order Guidance, Diagnostics, Application, System. It holds no state.
	/// </summary>
	internal class Online_RootPageHMI20_HelpArea_MenuItemsList : IEDDMenuItemsListProvider
	{
	    /// <summary>
	    /// Builds a new array on each call; nothing is cached or shared between calls, so callers
	    /// may change the returned array freely.
	    /// </summary>
	    public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
	    {
	        // Fourteen text items. Each of the four menus contributes a title item (key ending in
	        // _Menu) and a help item (key ending in _Menu_OH). Between menu blocks sit two items
	        // with key EmptyLine_UsedTextElements and empty text, giving 4×2 + 3×2 = 14. The
	        // spacer entries repeat the same key and identifier string on purpose, so duplicates
	        // are expected here. Unlike the diagnostics and simulation help panes, these items
	        // describe menus rather than parameters and pass no parameter-name array.
	        global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] menuItems = new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[]{
	             new global::CoDIA.Extension.EDDDataTypes.ListItem.StringMenuListItem(0,new global::CoDIA.Infrastructure.Localization.LocalizedString("DeviceModelResources","Guidance20_Menu","47756964-616e-6365-3230-5f4d656e7500","Guidance","Wizard help text"),new global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font(true,false,true,100,System.Drawing.Color.Black,System.Drawing.Color.Empty),true)
	,new global::CoDIA.Extension.EDDDataTypes.ListItem.StringMenuListItem(0,new global::CoDIA.Infrastructure.Localization.LocalizedString("DeviceModelResources","Guidance20_Menu_OH","96bd6964-616e-6365-3230-5f4d656e755f","The Guidance main menu contains functions  enable users to perform basic tasks swiftly, e.g. commissioning. These are primarily guided wizards and cross-subject special functions.","Wizard help text"),new global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font(true,false,true,100,System.Drawing.Color.Black,System.Drawing.Color.Empty),true)
	,new global::CoDIA.Extension.EDDDataTypes.ListItem.StringMenuListItem(0,new global::CoDIA.Infrastructure.Localization.LocalizedString("DeviceModelResources","EmptyLine_UsedTextElements","E7C35610-1683-4E98-8C83-CF2AF5CEF919","","Wizard help text"),new global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font(true,false,true,100,System.Drawing.Color.Black,System.Drawing.Color.Empty),true)
	,new global::CoDIA.Extension.EDDDataTypes.ListItem.StringMenuListItem(0,new global::CoDIA.Infrastructure.Localization.LocalizedString("DeviceModelResources","EmptyLine_UsedTextElements","E7C35610-1683-4E98-8C83-CF2AF5CEF919","","Wizard help text"),new global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font(true,false,true,100,System.Drawing.Color.Black,System.Drawing.Color.Empty),true)
	,new global::CoDIA.Extension.EDDDataTypes.ListItem.StringMenuListItem(0,new global::CoDIA.Infrastructure.Localization.LocalizedString("DeviceModelResources","Diagnostics20_Menu","b2de6167-6e6f-7374-6963-7332305f4d65","Diagnostics","Wizard help text"),new global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font(true,false,true,100,System.Drawing.Color.Black,System.Drawing.Color.Empty),true)
	,new global::CoDIA.Extension.EDDDataTypes.ListItem.StringMenuListItem(0,new global::CoDIA.Infrastructure.Localization.LocalizedString("DeviceModelResources","Diagnostics20_Menu_OH","b2dec0b6-b66f-7374-6963-7332305f4d65","Settings and information concerning diagnostics as well as help for troubleshooting","Wizard help text"),new global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font(true,false,true,100,System.Drawing.Color.Black,System.Drawing.Color.Empty),true)
	,new global::CoDIA.Extension.EDDDataTypes.ListItem.StringMenuListItem(0,new global::CoDIA.Infrastructure.Localization.LocalizedString("DeviceModelResources","EmptyLine_UsedTextElements","E7C35610-1683-4E98-8C83-CF2AF5CEF919","","Wizard help text"),new global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font(true,false,true,100,System.Drawing.Color.Black,System.Drawing.Color.Empty),true)
	,new global::CoDIA.Extension.EDDDataTypes.ListItem.StringMenuListItem(0,new global::CoDIA.Infrastructure.Localization.LocalizedString("DeviceModelResources","EmptyLine_UsedTextElements","E7C35610-1683-4E98-8C83-CF2AF5CEF919","","Wizard help text"),new global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font(true,false,true,100,System.Drawing.Color.Black,System.Drawing.Color.Empty),true)
	,new global::CoDIA.Extension.EDDDataTypes.ListItem.StringMenuListItem(0,new global::CoDIA.Infrastructure.Localization.LocalizedString("DeviceModelResources","Application20_Menu","afe5706c-6963-6174-696f-6e32305f4d65","Application","Wizard help text"),new global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font(true,false,true,100,System.Drawing.Color.Black,System.Drawing.Color.Empty),true)
	,new global::CoDIA.Extension.EDDDataTypes.ListItem.StringMenuListItem(0,new global::CoDIA.Infrastructure.Localization.LocalizedString("DeviceModelResources","Application20_Menu_OH","afe5cfbb-b163-6174-696f-6e32305f4d65","Functions for detailed process adaptation to integrate the device optimally into your application","Wizard help text"),new global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font(true,false,true,100,System.Drawing.Color.Black,System.Drawing.Color.Empty),true)
	,new global::CoDIA.Extension.EDDDataTypes.ListItem.StringMenuListItem(0,new global::CoDIA.Infrastructure.Localization.LocalizedString("DeviceModelResources","EmptyLine_UsedTextElements","E7C35610-1683-4E98-8C83-CF2AF5CEF919","","Wizard help text"),new global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font(true,false,true,100,System.Drawing.Color.Black,System.Drawing.Color.Empty),true)
	,new global::CoDIA.Extension.EDDDataTypes.ListItem.StringMenuListItem(0,new global::CoDIA.Infrastructure.Localization.LocalizedString("DeviceModelResources","EmptyLine_UsedTextElements","E7C35610-1683-4E98-8C83-CF2AF5CEF919","","Wizard help text"),new global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font(true,false,true,100,System.Drawing.Color.Black,System.Drawing.Color.Empty),true)
	,new global::CoDIA.Extension.EDDDataTypes.ListItem.StringMenuListItem(0,new global::CoDIA.Infrastructure.Localization.LocalizedString("DeviceModelResources","System20_Menu","53797374-656d-3230-5f4d-656e75000000","System","Wizard help text"),new global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font(true,false,true,100,System.Drawing.Color.Black,System.Drawing.Color.Empty),true)
	,new global::CoDIA.Extension.EDDDataTypes.ListItem.StringMenuListItem(0,new global::CoDIA.Infrastructure.Localization.LocalizedString("DeviceModelResources","System20_Menu_OH","53797374-656d-3230-5f4d-656e755f4f48","System settings concerning device management, user administration or safety","Wizard help text"),new global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font(true,false,true,100,System.Drawing.Color.Black,System.Drawing.Color.Empty),true)
		};
	
	        // Spacers sit only between blocks, never first or last, so the array starts with the
	        // Guidance title and ends with the System help text. Adding a fifth menu means adding
	        // two spacers plus its title and help pair, keeping that pattern. Each item builds its
	        // own Font, so changing the look of one entry means editing only its own call.
	        return menuItems;
	    }
	}
}
