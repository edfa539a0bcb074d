/*
 * Supplies the help panel of the device details page with a fixed list of fourteen string entries,
 * which form seven label-then-explanation pairs. Each entry wraps a LocalizedString from the
 * "DeviceModelResources" set and carries the same Font settings. Each entry also holds a
 * one-element array naming the parameter it belongs to, and that shared parameter path is what
 * joins a label to its explanation. GetList is the only member and keeps no state, so calls can
 * come in any order and each returns a freshly built array.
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
  /// <summary>
  /// Help texts for the device details page, with one label and one explanation per listed
  /// parameter.
  /// </summary>
  internal class Online_Device20_HelpArea_MenuItemsList : IEDDMenuItemsListProvider
  {
    /// <summary>
    /// Entries sit at indexes 0 to 13, with each label at an even index 2k and its explanation at
    /// 2k+1. For example, entries 2 and 3 both name "Parameters.STD_ENPDeviceOrderIdent_1", so the
    /// "Order code" label and its explanation land together. Adding a parameter means adding two
    /// entries, label first, with the same path in both, which grows the array by two. The shared
    /// extended order code explanation describes all parts at once, so it reads the same under the
    /// "Extended order code 1" and "Extended order code 2" labels.
    /// </summary>
    public MenuListItem[] GetList()
    {
      // Unlike the other help lists, these entries use shared "T_Text_" keys and pass an empty
      // identifier, so lookup depends on the key and the English text is the fallback. The same
      // key "T_Text_ExtendedOrderCodeX_Docu_OH" serves both extended order code parameters;
      // editing that text changes the help for both. The label keys naming a specific parameter
      // keep the two extended order code labels apart. Order follows the page: serial number,
      // order code, firmware, hardware, the two extended codes, then device name. Each explanation
      // must reference the same parameter as the label before it, or the pair splits in the panel.
      // The embedded "\n\n" line breaks separate the main text from the additional information
      // part.
      return new MenuListItem[]
      {
        new StringMenuListItem(0,
                               new LocalizedString("DeviceModelResources", "T_Text_SerialNumber", "", "Serial number", "Wizard help text"),
                               new Font(true, false, true, 100, Color.Black, Color.Empty),
                               true, new[] {"Parameters.STD_ENPDeviceSerialNumber_1"}),
        new StringMenuListItem(0,
                               new LocalizedString("DeviceModelResources", "T_Text_SerialNumber_New_OH", "", "Displays the serial number of the measuring device. The serial number can be used to identify the measuring device and to retrieve further information via the Device Viewer or Operations app, such as the related documentation.\n\nAdditional information:\nThe serial number can also be found on the nameplate of the sensor and transmitter.", "Wizard help text"),
                               new Font(true, false, true, 100, Color.Black, Color.Empty),
                               true, new[] {"Parameters.STD_ENPDeviceSerialNumber_1"}),
        new StringMenuListItem(0,
                               new LocalizedString("DeviceModelResources", "T_Text_OrderCodeX_used_by_Parameter_STD_ENPDeviceOrderIdent_1", "", "Order code", "Wizard help text"),
                               new Font(true, false, true, 100, Color.Black, Color.Empty),
                               true, new[] {"Parameters.STD_ENPDeviceOrderIdent_1"}),
        new StringMenuListItem(0,
                               new LocalizedString("DeviceModelResources", "T_Text_OrderCode_PCF_OH", "", "Displays the device order code.\n\nAdditional information:\nThe order code can be used for instance to order a replacement or spare device or to verify that the device features specified on the order form match the shipping note.", "Wizard help text"),
                               new Font(true, false, true, 100, Color.Black, Color.Empty),
                               true, new[] {"Parameters.STD_ENPDeviceOrderIdent_1"}),
        new StringMenuListItem(0,
                               new LocalizedString("DeviceModelResources", "T_Text_FirmwareVersion", "", "Firmware version", "Wizard help text"),
                               new Font(true, false, true, 100, Color.Black, Color.Empty),
                               true, new[] {"Parameters.STD_ENPDeviceFirmwareRevision_1"}),
        new StringMenuListItem(0,
                               new LocalizedString("DeviceModelResources", "T_Text_FirmwareVersion_OH", "", "Use this function to view the device firmware version installed.", "Wizard help text"),
                               new Font(true, false, true, 100, Color.Black, Color.Empty),
                               true, new[] {"Parameters.STD_ENPDeviceFirmwareRevision_1"}),
        new StringMenuListItem(0,
                               new LocalizedString("DeviceModelResources", "T_Text_HardwareRevision", "", "Hardware revision", "Wizard help text"),
                               new Font(true, false, true, 100, Color.Black, Color.Empty),
                               true, new[] {"Parameters.STD_HardwareVersion_1"}),
        new StringMenuListItem(0,
                               new LocalizedString("DeviceModelResources", "T_Text_HardwareRevision_OH", "", "Use this function to display the hardware revision of the device.", "Wizard help text"),
                               new Font(true, false, true, 100, Color.Black, Color.Empty),
                               true, new[] {"Parameters.STD_HardwareVersion_1"}),
        new StringMenuListItem(0,
                               new LocalizedString("DeviceModelResources", "T_Text_ExtendedOrderCodeX_used_by_Parameter_STD_ENPDeviceOrderCodeAPS1_1", "", "Extended order code 1", "Wizard help text"),
                               new Font(true, false, true, 100, Color.Black, Color.Empty),
                               true, new[] {"Parameters.STD_ENPDeviceOrderCodeAPS1_1"}),
        new StringMenuListItem(0,
                               new LocalizedString("DeviceModelResources", "T_Text_ExtendedOrderCodeX_Docu_OH", "", "Displays the first, second and/or third part of the extended order code. \n\nDue to character length restrictions, the extended order code is split into a maximum of 3 parameters. The extended order code indicates for each feature in the product structure the selected option, thereby uniquely identifying the device model.\n\nThe extended order code can also be found on the nameplate.", "Wizard help text"),
                               new Font(true, false, true, 100, Color.Black, Color.Empty),
                               true, new[] {"Parameters.STD_ENPDeviceOrderCodeAPS1_1"}),
        new StringMenuListItem(0,
                               new LocalizedString("DeviceModelResources", "T_Text_ExtendedOrderCodeX_used_by_Parameter_STD_ENPDeviceOrderCodeAPS2_1", "", "Extended order code 2", "Wizard help text"),
                               new Font(true, false, true, 100, Color.Black, Color.Empty),
                               true, new[] {"Parameters.STD_ENPDeviceOrderCodeAPS2_1"}),
        new StringMenuListItem(0,
                               new LocalizedString("DeviceModelResources", "T_Text_ExtendedOrderCodeX_Docu_OH", "", "Displays the first, second and/or third part of the extended order code. \n\nDue to character length restrictions, the extended order code is split into a maximum of 3 parameters. The extended order code indicates for each feature in the product structure the selected option, thereby uniquely identifying the device model.\n\nThe extended order code can also be found on the nameplate.", "Wizard help text"),
                               new Font(true, false, true, 100, Color.Black, Color.Empty),
                               true, new[] {"Parameters.STD_ENPDeviceOrderCodeAPS2_1"}),
        new StringMenuListItem(0,
                               new LocalizedString("DeviceModelResources", "T_Text_DeviceName", "", "Device name", "Wizard help text"),
                               new Font(true, false, true, 100, Color.Black, Color.Empty),
                               true, new[] {"Parameters.STD_ENPDeviceName_1"}),
        new StringMenuListItem(0,
                               new LocalizedString("DeviceModelResources", "T_Text_DeviceNameNew_OH", "", "Displays the name of the transmitter.\n\nAdditional information:\nThe name can also be found on the transmitter's nameplate.", "Wizard help text"),
                               new Font(true, false, true, 100, Color.Black, Color.Empty),
                               true, new[] {"Parameters.STD_ENPDeviceName_1"})
      };
    }
  }
}
