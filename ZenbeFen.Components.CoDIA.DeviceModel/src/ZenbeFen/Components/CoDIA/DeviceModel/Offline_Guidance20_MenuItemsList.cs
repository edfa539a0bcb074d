namespace ZenbeFen.Components.CoDIA.DeviceModel
{
    using System.Drawing;
    using global::CoDIA.Extension.EDDDataTypes.EDDDataTypes;
    using global::CoDIA.Extension.EDDDataTypes.ListItem;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
    using global::CoDIA.Infrastructure.Localization;
    using Font = global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font;

    ///<summary>
    /// Class for the offline MenuItems of the Offline_Guidance20
    ///</summary>
    internal class Offline_Guidance20_MenuItemsList : IEDDMenuItemsListProvider
    {

        #region Public methods

        ///<summary>
        /// Method that returns the MenuItems of the Offline_Guidance20
        ///</summary>
        ///<returns>MenuItem[] with the MenuItems of the Offline_Guidance20</returns>
        public MenuListItem[] GetList()
        {
            // The three actions are named by strings with a "Parameters." prefix and each gets the
            // same 150 by 20 arguments. A rename elsewhere will not be caught by the compiler, so
            // these names must change along with it. The order here is the order the actions are
            // listed on the page.
            return new MenuListItem[] 
            {
                		new MethodMenuListItem("Parameters.Local_BackupToHDD_1", 150, 20),
				new MethodMenuListItem("Parameters.Local_SaveRestoreOffline", 150, 20),
				new MethodMenuListItem("Parameters.Local_Compare_1", 150, 20),
            };
        }
        #endregion
    }
}
