namespace ZenbeFen.Components.CoDIA.DeviceModel
{
    using System.Drawing;
    using global::CoDIA.Extension.EDDDataTypes.EDDDataTypes;
    using global::CoDIA.Extension.EDDDataTypes.ListItem;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
    using global::CoDIA.Infrastructure.Localization;
    using Font = global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font;

    ///<summary>
    /// Class for the offline MenuItems of the Offline_Diagnostics20
    ///</summary>
    internal class Offline_Diagnostics20_MenuItemsList : IEDDMenuItemsListProvider
    {

        #region Public methods

        ///<summary>
        /// Method that returns the MenuItems of the Offline_Diagnostics20
        ///</summary>
        ///<returns>MenuItem[] with the MenuItems of the Offline_Diagnostics20</returns>
        public MenuListItem[] GetList()
        {
            // This page holds a single entry, a submenu named by string. The name must match the
            // name given to the ActualDiagnostic20 list of this device model, or the entry has
            // nothing to point to.
            return new MenuListItem[] 
            {
                		new MenuMenuListItem("Offline_ActualDiagnostic20"),
            };
        }
        #endregion
    }
}
