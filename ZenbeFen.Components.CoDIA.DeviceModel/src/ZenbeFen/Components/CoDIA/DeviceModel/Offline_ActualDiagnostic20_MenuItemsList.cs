namespace ZenbeFen.Components.CoDIA.DeviceModel
{
    using System.Drawing;
    using global::CoDIA.Extension.EDDDataTypes.EDDDataTypes;
    using global::CoDIA.Extension.EDDDataTypes.ListItem;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
    using global::CoDIA.Infrastructure.Localization;
    using Font = global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font;

    ///<summary>
    /// Class for the offline MenuItems of the Offline_ActualDiagnostic20
    ///</summary>
    internal class Offline_ActualDiagnostic20_MenuItemsList : IEDDMenuItemsListProvider
    {

        #region Public methods

        ///<summary>
        /// Method that returns the MenuItems of the Offline_ActualDiagnostic20
        ///</summary>
        ///<returns>MenuItem[] with the MenuItems of the Offline_ActualDiagnostic20</returns>
        public MenuListItem[] GetList()
        {
            // The two parameter entries are listed before the help-area submenu. The parameter
            // names carry no "Parameters." prefix here, while the help texts that describe them
            // do, so a rename has to update both spellings.
            return new MenuListItem[] 
            {
                		new ParameterMenuListItem("DS_ActualDiagnostics1_1"),
				new ParameterMenuListItem("DS_LastDiagnostics1_1"),
				new MenuMenuListItem("Offline_ActualDiagnostic20_HelpArea"),
            };
        }
        #endregion
    }
}
