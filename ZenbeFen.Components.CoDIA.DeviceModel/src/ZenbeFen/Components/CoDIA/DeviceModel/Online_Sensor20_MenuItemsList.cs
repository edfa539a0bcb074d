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
    internal class Online_Sensor20_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Returns the menu list items to be displayed for the Sensor menu.
        /// </summary>
        /// <returns>Menu list items to be displayed for the Sensor menu</returns>
        public MenuListItem[] GetList()
        {
            // The unit comes first because the offset, limits and other values below are given in
            // it. The reference junction entries only count for thermocouples, and wire
            // compensation only for RTDs, yet both are always listed. The Linearization entry is a
            // plain heading with no parameter binding. It marks the start of the Callendar/Van
            // Dusen coefficients and the limits for special linearization, so it must stay right
            // before R0.
            return new MenuListItem[]
            {
                    new ParameterMenuListItem("MS_Unit_1"),
                    new ParameterMenuListItem("ST1_SensorType_1"),
                    new ParameterMenuListItem("ST1_SensorConnection_1"),
                    new ParameterMenuListItem("ST1_WireCompensation_1"),
                    new ParameterMenuListItem("ST1_RjType_1"),
                    new ParameterMenuListItem("ST1_FixedRjValue_1"),
                    new ParameterMenuListItem("ST1_SensorOffset_1"),
                    new ParameterMenuListItem("ST1_SensorDamping_1"),
                    new StringMenuListItem(0, new LocalizedString("DeviceModelResources", "T_Text_Linearization", "", "Linearization", "Wizard help text"), new Font(true), true),
                    new ParameterMenuListItem("ST1_CalVandusenR0_1"),
                    new ParameterMenuListItem("ST1_CalVandusenA_1"),
                    new ParameterMenuListItem("ST1_CalVandusenB_1"),
                    new ParameterMenuListItem("ST1_CalVandusenC_1"),
                    new ParameterMenuListItem("ST1_SensorLowerLimit_1"),
                    new ParameterMenuListItem("ST1_SensorUpperLimit_1"),
                    new MenuMenuListItem("Online_Sensor20_HelpArea")
            };
        }
    }
}
