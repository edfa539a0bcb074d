/*
 * Supplies the help texts for the offline MeasuredValues20 page. GetList returns a new array of
 * eight text entries that all share one Font. For each of four measured values there is a label
 * entry and an _OH entry whose English text explains the value. The class name matches the string
 * Offline_MeasuredValues20_MenuItemsList passes to MenuMenuListItem after its four
 * ParameterMenuListItem entries. The parameters described here, ST1_SensorValue_1, CO_OutValue_1,
 * CO_OutPercentage_1 and DevTemp_Value_1, appear in that same order.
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
    /// Class for the offline MenuItems of the Offline_MeasuredValues20_HelpArea
    ///</summary>
    internal class Offline_MeasuredValues20_HelpArea_MenuItemsList : IEDDMenuItemsListProvider
    {

        #region Public methods

        ///<summary>
        /// Method that returns the MenuItems of the Offline_MeasuredValues20_HelpArea
        ///</summary>
        ///<returns>MenuItem[] with the MenuItems of the Offline_MeasuredValues20_HelpArea</returns>
        public MenuListItem[] GetList()
        {
            // The entries come in pairs, label first and then _OH. Each entry's fifth argument
            // names its parameter as "Parameters." plus the name from the sibling list; for
            // example, entries 3 and 4 both carry Parameters.CO_OutValue_1. The parameter name,
            // the key stem and the sibling ParameterMenuListItem must all agree. Renaming a
            // parameter therefore means changing the label key, the _OH key and both string
            // arrays. Reordering the pairs changes only the order of the help texts, not which
            // parameter each text belongs to.
            return new MenuListItem[] 
            {
                		new StringMenuListItem(0,
					new LocalizedString("DeviceModelResources", "ST1_SensorValue_1_Label", "84b37dc0-b5ca-da73-6f72-56616c75655f", "Sensor value", "Wizard help text"),
					new Font(true, false, true, 100.0, Color.Black, Color.Empty),
					true, new string[] {"Parameters.ST1_SensorValue_1"}),
				new StringMenuListItem(0,
					new LocalizedString("DeviceModelResources", "ST1_SensorValue_1_OH", "84b380a7-5365-6e73-6f72-56616c75655f", "Use this function to display the current measured value at the sensor input.", "Wizard help text"),
					new Font(true, false, true, 100.0, Color.Black, Color.Empty),
					true, new string[] {"Parameters.ST1_SensorValue_1"}),
				new StringMenuListItem(0,
					new LocalizedString("DeviceModelResources", "CO_OutValue_1_Label", "a5b4cb4f-7574-5661-6c75-655f315f4c61", "Output current", "Wizard help text"),
					new Font(true, false, true, 100.0, Color.Black, Color.Empty),
					true, new string[] {"Parameters.CO_OutValue_1"}),
				new StringMenuListItem(0,
					new LocalizedString("DeviceModelResources", "CO_OutValue_1_OH", "434f5f4f-7574-5661-6c75-655f315f4f48", "Use this function to view the calculated output current in mA.", "Wizard help text"),
					new Font(true, false, true, 100.0, Color.Black, Color.Empty),
					true, new string[] {"Parameters.CO_OutValue_1"}),
				new StringMenuListItem(0,
					new LocalizedString("DeviceModelResources", "CO_OutPercentage_1_Label", "a280be9b-d6d6-b5d1-7263-656e74616765", "Percent of range", "Wizard help text"),
					new Font(true, false, true, 100.0, Color.Black, Color.Empty),
					true, new string[] {"Parameters.CO_OutPercentage_1"}),
				new StringMenuListItem(0,
					new LocalizedString("DeviceModelResources", "CO_OutPercentage_1_OH", "a280be9e-bd74-5065-7263-656e74616765", "Use this function to display the measured value in % of the span.", "Wizard help text"),
					new Font(true, false, true, 100.0, Color.Black, Color.Empty),
					true, new string[] {"Parameters.CO_OutPercentage_1"}),
				new StringMenuListItem(0,
					new LocalizedString("DeviceModelResources", "DevTemp_Value_1_Label", "90c6d8b9-d16d-705f-5661-6c75655f315f", "Device temperature", "Wizard help text"),
					new Font(true, false, true, 100.0, Color.Black, Color.Empty),
					true, new string[] {"Parameters.DevTemp_Value_1"}),
				new StringMenuListItem(0,
					new LocalizedString("DeviceModelResources", "DevTemp_Value_1_OH", "93ad7654-656d-705f-5661-6c75655f315f", "Use this function to display the current electronics temperature.", "Wizard help text"),
					new Font(true, false, true, 100.0, Color.Black, Color.Empty),
					true, new string[] {"Parameters.DevTemp_Value_1"}),
            };
        }
        #endregion
    }
}
