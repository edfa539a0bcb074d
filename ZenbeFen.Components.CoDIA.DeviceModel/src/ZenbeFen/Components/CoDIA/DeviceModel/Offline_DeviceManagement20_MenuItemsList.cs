/*
 * Returns two entries: one parameter named by string, then a nested menu whose name is this
 * namespace's help-area list class name without its _MenuItemsList suffix.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.EDDDataTypes.EDDDataTypes;
using CoDIA.Infrastructure.Localization;
namespace ZenbeFen.Components.CoDIA.DeviceModel {
internal class Offline_DeviceManagement20_MenuItemsList : IEDDMenuItemsListProvider {
public MenuListItem[] GetList() {
return new MenuListItem[2] {new ParameterMenuListItem("STD_ENPDeviceTag_1"), new MenuMenuListItem("Offline_DeviceManagement20_HelpArea") };
}
}
}
