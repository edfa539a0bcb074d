/*
 * Lists the content of the offline Sensor20 page, which Offline_Application20_MenuItemsList
 * references by the string Offline_Sensor20. GetList returns a new array each call, in display
 * order: sensor and unit parameters, a Linearization text entry, the linearization coefficients
 * and limits, and finally the page's help area.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel
{
    using System.Drawing;
    using global::CoDIA.Extension.EDDDataTypes.EDDDataTypes;
    using global::CoDIA.Extension.EDDDataTypes.ListItem;
    using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
    using global::CoDIA.Infrastructure.Localization;
    using Font = global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font;

    ///<summary>
    /// Class for the offline MenuItems of the Offline_Sensor20
    ///</summary>
    internal class Offline_Sensor20_MenuItemsList : IEDDMenuItemsListProvider
    {

        #region Public methods

        ///<summary>
        /// Method that returns the MenuItems of the Offline_Sensor20
        ///</summary>
        ///<returns>MenuItem[] with the MenuItems of the Offline_Sensor20</returns>
        public MenuListItem[] GetList()
        {
            // The only text entry separates ST1_SensorDamping_1 from the four ST1_CalVandusen
            // coefficients and the two sensor limits. Inserting a parameter after it places that
            // parameter under the same heading. As in the other pages, the MenuMenuListItem for
            // Offline_Sensor20_HelpArea comes last.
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
				new StringMenuListItem(0,
					new LocalizedString("DeviceModelResources", "T_Text_Linearization", "", "Linearization", "Wizard help text"),
					new Font(true, false, true, 100.0, Color.Black, Color.Empty),
					true),
				new ParameterMenuListItem("ST1_CalVandusenR0_1"),
				new ParameterMenuListItem("ST1_CalVandusenA_1"),
				new ParameterMenuListItem("ST1_CalVandusenB_1"),
				new ParameterMenuListItem("ST1_CalVandusenC_1"),
				new ParameterMenuListItem("ST1_SensorLowerLimit_1"),
				new ParameterMenuListItem("ST1_SensorUpperLimit_1"),
				new MenuMenuListItem("Offline_Sensor20_HelpArea"),
            };
        }
        #endregion
    }
}
