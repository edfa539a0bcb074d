namespace ZenbeFen.Components.CoDIA.DeviceModel
{
    using System.Drawing;
    using global::CoDIA.Extension.EDDDataTypes.EDDDataTypes;
    using global::CoDIA.Extension.EDDDataTypes.ListItem;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
    using global::CoDIA.Infrastructure.Localization;
    using Font = global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font;

    ///<summary>
    /// Class for the offline MenuItems of the Offline_MeasuredValues20
    ///</summary>
    internal class Offline_MeasuredValues20_MenuItemsList : IEDDMenuItemsListProvider
    {

        #region Public methods

        ///<summary>
        /// Method that returns the MenuItems of the Offline_MeasuredValues20
        ///</summary>
        ///<returns>MenuItem[] with the MenuItems of the Offline_MeasuredValues20</returns>
        public MenuListItem[] GetList()
        {
            // The four parameter values are shown above their help-area submenu, in the order
            // sensor value, output current, percent of range and device temperature. The help-area
            // list follows that same order. Adding or moving a parameter here means adding or
            // moving its label and help pair there as well.
            return new MenuListItem[] 
            {
                		new ParameterMenuListItem("ST1_SensorValue_1"),
				new ParameterMenuListItem("CO_OutValue_1"),
				new ParameterMenuListItem("CO_OutPercentage_1"),
				new ParameterMenuListItem("DevTemp_Value_1"),
				new MenuMenuListItem("Offline_MeasuredValues20_HelpArea"),
            };
        }
        #endregion
    }
}
