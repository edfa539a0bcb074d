/*
 * Holds a single entry, the Online_Device20 submenu, whose own list shows the device
 * identification parameters.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.EDDDataTypes.EDDDataTypes;
using CoDIA.Infrastructure;
using CoDIA.Infrastructure.Localization;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
  internal class Online_Information20_MenuItemsList : IEDDMenuItemsListProvider
  {
    public MenuListItem[] GetList()
    {
      // The array always has exactly one element.
      return new MenuListItem[]
      {
        new MenuMenuListItem("Online_Device20")
      };
    }
  }
}
