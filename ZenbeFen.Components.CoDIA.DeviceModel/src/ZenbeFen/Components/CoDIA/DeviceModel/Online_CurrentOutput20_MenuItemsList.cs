using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.ListItem;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
    /// <summary>
    /// Defines the list of menu items to be rendered with the menu type = Current-Output.
    /// </summary>
    internal class Online_CurrentOutput20_MenuItemsList : IEDDMenuItemsListProvider
    {
        /// <summary>
        /// Returns the menu list items to be displayed for the Current-Output menu.
        /// </summary>
        /// <returns>Menu list items to be displayed for the Current-Output menu</returns>
        public MenuListItem[] GetList()
        {
            // The 4 mA and 20 mA values set the output scale. With 0 and 100, a reading of 50 maps
            // to 12 mA, which is 4 + 16 × 0.5, and to 50 % of range. The trim values come after
            // the failure mode and adjust the low and high current ends. The help area is listed
            // last, as in the other menus.
            return new MenuListItem[]
            {
                    new ParameterMenuListItem("CO_Input04mA_1"),
                    new ParameterMenuListItem("CO_Input20mA_1"),
                    new ParameterMenuListItem("CO_FailureMode_1"),
                    new ParameterMenuListItem("CO_TrimValueLo_1"),
                    new ParameterMenuListItem("CO_TrimValueHi_1"),
                    new MenuMenuListItem("Online_CurrentOutput20_HelpArea")
            };
        }
    }
}
