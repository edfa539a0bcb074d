/*
 * Supplies the fixed item list for the offline root page with device image: one parameter, one
 * image and one nested help menu, given by name.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.EDDDataTypes.EDDDataTypes;
using CoDIA.Infrastructure;
using CoDIA.Infrastructure.Localization;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
  internal class OfflineRootPageWithDeviceImage_MenuItemsList : IEDDMenuItemsListProvider
  {
    /// <summary>
    /// A new array is created on every call, so a caller that changes it does not affect later
    /// calls.
    /// </summary>
    public MenuListItem[] GetList()
    {
      return new MenuListItem[]
      {
        new ParameterMenuListItem("LocParam_ModuleID_1"),
        new ImageMenuListItem("Image_DeviceImage_Offline"),
        new MenuMenuListItem("OfflineRootPageWithDeviceImage_HelpArea")
      };
    }
  }
}
