using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.ListItem;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
    /// <summary>
    /// Defines the list of menu items to be rendered with the menu type = MeasuredValues.
    /// </summary>
    internal class Online_MeasuredValues20_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Returns the menu list items to be displayed for the Online_MeasuredValues20 menu.
        /// </summary>
        /// <returns>Menu list items to be displayed for the Measured Values menu</returns>
        public MenuListItem[] GetList()
        {
            // A fresh array is built on every call, so callers can change the result without
            // affecting later menus. Entries appear in this order, with the help area last so it
            // sits below the four read-only values.
            return new MenuListItem[]
            {
                    new ParameterMenuListItem("ST1_SensorValue_1"),
                    new ParameterMenuListItem("CO_OutValue_1"),
                    new ParameterMenuListItem("CO_OutPercentage_1"),
                    new ParameterMenuListItem("DevTemp_Value_1"),
                    new MenuMenuListItem("Online_MeasuredValues20_HelpArea")
            };
        }
    }
}
