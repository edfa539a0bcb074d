/*
 * Provides help text for the device management page as four string items. They form a _Label and
 * _OH pair for the device tag, then the same kind of pair for the device reset parameter. Each
 * item names its parameter through a Parameters path. All four items share the same resource
 * group, category label, font arguments and flags.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.EDDDataTypes.EDDDataTypes;
using CoDIA.Infrastructure;
using CoDIA.Infrastructure.Localization;
using System.Drawing;
using Font = CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
  internal class Online_DeviceManagement20_HelpArea_MenuItemsList : IEDDMenuItemsListProvider
  {
    public MenuListItem[] GetList()
    {
      // The parameters covered here, STD_ENPDeviceTag_1 and STD_ResetLevel_1, match the parameter
      // items in Online_DeviceManagement20_MenuItemsList and appear in the same order. Adding a
      // parameter there calls for a new pair here, with the same path in both entries. The
      // reset-password method item on that page has no help entry in this list.
      return new MenuListItem[]
      {
        new StringMenuListItem(0,
                               new LocalizedString("DeviceModelResources", "STD_ENPDeviceTag_1_Label", "b285a3ab-a6b0-b5b0-6576-696365546167", "Device tag", "Wizard help text"),
                               new Font(true, false, true, 100, Color.Black, Color.Empty),
                               true, new[] {"Parameters.STD_ENPDeviceTag_1"}),
        new StringMenuListItem(0,
                               new LocalizedString("DeviceModelResources", "STD_ENPDeviceTag_1_OH", "b285a3ae-8d4e-5044-6576-696365546167", "Displays the name for the measuring point.", "Wizard help text"),
                               new Font(true, false, true, 100, Color.Black, Color.Empty),
                               true, new[] {"Parameters.STD_ENPDeviceTag_1"}),
        new StringMenuListItem(0,
                               new LocalizedString("DeviceModelResources", "STD_ResetLevel_1_Label", "b2a0a5c1-b7d1-7365-744c-6576656c5f31", "Device reset", "Wizard help text"),
                               new Font(true, false, true, 100, Color.Black, Color.Empty),
                               true, new[] {"Parameters.STD_ResetLevel_1"}),
        new StringMenuListItem(0,
                               new LocalizedString("DeviceModelResources", "STD_ResetLevel_1_OH", "b2a38c5f-5265-7365-744c-6576656c5f31", "Use this function to reset the device configuration to a defined state.", "Wizard help text"),
                               new Font(true, false, true, 100, Color.Black, Color.Empty),
                               true, new[] {"Parameters.STD_ResetLevel_1"})
      };
    }
  }
}
