/*
 * Lists seven device identification parameters, from serial number to device name, followed by the
 * Online_Device20_HelpArea submenu. This is the Online_Device20 page that the Online_Information20
 * list refers to by name.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.EDDDataTypes.EDDDataTypes;
using CoDIA.Infrastructure;
using CoDIA.Infrastructure.Localization;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
  internal class Online_Device20_MenuItemsList : IEDDMenuItemsListProvider
  {
    public MenuListItem[] GetList()
    {
      // Parameters are named only by strings, so a misspelled name is not caught at compile time
      // in this list.
      return new MenuListItem[]
      {
        new ParameterMenuListItem("STD_ENPDeviceSerialNumber_1"),
        new ParameterMenuListItem("STD_ENPDeviceOrderIdent_1"),
        new ParameterMenuListItem("STD_ENPDeviceFirmwareRevision_1"),
        new ParameterMenuListItem("STD_HardwareVersion_1"),
        new ParameterMenuListItem("STD_ENPDeviceOrderCodeAPS1_1"),
        new ParameterMenuListItem("STD_ENPDeviceOrderCodeAPS2_1"),
        new ParameterMenuListItem("STD_ENPDeviceName_1"),
        new MenuMenuListItem("Online_Device20_HelpArea")
      };
    }
  }
}
