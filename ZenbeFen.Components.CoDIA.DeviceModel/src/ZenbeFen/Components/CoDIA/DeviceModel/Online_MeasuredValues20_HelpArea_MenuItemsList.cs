/*
 * Supplies the help area of the measured-values menu as a fixed list of localized text items, with
 * no parameter rows of its own. Online_MeasuredValues20_MenuItemsList ends with a MenuMenuListItem
 * naming Online_MeasuredValues20_HelpArea. The texts here follow the parameter order of that list:
 * sensor value, output current, output percentage, then device temperature. GetList keeps no state
 * and builds the whole array each time it runs.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.EDDDataTypes.EDDDataTypes;
using CoDIA.Infrastructure.Localization;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
    /// <summary>
    /// Defines the list of menu items to be rendered with the menu type = MeasuredValues.
    /// </summary>
    internal class Online_MeasuredValues20_HelpArea_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Returns the menu list items to be displayed for the Online_MeasuredValues20_HelpArea menu.
        /// </summary>
        /// <returns>Menu list items to be displayed for the Measured Values menu</returns>
        public MenuListItem[] GetList()
        {
            // Eight items, two per parameter: a short title followed by a longer explanation, both
            // tied to the same reference. For example, the first pair both carry
            // Parameters.ST1_SensorValue_1. The reference strings add a Parameters. prefix to the
            // bare names the main list uses. A new array is created on every call, so a caller
            // that changes it does not affect later calls.
            return new MenuListItem[]
            {
                    new StringMenuListItem(0, new LocalizedString("DeviceModelResources", "T_Text_SensorXValue_used_by_Parameter_ST1_SensorValue_1", "", "Sensor value", "Wizard help text"), new Font(true), true, new string[]{"Parameters.ST1_SensorValue_1"}),
                    new StringMenuListItem(0, new LocalizedString("DeviceModelResources", "T_Text_SensorXValueSingleSensorDevice_OH", "", "Use this function to display the current measured value at the sensor input.", "Wizard help text"), new Font(true), true, new string[]{"Parameters.ST1_SensorValue_1"}),
                    new StringMenuListItem(0, new LocalizedString("DeviceModelResources", "T_Text_OutputCurrentX_used_by_Parameter_CO_OutValue_1", "", "Output current", "Wizard help text"), new Font(true), true, new string[]{"Parameters.CO_OutValue_1"}),
                    new StringMenuListItem(0, new LocalizedString("DeviceModelResources", "T_Text_OutputCurrent_OH", "", "Use this function to view the calculated output current in mA.", "Wizard help text"), new Font(true), true, new string[]{"Parameters.CO_OutValue_1"}),
                    new StringMenuListItem(0, new LocalizedString("DeviceModelResources", "T_Text_PercentRange", "", "Percent of range", "Wizard help text"), new Font(true), true, new string[]{"Parameters.CO_OutPercentage_1"}),
                    new StringMenuListItem(0, new LocalizedString("DeviceModelResources", "T_Text_OutPercentage_OH", "", "Use this function to display the measured value in % of the span.", "Wizard help text"), new Font(true), true, new string[]{"Parameters.CO_OutPercentage_1"}),
                    new StringMenuListItem(0, new LocalizedString("DeviceModelResources", "T_Text_DeviceTemperature", "", "Device temperature", "Wizard help text"), new Font(true), true, new string[]{"Parameters.DevTemp_Value_1"}),
                    new StringMenuListItem(0, new LocalizedString("DeviceModelResources", "T_Text_DeviceTemperature_OH", "", "Use this function to display the current electronics temperature.", "Wizard help text"), new Font(true), true, new string[]{"Parameters.DevTemp_Value_1"})
       
            };
        }
    }
}
