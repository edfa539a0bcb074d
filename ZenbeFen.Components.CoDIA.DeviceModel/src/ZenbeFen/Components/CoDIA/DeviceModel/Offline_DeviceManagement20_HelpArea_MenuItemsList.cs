/*
 * Builds four text entries in two pairs, a short label and then a longer description. Both entries
 * of a pair carry the same parameter path string. A new array is created on each call.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.EDDDataTypes.EDDDataTypes;
using CoDIA.Infrastructure.Localization;
namespace ZenbeFen.Components.CoDIA.DeviceModel {
internal class Offline_DeviceManagement20_HelpArea_MenuItemsList : IEDDMenuItemsListProvider {
public MenuListItem[] GetList() {
// All four entries pass the same leading 0, Font arguments and true flag, so a change to one
// entry's look has to be copied to the other three. The last argument has a "Parameters." prefix,
// while ParameterMenuListItem in the other lists takes the bare name.
return new MenuListItem[4] {new StringMenuListItem(0, new LocalizedString("DeviceModelResources", "STD_ENPDeviceTag_1_Label", "b285a3ab-a6b0-b5b0-6576-696365546167", "Device tag", "Wizard help text"), new Font(true, false, true, 100, System.Drawing.Color.Black, System.Drawing.Color.Empty), true, "Parameters.STD_ENPDeviceTag_1"), new StringMenuListItem(0, new LocalizedString("DeviceModelResources", "STD_ENPDeviceTag_1_OH", "b285a3ae-8d4e-5044-6576-696365546167", "Displays the name for the measuring point.", "Wizard help text"), new Font(true, false, true, 100, System.Drawing.Color.Black, System.Drawing.Color.Empty), true, "Parameters.STD_ENPDeviceTag_1"), new StringMenuListItem(0, new LocalizedString("DeviceModelResources", "STD_ResetLevel_1_Label", "b2a0a5c1-b7d1-7365-744c-6576656c5f31", "Device reset", "Wizard help text"), new Font(true, false, true, 100, System.Drawing.Color.Black, System.Drawing.Color.Empty), true, "Parameters.STD_ResetLevel_1"), new StringMenuListItem(0, new LocalizedString("DeviceModelResources", "STD_ResetLevel_1_OH", "b2a38c5f-5265-7365-744c-6576656c5f31", "Use this function to reset the device configuration to a defined state.", "Wizard help text"), new Font(true, false, true, 100, System.Drawing.Color.Black, System.Drawing.Color.Empty), true, "Parameters.STD_ResetLevel_1") };
}
}
}
