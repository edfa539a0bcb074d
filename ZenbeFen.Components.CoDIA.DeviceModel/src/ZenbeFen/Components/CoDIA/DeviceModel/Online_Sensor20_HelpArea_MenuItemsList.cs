/*
 * Supplies the help area of the sensor menu as a fixed list of localized title and explanation
 * texts. Online_Sensor20_MenuItemsList ends with a MenuMenuListItem naming
 * Online_Sensor20_HelpArea. The texts here run in the same order as that list's parameters: from
 * MS_Unit_1, through the connection, wire, reference-junction, offset, damping and Callendar/Van
 * Dusen settings, to ST1_SensorUpperLimit_1. Each text item carries the qualified name of the
 * parameter it describes, which ties it to a row of the main list. GetList keeps no state and
 * builds the array anew on each call.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.EDDDataTypes.EDDDataTypes;
using CoDIA.Infrastructure.Localization;
using CoDIA.Extension.EDDDataTypes.Labels;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
    /// <summary>
    /// Defines the list of menu items to be rendered with the menu type = Sensor.
    /// </summary>
    internal class Online_Sensor20_HelpArea_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Returns the menu list items to be displayed for the Sensor menu 
        /// in the Help area.
        /// </summary>
        /// <returns>Menu list items to be displayed for the Sensor menu</returns>
        public MenuListItem[] GetList()
        {
            // Twenty-eight items cover fourteen parameters, two each: a short title, then an
            // explanation, both with the same Parameters.-prefixed reference. For example, items 1
            // and 2 carry Parameters.MS_Unit_1, and items 27 and 28 carry
            // Parameters.ST1_SensorUpperLimit_1. The main list's Linearization heading has no pair
            // here; in the main list it has no parameter reference, and only parameter rows get
            // pairs. A parameter added to or moved in the main list needs its pair placed at the
            // matching position here to keep both orders aligned. The A, B and C explanations
            // share one text under separate resource keys.
            return new MenuListItem[]
            {
                    new StringMenuListItem(0, new LocalizedString("DeviceModelResources", "T_Text_Unit_used_by_Parameter_MS_Unit_1", "", "Unit", "Wizard help text"), new Font(true), true, new string[]{"Parameters.MS_Unit_1"}),
                    new StringMenuListItem(0, new LocalizedString("DeviceModelResources", "T_Text_Unit_OH", "", "Selection of the unit for all measured values.", "Wizard help text"), new Font(true), true, new string[]{"Parameters.MS_Unit_1"}),
                    new StringMenuListItem(0, new LocalizedString("DeviceModelResources", "T_Text_SensorTypeX_used_by_Parameter_ST1_SensorType_1", "", "Sensor type", "Wizard help text"), new Font(true), true, new string[]{"Parameters.ST1_SensorType_1"}),
                    new StringMenuListItem(0, new LocalizedString("DeviceModelResources", "T_Text_SensorType_OH", "", "Use this function to select the sensor type for the sensor input.\n\nAdditional information:\nPlease observe the terminal assignment when connecting the sensor. ", "Wizard help text"), new Font(true), true, new string[]{"Parameters.ST1_SensorType_1"}),
                    new StringMenuListItem(0, new LocalizedString("DeviceModelResources", "T_Text_ConnectionTypeX_used_by_Parameter_ST1_SensorConnection_1", "", "Connection type", "Wizard help text"), new Font(true), true, new string[]{"Parameters.ST1_SensorConnection_1"}),
                    new StringMenuListItem(0, new LocalizedString("DeviceModelResources", "T_Text_ConnectionType_OH", "", "Use this function to select the connection type for the sensor.", "Wizard help text"), new Font(true), true, new string[]{"Parameters.ST1_SensorConnection_1"}),
                    new StringMenuListItem(0, new LocalizedString("DeviceModelResources", "T_Text_WireCompensationX_used_by_Parameter_ST1_WireCompensation_1", "", "2-wire compensation", "Wizard help text"), new Font(true), true, new string[]{"Parameters.ST1_WireCompensation_1"}),
                    new StringMenuListItem(0, new LocalizedString("DeviceModelResources", "T_Text_WireCompensationX_OH", "", "Use this function to specify the resistance value for two-wire compensation in RTDs.", "Wizard help text"), new Font(true), true, new string[]{"Parameters.ST1_WireCompensation_1"}),
                    new StringMenuListItem(0, new LocalizedString("DeviceModelResources", "T_Text_ReferenceJunctionX_used_by_Parameter_ST1_RjType_1", "", "Reference junction", "Wizard help text"), new Font(true), true, new string[]{"Parameters.ST1_RjType_1"}),
                    new StringMenuListItem(0, new LocalizedString("DeviceModelResources", "T_Text_ReferenceJunctionX_OH", "", "Use this function to select reference junction measurement for temperature compensation of thermocouples (TC).\n\nInfo:\n- If \"Fixed value\" is selected, the compensation value is specified via the RJ preset value parameter.\n- If \"Measured value ext. sensor\" is selected, an RTD must also be connected in accordance with the specifications in the operating manual.", "Wizard help text"), new Font(true), true, new string[]{"Parameters.ST1_RjType_1"}),
                    new StringMenuListItem(0, new LocalizedString("DeviceModelResources", "T_Text_RJPresetValueX_used_by_Parameter_ST1_FixedRjValue_1", "", "RJ preset value", "Wizard help text"), new Font(true), true, new string[]{"Parameters.ST1_FixedRjValue_1"}),
                    new StringMenuListItem(0, new LocalizedString("DeviceModelResources", "T_Text_RjPresentValueX_OH", "", "The Fixed value parameter must be set if the Reference junction n option is selected.", "Wizard help text"), new Font(true), true, new string[]{"Parameters.ST1_FixedRjValue_1"}),
                    new StringMenuListItem(0, new LocalizedString("DeviceModelResources", "T_Text_SensorOffsetX_used_by_Parameter_ST1_SensorOffset_1", "", "Sensor offset", "Wizard help text"), new Font(true), true, new string[]{"Parameters.ST1_SensorOffset_1"}),
                    new StringMenuListItem(0, new LocalizedString("DeviceModelResources", "T_Text_SensorOffsetX_OH", "", "Use this function to set the zero point correction (offset) of the sensor measured value. The value indicated is added to the measured value.", "Wizard help text"), new Font(true), true, new string[]{"Parameters.ST1_SensorOffset_1"}),
                    new StringMenuListItem(0, new LocalizedString("DeviceModelResources", "T_Text_Damping", "", "Damping", "Wizard help text"), new Font(true), true, new string[]{"Parameters.ST1_SensorDamping_1"}),
                    new StringMenuListItem(0, new LocalizedString("DeviceModelResources", "T_Text_Damping_OH", "", "Use this function to set the time constant for the damping of the measured value.", "Wizard help text"), new Font(true), true, new string[]{"Parameters.ST1_SensorDamping_1"}),
                    new StringMenuListItem(0, new LocalizedString("DeviceModelResources", "T_Text_CallVanDusenR0", "", "Call./v. Dusen coeff. R0", "Wizard help text"), new Font(true), true, new string[]{"Parameters.ST1_CalVandusenR0_1"}),
                    new StringMenuListItem(0, new LocalizedString("DeviceModelResources", "T_Text_CallVanDusenR0_OH", "", "Use this function to set the R0 value for sensor linearization with the Callendar/Van Dusen polynomial.", "Wizard help text"), new Font(true), true, new string[]{"Parameters.ST1_CalVandusenR0_1"}),
                    new StringMenuListItem(0, new LocalizedString("DeviceModelResources", "T_Text_CallVanDusenA", "", "Call./v. Dusen coeff. A", "Wizard help text"), new Font(true), true, new string[]{"Parameters.ST1_CalVandusenA_1"}),
                    new StringMenuListItem(0, new LocalizedString("DeviceModelResources", "T_Text_CallVanDusenA_OH", "", "Use this function to set the coefficients for sensor linearization with the Callendar/Van Dusen polynomial.", "Wizard help text"), new Font(true), true, new string[]{"Parameters.ST1_CalVandusenA_1"}),
                    new StringMenuListItem(0, new LocalizedString("DeviceModelResources", "T_Text_CallVanDusenB", "", "Call./v. Dusen coeff. B", "Wizard help text"), new Font(true), true, new string[]{"Parameters.ST1_CalVandusenB_1"}),
                    new StringMenuListItem(0, new LocalizedString("DeviceModelResources", "T_Text_CallVanDusenB_OH", "", "Use this function to set the coefficients for sensor linearization with the Callendar/Van Dusen polynomial.", "Wizard help text"), new Font(true), true, new string[]{"Parameters.ST1_CalVandusenB_1"}),
                    new StringMenuListItem(0, new LocalizedString("DeviceModelResources", "T_Text_CallVanDusenC", "", "Call./v. Dusen coeff. C", "Wizard help text"), new Font(true), true, new string[]{"Parameters.ST1_CalVandusenC_1"}),
                    new StringMenuListItem(0, new LocalizedString("DeviceModelResources", "T_Text_CallVanDusenC_OH", "", "Use this function to set the coefficients for sensor linearization with the Callendar/Van Dusen polynomial.", "Wizard help text"), new Font(true), true, new string[]{"Parameters.ST1_CalVandusenC_1"}),
                    new StringMenuListItem(0, new LocalizedString("DeviceModelResources", "T_Text_SensorLowerLimit_used_by_Parameter_ST1_SensorLowerLimit_1", "", "Sensor lower limit", "Wizard help text"), new Font(true), true, new string[]{"Parameters.ST1_SensorLowerLimit_1"}),
                    new StringMenuListItem(0, new LocalizedString("DeviceModelResources", "T_Text_SensorLowerLimit_OH", "", "Use this function to set the lower calculation limit for special sensor linearization.", "Wizard help text"), new Font(true), true, new string[]{"Parameters.ST1_SensorLowerLimit_1"}),
                    new StringMenuListItem(0, new LocalizedString("DeviceModelResources", "T_Text_SensorUpperLimit_used_by_Parameter_ST1_SensorUpperLimit_1", "", "Sensor upper limit", "Wizard help text"), new Font(true), true, new string[]{"Parameters.ST1_SensorUpperLimit_1"}),
                    new StringMenuListItem(0, new LocalizedString("DeviceModelResources", "T_Text_SensorUpperLimit_OH", "", "Use this function to set the upper calculation limit for special sensor linearization.", "Wizard help text"), new Font(true), true, new string[]{"Parameters.ST1_SensorUpperLimit_1"})
            };
        }
    }
}
