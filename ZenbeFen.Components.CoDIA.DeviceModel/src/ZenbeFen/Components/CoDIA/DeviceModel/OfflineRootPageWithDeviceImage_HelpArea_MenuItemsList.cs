/*
 * Supplies the fixed content of a help area for the offline root page. GetList builds a flat array
 * of text-only StringMenuListItem entries and hands it to callers through
 * IEDDMenuItemsListProvider. The entries form four groups in this order: Guidance, Diagnostics,
 * Application and System. Each group is a heading entry followed by an entry whose key ends in _OH
 * and whose English text describes that main menu. The group names share their stem with the
 * Offline_Guidance20, Offline_Diagnostics20, Offline_Application20 and Offline_System20 lists in
 * this document. No state is kept between calls, so GetList can be called any number of times and
 * in any order.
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
    /// Class for the offline MenuItems of the OfflineRootPageWithDeviceImage_HelpArea
    ///</summary>
    internal class OfflineRootPageWithDeviceImage_HelpArea_MenuItemsList : IEDDMenuItemsListProvider
    {

        #region Public methods

        ///<summary>
        /// Method that returns the MenuItems of the OfflineRootPageWithDeviceImage_HelpArea
        ///</summary>
        ///<returns>MenuItem[] with the MenuItems of the OfflineRootPageWithDeviceImage_HelpArea</returns>
        public MenuListItem[] GetList()
        {
            // Every call builds a new array and new item objects, so a caller that changes what it
            // got affects only its own copy, and the next call returns the same content again.
            // Every entry uses the same StringMenuListItem arguments, 0 and true, and the same
            // Font arguments, so the entries differ only in their LocalizedString. Entries 3-4,
            // 7-8 and 11-12 reuse the key EmptyLine_UsedTextElements with empty English text,
            // giving two empty entries between neighbouring groups and none before the first or
            // after the last. The 14 entries are therefore 4 headings, 4 descriptions and 6 empty
            // ones.
            return new MenuListItem[] 
            {
                		new StringMenuListItem(0,
					new LocalizedString("DeviceModelResources", "Guidance20_Menu", "47756964-616e-6365-3230-5f4d656e7500", "Guidance", "Wizard help text"),
					new Font(true, false, true, 100.0, Color.Black, Color.Empty),
					true),
				new StringMenuListItem(0,
					new LocalizedString("DeviceModelResources", "Guidance20_Menu_OH", "96bd6964-616e-6365-3230-5f4d656e755f", "The Guidance main menu contains functions  enable users to perform basic tasks swiftly, e.g. commissioning. These are primarily guided wizards and cross-subject special functions.", "Wizard help text"),
					new Font(true, false, true, 100.0, Color.Black, Color.Empty),
					true),
				new StringMenuListItem(0,
					new LocalizedString("DeviceModelResources", "EmptyLine_UsedTextElements", "E7C35610-1683-4E98-8C83-CF2AF5CEF919", "", "Wizard help text"),
					new Font(true, false, true, 100.0, Color.Black, Color.Empty),
					true),
				new StringMenuListItem(0,
					new LocalizedString("DeviceModelResources", "EmptyLine_UsedTextElements", "E7C35610-1683-4E98-8C83-CF2AF5CEF919", "", "Wizard help text"),
					new Font(true, false, true, 100.0, Color.Black, Color.Empty),
					true),
				new StringMenuListItem(0,
					new LocalizedString("DeviceModelResources", "Diagnostics20_Menu", "b2de6167-6e6f-7374-6963-7332305f4d65", "Diagnostics", "Wizard help text"),
					new Font(true, false, true, 100.0, Color.Black, Color.Empty),
					true),
				new StringMenuListItem(0,
					new LocalizedString("DeviceModelResources", "Diagnostics20_Menu_OH", "b2dec0b6-b66f-7374-6963-7332305f4d65", "Settings and information concerning diagnostics as well as help for troubleshooting", "Wizard help text"),
					new Font(true, false, true, 100.0, Color.Black, Color.Empty),
					true),
				new StringMenuListItem(0,
					new LocalizedString("DeviceModelResources", "EmptyLine_UsedTextElements", "E7C35610-1683-4E98-8C83-CF2AF5CEF919", "", "Wizard help text"),
					new Font(true, false, true, 100.0, Color.Black, Color.Empty),
					true),
				new StringMenuListItem(0,
					new LocalizedString("DeviceModelResources", "EmptyLine_UsedTextElements", "E7C35610-1683-4E98-8C83-CF2AF5CEF919", "", "Wizard help text"),
					new Font(true, false, true, 100.0, Color.Black, Color.Empty),
					true),
				new StringMenuListItem(0,
					new LocalizedString("DeviceModelResources", "Application20_Menu", "afe5706c-6963-6174-696f-6e32305f4d65", "Application", "Wizard help text"),
					new Font(true, false, true, 100.0, Color.Black, Color.Empty),
					true),
				new StringMenuListItem(0,
					new LocalizedString("DeviceModelResources", "Application20_Menu_OH", "afe5cfbb-b163-6174-696f-6e32305f4d65", "Functions for detailed process adaptation to integrate the device optimally into your application", "Wizard help text"),
					new Font(true, false, true, 100.0, Color.Black, Color.Empty),
					true),
				new StringMenuListItem(0,
					new LocalizedString("DeviceModelResources", "EmptyLine_UsedTextElements", "E7C35610-1683-4E98-8C83-CF2AF5CEF919", "", "Wizard help text"),
					new Font(true, false, true, 100.0, Color.Black, Color.Empty),
					true),
				new StringMenuListItem(0,
					new LocalizedString("DeviceModelResources", "EmptyLine_UsedTextElements", "E7C35610-1683-4E98-8C83-CF2AF5CEF919", "", "Wizard help text"),
					new Font(true, false, true, 100.0, Color.Black, Color.Empty),
					true),
				new StringMenuListItem(0,
					new LocalizedString("DeviceModelResources", "System20_Menu", "53797374-656d-3230-5f4d-656e75000000", "System", "Wizard help text"),
					new Font(true, false, true, 100.0, Color.Black, Color.Empty),
					true),
				new StringMenuListItem(0,
					new LocalizedString("DeviceModelResources", "System20_Menu_OH", "53797374-656d-3230-5f4d-656e755f4f48", "System settings concerning device management, user administration or safety", "Wizard help text"),
					new Font(true, false, true, 100.0, Color.Black, Color.Empty),
					true),
            };
        }
        #endregion
    }
}
