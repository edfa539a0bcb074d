/*
 * User management page, in this order: the user level parameter, the logout and delete-password
 * method items, the write-protection and access-code parameters, and finally the help submenu.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.EDDDataTypes.EDDDataTypes;
using CoDIA.Infrastructure;
using CoDIA.Infrastructure.Localization;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
  internal class Online_UserManagement20_MenuItemsList : IEDDMenuItemsListProvider
  {
    public MenuListItem[] GetList()
    {
      // Method items and parameter items are mixed in one array, and this literal fixes their
      // positions.
      return new MenuListItem[]
      {
        new ParameterMenuListItem("STD_UserLevel_1"),
        new MethodMenuListItem("Button_LogoutMaintenance", 125, 30),
        new MethodMenuListItem("Button_DeletePassword", 125, 30),
        new ParameterMenuListItem("STD_DefineDeviceWriteProtection_1"),
        new ParameterMenuListItem("STD_AccessCode_1"),
        new MenuMenuListItem("Online_UserManagement20_HelpArea")
      };
    }
  }
}
