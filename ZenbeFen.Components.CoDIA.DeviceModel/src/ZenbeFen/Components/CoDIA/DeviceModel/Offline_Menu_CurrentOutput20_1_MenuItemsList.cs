/*
 * Returns a one-entry list that holds only a nested menu reference, so this menu adds no
 * parameters of its own.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.EDDDataTypes.EDDDataTypes;
using CoDIA.Infrastructure.Localization;
namespace ZenbeFen.Components.CoDIA.DeviceModel {
internal class Offline_Menu_CurrentOutput20_1_MenuItemsList : IEDDMenuItemsListProvider {
public MenuListItem[] GetList() {
return new MenuListItem[1] {new MenuMenuListItem("Offline_Page_CurrrentOutputPage20_1") };
}
}
}
