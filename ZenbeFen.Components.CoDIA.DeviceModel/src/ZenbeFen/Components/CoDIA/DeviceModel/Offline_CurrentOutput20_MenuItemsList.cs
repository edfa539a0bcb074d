/*
 * Builds a fixed list of five parameter entries named by string and then one nested menu entry
 * named by string, in a new array on each GetList call.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.EDDDataTypes.EDDDataTypes;
using CoDIA.Infrastructure.Localization;
namespace ZenbeFen.Components.CoDIA.DeviceModel {
internal class Offline_CurrentOutput20_MenuItemsList : IEDDMenuItemsListProvider {
public MenuListItem[] GetList() {
// The declared size of 6 must equal the number of initializers, or the code will not compile.
return new MenuListItem[6] {new ParameterMenuListItem("CO_Input04mA_1"), new ParameterMenuListItem("CO_Input20mA_1"), new ParameterMenuListItem("CO_FailureMode_1"), new ParameterMenuListItem("CO_TrimValueLo_1"), new ParameterMenuListItem("CO_TrimValueHi_1"), new MenuMenuListItem("Offline_CurrentOutput20_HelpArea") };
}
}
}
