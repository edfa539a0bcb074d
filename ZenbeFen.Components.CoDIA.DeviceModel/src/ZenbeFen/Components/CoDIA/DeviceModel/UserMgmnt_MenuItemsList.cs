/*
 * Supplies fixed menu contents for a device model. Each class implements
 * IEDDMenuItemsListProvider, and its GetList builds and returns a new MenuListItem array without
 * reading any inputs or shared state. Three kinds of entry appear: ParameterMenuListItem, which
 * holds a bare parameter name; MenuMenuListItem, which holds the name of another menu; and
 * StringMenuListItem, which holds a LocalizedString and a Font tied to a "Parameters." path. Each
 * MenuMenuListItem string equals the name prefix of another provider in this file, so
 * Offline_Information20 leads to Offline_Device20, which leads to Offline_Device20_HelpArea, and
 * Download_Root leads to Download_Dataset_Restore. The download and upload lists name parameters
 * only, and the two upload lists are identical.
 */
using System.Drawing;
using CoDIA.Infrastructure.CoDIAEnums;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.EDDDataTypes.DomainSpecificDataTypes;
using CoDIA.Extension.EDDDataTypes.EDDDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
    /// <summary>
    /// MenuItemsList for UserManagement Help Area
    ///
    /// Returns a list of MenuItems which defines the content of the corresponding Menu
    /// </summary>
    class Offline_UserManagement20_HelpArea_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        #region IEDDMenuItemsListProvider Members

        /// <summary>
        /// Builds the help-area entries for three parameters: STD_UserLevel_1,
        /// STD_DefineDeviceWriteProtection_1 and STD_AccessCode_1. Each parameter gets two
        /// StringMenuListItem entries in a fixed order. The first has a resource key ending in
        /// _Label and the second a key ending in _OH, and both take the same
        /// "Parameters.&lt;name&gt;" path as their last argument. The result is a strict
        /// alternation of _Label and _OH entries, six in all, which every help-area list in this
        /// file also follows. The #region blocks only group each pair for reading and do not change
        /// the array. Nothing is read from fields or the device, so every call returns equal
        /// contents.
        /// </summary>
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            // Every StringMenuListItem in this file takes the same shape of arguments: (Access)0,
            // a LocalizedString, a Font, the literal true, and the parameter path. The
            // LocalizedString takes the resource set "DeviceModelResources", then a key made of
            // the parameter name plus _Label or _OH, then an identifier string, then the default
            // text as a verbatim literal, and finally the text "Wizard help text", which is the
            // same on every entry. No two entries in this file share an identifier string. All
            // entries pass identical Font arguments, so restyling a single entry means editing
            // only its own Font call.
            return new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[]
            {
                    #region STD_UserLevel_1
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.StringMenuListItem(
                        (Access)0,
                        new global::CoDIA.Infrastructure.Localization.LocalizedString("DeviceModelResources", "STD_UserLevel_1_Label", "9fb5a6c4-c173-6572-4c65-76656c5f315f", @"Access status", "Wizard help text"),
                        new global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font(true, false, true, 100, System.Drawing.Color.Black, System.Drawing.Color.Empty),
                        true,
                        "Parameters.STD_UserLevel_1"
                        ),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.StringMenuListItem(
                        (Access)0,
                        new global::CoDIA.Infrastructure.Localization.LocalizedString("DeviceModelResources", "STD_UserLevel_1_OH", "a29c445f-5573-6572-4c65-76656c5f315f", @"", "Wizard help text"),
                        new global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font(true, false, true, 100, System.Drawing.Color.Black, System.Drawing.Color.Empty),
                        true,
                        "Parameters.STD_UserLevel_1"
                        ),
                    #endregion
                    #region STD_DefineDeviceWriteProtection_1
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.StringMenuListItem(
                        (Access)0,
                        new global::CoDIA.Infrastructure.Localization.LocalizedString("DeviceModelResources", "STD_DefineDeviceWriteProtection_1_Label", "db26f935-0c1b-45d8-e2ca-a7d9dfd8d1c4", @"Define software write protection code", "Wizard help text"),
                        new global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font(true, false, true, 100, System.Drawing.Color.Black, System.Drawing.Color.Empty),
                        true,
                        "Parameters.STD_DefineDeviceWriteProtection_1"
                        ),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.StringMenuListItem(
                        (Access)0,
                        new global::CoDIA.Infrastructure.Localization.LocalizedString("DeviceModelResources", "STD_DefineDeviceWriteProtection_1_OH", "db26fc1c-a9b5-d8d8-e2ca-a7d9dfd8d1c4", @"", "Wizard help text"),
                        new global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font(true, false, true, 100, System.Drawing.Color.Black, System.Drawing.Color.Empty),
                        true,
                        "Parameters.STD_DefineDeviceWriteProtection_1"
                        ),
                    #endregion
                    #region STD_AccessCode_1
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.StringMenuListItem(
                        (Access)0,
                        new global::CoDIA.Infrastructure.Localization.LocalizedString("DeviceModelResources", "STD_AccessCode_1_Label", "b2a0a5c1-a6cf-6365-7373-436f64655f31", @"Enter access code", "Wizard help text"),
                        new global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font(true, false, true, 100, System.Drawing.Color.Black, System.Drawing.Color.Empty),
                        true,
                        "Parameters.STD_AccessCode_1"
                        ),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.StringMenuListItem(
                        (Access)0,
                        new global::CoDIA.Infrastructure.Localization.LocalizedString("DeviceModelResources", "STD_AccessCode_1_OH", "b2a38c5f-4163-6365-7373-436f64655f31", @"Entering the defined code to cancel the device protection", "Wizard help text"),
                        new global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font(true, false, true, 100, System.Drawing.Color.Black, System.Drawing.Color.Empty),
                        true,
                        "Parameters.STD_AccessCode_1"
                        ),
                    #endregion
            };
        }

        #endregion
    }

    /// <summary>
    /// MenuItemsList for Information Menu
    ///
    /// Returns a list of MenuItems which defines the content of the corresponding Menu
    /// </summary>
    class Offline_Information20_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        #region IEDDMenuItemsListProvider Members

        /// <summary>
        /// Returns a single entry, a MenuMenuListItem that points to another menu by name instead
        /// of listing parameters. The name "Offline_Device20" equals the prefix of
        /// Offline_Device20_MenuItemsList in this file, and that class lists the device identity
        /// parameters. If either the class or this string is renamed without the other, the two no
        /// longer match. This provider therefore holds no parameter names, labels or fonts of its
        /// own. Any content shown under it is whatever the Offline_Device20 list returns.
        /// </summary>
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            // A new array is created on every call, so a caller that changes the returned array
            // does not affect later calls. The same holds for every GetList in this file.
            return new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[]{
                    #region NewMenuWithItemList
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_Device20")
                    #endregion
            };
        }

        #endregion
    }

    /// <summary>
    /// MenuItemsList for Device Menu
    ///
    /// Returns a list of MenuItems which defines the content of the corresponding Menu
    /// </summary>
    class Offline_Device20_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        #region IEDDMenuItemsListProvider Members

        /// <summary>
        /// Lists seven device identity parameters, followed by a link to the help-area menu. Each
        /// ParameterMenuListItem takes the bare parameter name, while the help-area entries refer
        /// to the same parameters with a "Parameters." prefix. For example, this list uses
        /// "STD_ENPDeviceSerialNumber_1" where the help area uses
        /// "Parameters.STD_ENPDeviceSerialNumber_1". The help-area link is placed last, so in the
        /// returned array it follows all seven parameters. Moving it changes where it sits relative
        /// to them.
        /// </summary>
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            // The parameter order here matches the region order in
            // Offline_Device20_HelpArea_MenuItemsList: serial number, order ident, firmware
            // revision, hardware version, the two extended order code parts, then device name. A
            // parameter added here gets no _Label or _OH entry in that list until a matching pair
            // is added there as well. Adding the pair in the same position keeps the two lists in
            // parallel. The trailing comma after the last element is allowed in C# array
            // initializers and adds no element.
            return new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[]{
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ENPDeviceSerialNumber_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ENPDeviceOrderIdent_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ENPDeviceFirmwareRevision_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_HardwareVersion_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ENPDeviceOrderCodeAPS1_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ENPDeviceOrderCodeAPS2_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ENPDeviceName_1"),
                    // Infobutton
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Offline_Device20_HelpArea"),
            };
        }

        #endregion
    }

    /// <summary>
    /// MenuItemsList for Device Help Area
    ///
    /// Returns a list of MenuItems which defines the content of the corresponding Menu
    /// </summary>
    class Offline_Device20_HelpArea_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        #region IEDDMenuItemsListProvider Members

        /// <summary>
        /// Returns help texts for the seven parameters of the Device menu: two entries per
        /// parameter, fourteen in all, in the same order as Offline_Device20_MenuItemsList. In each
        /// pair, the _Label entry carries a short title as its default text and the _OH entry
        /// carries a longer description. Both entries point to the same "Parameters.&lt;name&gt;"
        /// path. Inserting a single entry instead of a full pair breaks the _Label/_OH alternation
        /// that the rest of the array keeps. Removing a parameter means deleting both of its
        /// entries and the region that encloses them.
        /// </summary>
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            // The STD_ENPDeviceOrderCodeAPS1_1 and STD_ENPDeviceOrderCodeAPS2_1 pairs have
            // different labels, "Extended order code" and "Extended order code 2". Their _OH
            // entries, however, carry identical default text, which describes the extended order
            // code being split across up to three parameters. A change to that description has to
            // be made in both _OH entries to keep them alike. The final entry, for
            // STD_ENPDeviceName_1, has no trailing comma, which C# accepts with or without. Adding
            // a new pair after it needs a comma inserted first.
            return new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[]
            {
                    #region STD_ENPDeviceSerialNumber_1
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.StringMenuListItem(
                        (Access)0,
                        new global::CoDIA.Infrastructure.Localization.LocalizedString("DeviceModelResources", "STD_ENPDeviceSerialNumber_1_Label", "29b5b0ad-babb-b2a9-d7d5-9ac2b1b4c7d7", @"Serial number", "Wizard help text"),
                        new global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font(true, false, true, 100, System.Drawing.Color.Black, System.Drawing.Color.Empty),
                        true,
                        "Parameters.STD_ENPDeviceSerialNumber_1"
                        ),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.StringMenuListItem(
                        (Access)0,
                        new global::CoDIA.Infrastructure.Localization.LocalizedString("DeviceModelResources", "STD_ENPDeviceSerialNumber_1_OH", "bcb5b0ad-babb-b2a9-d7d5-9ac2b49b6572", @"Displays the serial number of the measuring device. The serial number can be used to identify the measuring device and to retrieve further information on the measuring device, such as the related documentation, via the Device Viewer or Operations app.Additional information:The serial number can also be found on the nameplate of the sensor and transmitter.", "Wizard help text"),
                        new global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font(true, false, true, 100, System.Drawing.Color.Black, System.Drawing.Color.Empty),
                        true,
                        "Parameters.STD_ENPDeviceSerialNumber_1"
                        ),
                    #endregion
                    #region STD_ENPDeviceOrderIdent_1
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.StringMenuListItem(
                        (Access)0,
                        new global::CoDIA.Infrastructure.Localization.LocalizedString("DeviceModelResources", "STD_ENPDeviceOrderIdent_1_Label", "b8c68dc3-aabc-c4a3-96d5-b5c4c7b4de64", @"Order code", "Wizard help text"),
                        new global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font(true, false, true, 100, System.Drawing.Color.Black, System.Drawing.Color.Empty),
                        true,
                        "Parameters.STD_ENPDeviceOrderIdent_1"
                        ),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.StringMenuListItem(
                        (Access)0,
                        new global::CoDIA.Infrastructure.Localization.LocalizedString("DeviceModelResources", "STD_ENPDeviceOrderIdent_1_OH", "b8c68dc3-aabc-c4a3-96d5-b8ab654f7264", @"Displays the device order code.Additional information:The order code can be used for instance to order a replacement or spare device or to verify that the device features specified on the order form match the shipping note.", "Wizard help text"),
                        new global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font(true, false, true, 100, System.Drawing.Color.Black, System.Drawing.Color.Empty),
                        true,
                        "Parameters.STD_ENPDeviceOrderIdent_1"
                        ),
                    #endregion
                    #region STD_ENPDeviceFirmwareRevision_1
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.StringMenuListItem(
                        (Access)0,
                        new global::CoDIA.Infrastructure.Localization.LocalizedString("DeviceModelResources", "STD_ENPDeviceFirmwareRevision_1_Label", "0d2d0837-17a0-b5ba-cee9-d2d2d3a59ad1", @"Firmware version", "Wizard help text"),
                        new global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font(true, false, true, 100, System.Drawing.Color.Black, System.Drawing.Color.Empty),
                        true,
                        "Parameters.STD_ENPDeviceFirmwareRevision_1"
                        ),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.StringMenuListItem(
                        (Access)0,
                        new global::CoDIA.Infrastructure.Localization.LocalizedString("DeviceModelResources", "STD_ENPDeviceFirmwareRevision_1_OH", "1014a5d1-aaa0-b5ba-cee9-d2d2d3a59ad1", @"Use this function to view the device firmware version installed.", "Wizard help text"),
                        new global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font(true, false, true, 100, System.Drawing.Color.Black, System.Drawing.Color.Empty),
                        true,
                        "Parameters.STD_ENPDeviceFirmwareRevision_1"
                        ),
                    #endregion
                    #region STD_HardwareVersion_1
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.StringMenuListItem(
                        (Access)0,
                        new global::CoDIA.Infrastructure.Localization.LocalizedString("DeviceModelResources", "STD_HardwareVersion_1_Label", "bcc3b2be-79c0-bec5-d9c6-de6556657273", @"Hardware revision", "Wizard help text"),
                        new global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font(true, false, true, 100, System.Drawing.Color.Black, System.Drawing.Color.Empty),
                        true,
                        "Parameters.STD_HardwareVersion_1"
                        ),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.StringMenuListItem(
                        (Access)0,
                        new global::CoDIA.Infrastructure.Localization.LocalizedString("DeviceModelResources", "STD_HardwareVersion_1_OH", "bcc3b2be-79c0-c1ac-7761-726556657273", @"Use this function to display the hardware revision of the device.", "Wizard help text"),
                        new global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font(true, false, true, 100, System.Drawing.Color.Black, System.Drawing.Color.Empty),
                        true,
                        "Parameters.STD_HardwareVersion_1"
                        ),
                    #endregion
                    #region STD_ENPDeviceOrderCodeAPS1_1
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.StringMenuListItem(
                        (Access)0,
                        new global::CoDIA.Infrastructure.Localization.LocalizedString("DeviceModelResources", "STD_ENPDeviceOrderCodeAPS1_1_Label", "1e3387ce-a9b3-9194-b8a7-c894c49bd3c6", @"Extended order code", "Wizard help text"),
                        new global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font(true, false, true, 100, System.Drawing.Color.Black, System.Drawing.Color.Empty),
                        true,
                        "Parameters.STD_ENPDeviceOrderCodeAPS1_1"
                        ),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.StringMenuListItem(
                        (Access)0,
                        new global::CoDIA.Infrastructure.Localization.LocalizedString("DeviceModelResources", "STD_ENPDeviceOrderCodeAPS1_1_OH", "b8c687ce-a9b3-9194-b8a7-c894c49eba64", @"Displays the first, second and/or third part of the extended order code. Due to character length restrictions, the extended order code is split into a maximum of 3 parameters. The extended order code indicates for each feature in the product structure the selected option, thereby uniquely identifying the device model.Additional information:The extended order code can also be found on the nameplate.", "Wizard help text"),
                        new global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font(true, false, true, 100, System.Drawing.Color.Black, System.Drawing.Color.Empty),
                        true,
                        "Parameters.STD_ENPDeviceOrderCodeAPS1_1"
                        ),
                    #endregion
                    #region STD_ENPDeviceOrderCodeAPS2_1
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.StringMenuListItem(
                        (Access)0,
                        new global::CoDIA.Infrastructure.Localization.LocalizedString("DeviceModelResources", "STD_ENPDeviceOrderCodeAPS2_1_Label", "1e3387ce-a9b3-9194-b8a8-c894c49bd3c6", @"Extended order code 2", "Wizard help text"),
                        new global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font(true, false, true, 100, System.Drawing.Color.Black, System.Drawing.Color.Empty),
                        true,
                        "Parameters.STD_ENPDeviceOrderCodeAPS2_1"
                        ),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.StringMenuListItem(
                        (Access)0,
                        new global::CoDIA.Infrastructure.Localization.LocalizedString("DeviceModelResources", "STD_ENPDeviceOrderCodeAPS2_1_OH", "b8c687ce-a9b3-9194-b8a8-c894c49eba64", @"Displays the first, second and/or third part of the extended order code. Due to character length restrictions, the extended order code is split into a maximum of 3 parameters. The extended order code indicates for each feature in the product structure the selected option, thereby uniquely identifying the device model.Additional information:The extended order code can also be found on the nameplate.", "Wizard help text"),
                        new global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font(true, false, true, 100, System.Drawing.Color.Black, System.Drawing.Color.Empty),
                        true,
                        "Parameters.STD_ENPDeviceOrderCodeAPS2_1"
                        ),
                    #endregion
                    #region STD_ENPDeviceName_1
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.StringMenuListItem(
                        (Access)0,
                        new global::CoDIA.Infrastructure.Localization.LocalizedString("DeviceModelResources", "STD_ENPDeviceName_1_Label", "b8b375be-91af-b2a9-d176-6963654e616d", @"Device name", "Wizard help text"),
                        new global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font(true, false, true, 100, System.Drawing.Color.Black, System.Drawing.Color.Empty),
                        true,
                        "Parameters.STD_ENPDeviceName_1"
                        ),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.StringMenuListItem(
                        (Access)0,
                        new global::CoDIA.Infrastructure.Localization.LocalizedString("DeviceModelResources", "STD_ENPDeviceName_1_OH", "b8b375be-9496-5044-6576-6963654e616d", @"Displays the name of the transmitter.Additional information:The name can also be found on the transmitter's nameplate.", "Wizard help text"),
                        new global::CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font(true, false, true, 100, System.Drawing.Color.Black, System.Drawing.Color.Empty),
                        true,
                        "Parameters.STD_ENPDeviceName_1"
                        )
                    #endregion
            };
        }

        #endregion
    }

    /// <summary>
    /// MenuItemsList for Root Menu
    ///
    /// Returns a list of MenuItems which defines the content of the corresponding Menu
    /// </summary>
    class Download_Root_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        #region IEDDMenuItemsListProvider Members

        /// <summary>
        /// Returns a single MenuMenuListItem naming "Download_Dataset_Restore", which is the prefix
        /// of Download_Dataset_Restore_MenuItemsList in this file. It lists no parameters of its
        /// own. The upload root below lists its parameters directly, whereas the download root
        /// reaches parameters only through this one nested menu. Renaming the nested provider or
        /// this string on its own leaves the two names unequal.
        /// </summary>
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            // The #region markers around the element are preprocessor grouping only and do not
            // change the array's contents.
            return new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[]{
                    #region NewMenuWithItemList
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuMenuListItem("Download_Dataset_Restore")
                    #endregion
            };
        }

        #endregion
    }

    /// <summary>
    /// MenuItemsList for Download_Dataset_Restore Menu
    ///
    /// Returns a list of MenuItems which defines the content of the corresponding Menu
    /// </summary>
    class Download_Dataset_Restore_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        #region IEDDMenuItemsListProvider Members

        /// <summary>
        /// Lists the parameters under Download_Dataset_Restore, starting with STD_ENPDeviceTag_1,
        /// MS_Unit_1 and DevTemp_Unit_1, followed by ST1_ and CO_ parameters. The order is not
        /// grouped by prefix: CO_FailureMode_1, CO_Input04mA_1 and CO_Input20mA_1 sit between ST1_
        /// entries. Every parameter here also appears in both upload lists below, which contain
        /// many more parameters besides. Removing a parameter from the upload lists while it stays
        /// here would end that overlap.
        /// </summary>
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            // Parameters are referenced only by name strings. Nothing in this file checks those
            // names against parameter definitions, so a misspelt name still compiles.
            return new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[]{
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ENPDeviceTag_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("MS_Unit_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DevTemp_Unit_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_SensorType_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_SensorConnection_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_SensorOffset_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_WireCompensation_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_CalVandusenA_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_CalVandusenB_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_FailureMode_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_CalVandusenC_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_Input04mA_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_CalVandusenR0_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_Input20mA_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_SensorLowerLimit_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_SensorUpperLimit_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_SensorDamping_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_RjType_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_FixedRjValue_1"),
            };
        }

        #endregion
    }

    /// <summary>
    /// MenuItemsList for Root Menu
    ///
    /// Returns a list of MenuItems which defines the content of the corresponding Menu
    /// </summary>
    class Upload_Root_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        #region IEDDMenuItemsListProvider Members

        /// <summary>
        /// Returns the upload root as a flat list with no nested menu. Besides every parameter of
        /// the download list, it includes identity parameters such as STD_ENPDeviceSerialNumber_1,
        /// STD_ENPVersion_1, STD_ManufacturerID_1 and STD_ModuleID_1. It also includes value
        /// parameters such as ST1_SensorValue_1, DevTemp_Value_1, CO_OutValue_1 and
        /// CO_OutPercentage_1, the three DS_ diagnostic parameters, STD_UserLevel_1,
        /// MS_HousingStyle_1 and STD_DeviceWriteProtectionCode_1. Each name appears once.
        /// </summary>
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            // The order begins with MS_Unit_1, DevTemp_Unit_1 and ST1_SensorType_1 and then mixes
            // prefixes. Element for element, it is the same as the list in
            // Upload_SaveRestore_MenuItemsList. The two arrays are written out separately and
            // share no source, so adding, removing or moving a parameter in one leaves the other
            // unchanged until it is edited by hand.
            return new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[]{
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("MS_Unit_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DevTemp_Unit_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_SensorType_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ENPDeviceFirmwareRevision_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ENPDeviceOrderCodeAPS1_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ENPDeviceName_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ENPDeviceOrderCodeAPS2_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ENPDeviceOrderIdent_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ENPDeviceSerialNumber_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ENPDeviceTag_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ENPVersion_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_HardwareVersion_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_FailureMode_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ManufacturerID_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_Input04mA_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_OutPercentage_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_Input20mA_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_OutValue_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_TrimValueHi_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_TrimValueLo_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DevTemp_Value_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_CalVandusenA_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_CalVandusenB_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_CalVandusenC_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_CalVandusenR0_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_SensorConnection_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_SensorValue_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_SensorLowerLimit_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_SensorOffset_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DS_ActualDiag1StatusSignal_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DS_ActualDiagnostics1_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DS_LastDiagnostics1_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_SensorUpperLimit_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_WireCompensation_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_UserLevel_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("MS_HousingStyle_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_DeviceWriteProtectionCode_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_SensorDamping_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ModuleID_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_FixedRjValue_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_RjType_1"),
            };
        }

        #endregion
    }

    /// <summary>
    /// MenuItemsList for Upload_SaveRestore Menu
    ///
    /// Returns a list of MenuItems which defines the content of the corresponding Menu
    /// </summary>
    class Upload_SaveRestore_MenuItemsList : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.IEDDMenuItemsListProvider
    {
        #region IEDDMenuItemsListProvider Members

        /// <summary>
        /// Returns exactly the same parameter names, in the same order, as
        /// Upload_Root_MenuItemsList. Comparing the two lists line by line is how to confirm they
        /// still match after an edit.
        /// </summary>
        public global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[] GetList()
        {
            // Like the other flat lists, this one contains only ParameterMenuListItem entries.
            // Unlike the help-area lists above, it sets no LocalizedString or Font.
            return new global::CoDIA.Extension.EDDDataTypes.ListItem.MenuListItem[]{
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("MS_Unit_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DevTemp_Unit_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_SensorType_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ENPDeviceFirmwareRevision_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ENPDeviceOrderCodeAPS1_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ENPDeviceName_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ENPDeviceOrderCodeAPS2_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ENPDeviceOrderIdent_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ENPDeviceSerialNumber_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ENPDeviceTag_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ENPVersion_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_HardwareVersion_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_FailureMode_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ManufacturerID_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_Input04mA_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_OutPercentage_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_Input20mA_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_OutValue_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_TrimValueHi_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("CO_TrimValueLo_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DevTemp_Value_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_CalVandusenA_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_CalVandusenB_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_CalVandusenC_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_CalVandusenR0_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_SensorConnection_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_SensorValue_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_SensorLowerLimit_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_SensorOffset_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DS_ActualDiag1StatusSignal_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DS_ActualDiagnostics1_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("DS_LastDiagnostics1_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_SensorUpperLimit_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_WireCompensation_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_UserLevel_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("MS_HousingStyle_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_DeviceWriteProtectionCode_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_SensorDamping_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("STD_ModuleID_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_FixedRjValue_1"),
                    new global::CoDIA.Extension.EDDDataTypes.ListItem.ParameterMenuListItem("ST1_RjType_1"),
            };
        }

        #endregion
    }
}
