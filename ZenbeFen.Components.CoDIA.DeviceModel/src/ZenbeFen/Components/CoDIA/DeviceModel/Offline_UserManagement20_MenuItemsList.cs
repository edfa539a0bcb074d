/*
 * Returns three entries in a new array on each call: two parameters named by string, then a nested
 * menu reference.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.EDDDataTypes.EDDDataTypes;
using CoDIA.Infrastructure.Localization;
namespace ZenbeFen.Components.CoDIA.DeviceModel {
internal class Offline_UserManagement20_MenuItemsList : IEDDMenuItemsListProvider {
public MenuListItem[] GetList() {
// Entries come back in the order they are written here.
return new MenuListItem[3] {new ParameterMenuListItem("STD_UserLevel_1"), new ParameterMenuListItem("STD_AccessCode_1"), new MenuMenuListItem("Offline_UserManagement20_HelpArea") };
}
}
}
