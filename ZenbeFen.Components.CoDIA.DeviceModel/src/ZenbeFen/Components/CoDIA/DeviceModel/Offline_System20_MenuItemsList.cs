namespace ZenbeFen.Components.CoDIA.DeviceModel
{
    using System.Drawing;
    using global::CoDIA.Extension.EDDDataTypes.EDDDataTypes;
    using global::CoDIA.Extension.EDDDataTypes.ListItem;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
    using global::CoDIA.Infrastructure.Localization;
    using Font = global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font;

    ///<summary>
    /// Class for the offline MenuItems of the Offline_System20
    ///</summary>
    internal class Offline_System20_MenuItemsList : IEDDMenuItemsListProvider
    {

        #region Public methods

        ///<summary>
        /// Method that returns the MenuItems of the Offline_System20
        ///</summary>
        ///<returns>MenuItem[] with the MenuItems of the Offline_System20</returns>
        public MenuListItem[] GetList()
        {
            // The three entries are submenus named by string, listed in this order on the page.
            // Each name must match a menu defined elsewhere in this device model, because a
            // misspelling is not caught at compile time.
            return new MenuListItem[] 
            {
                		new MenuMenuListItem("Offline_DeviceManagement20"),
				new MenuMenuListItem("Offline_UserManagement20"),
				new MenuMenuListItem("Offline_Information20"),
            };
        }
        #endregion
    }
}
