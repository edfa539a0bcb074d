/*
 * Supplies the help texts for the offline ActualDiagnostic20 page. GetList returns a new array of
 * four text entries, a label and an _OH description for each of two diagnostic parameters. The
 * class name matches the string Offline_ActualDiagnostic20_MenuItemsList passes to
 * MenuMenuListItem. There it is the last item, after the two parameters these texts describe.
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
    /// Class for the offline MenuItems of the Offline_ActualDiagnostic20_HelpArea
    ///</summary>
    internal class Offline_ActualDiagnostic20_HelpArea_MenuItemsList : IEDDMenuItemsListProvider
    {

        #region Public methods

        ///<summary>
        /// Method that returns the MenuItems of the Offline_ActualDiagnostic20_HelpArea
        ///</summary>
        ///<returns>MenuItem[] with the MenuItems of the Offline_ActualDiagnostic20_HelpArea</returns>
        public MenuListItem[] GetList()
        {
            // Unlike in the root help area, each entry here gets a fifth argument. It is a
            // one-element string array naming its parameter as "Parameters." plus the name the
            // sibling ParameterMenuListItem uses, for example Parameters.DS_ActualDiagnostics1_1.
            // Both entries of a pair carry the same name. Adding a parameter therefore takes a
            // label entry and an _OH entry with matching arrays, placed in the same order as the
            // parameters in the sibling list.
            return new MenuListItem[] 
            {
                		new StringMenuListItem(0,
					new LocalizedString("DeviceModelResources", "DS_ActualDiagnostics1_1_Label", "b8bcc2b4-94d3-a6c0-b8a5-cbc6d36e6f73", "Actual diagnostics 1", "Wizard help text"),
					new Font(true, false, true, 100.0, Color.Black, Color.Empty),
					true, new string[] {"Parameters.DS_ActualDiagnostics1_1"}),
				new StringMenuListItem(0,
					new LocalizedString("DeviceModelResources", "DS_ActualDiagnostics1_1_OH", "b8bcc2b4-94d3-a6c0-bb8c-6961676e6f73", "Displays the currently active diagnostic message.If there is more than one pending diagnostic event, the message for the diagnostic event with the highest priority is displayed.", "Wizard help text"),
					new Font(true, false, true, 100.0, Color.Black, Color.Empty),
					true, new string[] {"Parameters.DS_ActualDiagnostics1_1"}),
				new StringMenuListItem(0,
					new LocalizedString("DeviceModelResources", "DS_LastDiagnostics1_1_Label", "a7c690ab-92d2-c0a5-cbc6-d36e6f737469", "Previous diagnostics 1", "Wizard help text"),
					new Font(true, false, true, 100.0, Color.Black, Color.Empty),
					true, new string[] {"Parameters.DS_LastDiagnostics1_1"}),
				new StringMenuListItem(0,
					new LocalizedString("DeviceModelResources", "DS_LastDiagnostics1_1_OH", "a7c690ab-92d2-c38c-6961-676e6f737469", "Displays the diagnostic message for the last diagnostic event that has ended.", "Wizard help text"),
					new Font(true, false, true, 100.0, Color.Black, Color.Empty),
					true, new string[] {"Parameters.DS_LastDiagnostics1_1"}),
            };
        }
        #endregion
    }
}
