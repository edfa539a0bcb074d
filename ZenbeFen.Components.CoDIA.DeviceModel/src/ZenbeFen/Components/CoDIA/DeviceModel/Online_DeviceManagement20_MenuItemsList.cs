/*
 * Device management page: the tag and reset parameters, a reset-password method item, and the help
 * submenu whose items cover those two parameters.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.EDDDataTypes.EDDDataTypes;
using CoDIA.Infrastructure;
using CoDIA.Infrastructure.Localization;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
  internal class Online_DeviceManagement20_MenuItemsList : IEDDMenuItemsListProvider
  {
    public MenuListItem[] GetList()
    {
      // The values 125 and 30 are the same ones passed to every method item in these lists.
      return new MenuListItem[]
      {
        new ParameterMenuListItem("STD_ENPDeviceTag_1"),
        new ParameterMenuListItem("STD_ResetLevel_1"),
        new MethodMenuListItem("Button_ResetPassword", 125, 30),
        new MenuMenuListItem("Online_DeviceManagement20_HelpArea")
      };
    }
  }
}
