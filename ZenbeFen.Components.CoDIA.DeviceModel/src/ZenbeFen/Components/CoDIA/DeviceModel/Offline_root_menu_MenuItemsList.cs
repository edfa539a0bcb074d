/*
 * Names the five nested menus of the offline root menu. The first name matches the prefix of the
 * OfflineRootPageWithDeviceImage item list, and the other four end in 20.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.EDDDataTypes.EDDDataTypes;
using CoDIA.Infrastructure;
using CoDIA.Infrastructure.Localization;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
  internal class Offline_root_menu_MenuItemsList : IEDDMenuItemsListProvider
  {
    public MenuListItem[] GetList()
    {
      // Only submenu items appear here, with no parameters or images.
      return new MenuListItem[]
      {
        new MenuMenuListItem("OfflineRootPageWithDeviceImage"),
        new MenuMenuListItem("Offline_Guidance20"),
        new MenuMenuListItem("Offline_Diagnostics20"),
        new MenuMenuListItem("Offline_Application20"),
        new MenuMenuListItem("Offline_System20")
      };
    }
  }
}
