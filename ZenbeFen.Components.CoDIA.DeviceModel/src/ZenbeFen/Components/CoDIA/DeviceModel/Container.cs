using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.Frameworks.DataObjects;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.RulesAndDependencies.Method;
using CoDIA.Extension.Interfaces.Frameworks.DataObjects.Framework;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
    #region Common Container Definition

    [DDL(23703, 101, 1, 42)]
    [DeviceClass(194)]
    [DeviceRevision(1)]
    [SoftwareRevision(0)]
    [Manufacturer("data/manufacturer.csv", ManufacturerAttribute.DetailType.AllData, "1.5.0.21740")]
    [DeviceType("data/device_type.csv", DeviceTypeAttribute.DetailType.AllData, "1.5.0.21740")]
    public class MasterOfflineContainerBase : CDIOfflineDeviceModelBase
    { }

    [DDL(23703, 101, 1, 42)]
    [DeviceClass(194)]
    [DeviceRevision(1)]
    [SoftwareRevision(0)]
    [Manufacturer("data/manufacturer.csv", ManufacturerAttribute.DetailType.AllData)]
    [DeviceType("data/device_type.csv", DeviceTypeAttribute.DetailType.AllData)]
    public class SessionOfflineContainerBase : CDIOfflineSessionBase
    { }

    [DDL(23703, 101, 1, 42)]
    [DeviceClass(194)]
    [DeviceRevision(1)]
    [SoftwareRevision(0)]
    [Manufacturer("data/manufacturer.csv", ManufacturerAttribute.DetailType.AllData, "1.5.0.21740")]
    [DeviceType("data/device_type.csv", DeviceTypeAttribute.DetailType.AllData, "1.5.0.21740")]
    public class MasterOnlineContainerBase : CDIOnlineDeviceModelBase
    { }

    [DDL(23703, 101, 1, 42)]
    [DeviceClass(194)]
    [DeviceRevision(1)]
    [SoftwareRevision(0)]
    [Manufacturer("data/manufacturer.csv", ManufacturerAttribute.DetailType.AllData)]
    [DeviceType("data/device_type.csv", DeviceTypeAttribute.DetailType.AllData)]
    public class SessionOnlineContainerBase : CDIOnlineSessionBase
    { }

    #endregion Common Container Definition

    #region Session Offline Container Definition

    [MergeIn(Class = typeof(SessionOfflineContainerBase))]
    [DeviceDescription("xmtr.ddp")]
    public class UpDownloadDatasetOfflineMenuContainer : SessionOfflineContainerBase
    {
        /// <summary>
        /// The flag array length must match the item count of the menu list type; the dependency
        /// below sets indices into that array.
        /// </summary>
        public EDDMenuDataObject Download_Root = new EDDMenuDataObject(Download_Root_Attrs);
        static DataObjectDecoratorAttributeBase[] Download_Root_Attrs()
        {
            // This list carries a dependency on UpDownloadDatasetParameter, so item validity
            // follows that parameter after creation.
            return new DataObjectDecoratorAttributeBase[] {
            new NoConstraintsAttribute(),
            new ConstantEDDMenuStyleAttribute(EnumMenuStyle.VariantList), // <Style>Variant_List</Style>
            new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read), // <ReadOnly/>
            // HOST deletes the instantiation of the dynamic data item array and demands a intstatiation
            // with a bool array of the size of the menus data size. for documentation on the size please refer to the ddl file.
            // the item is valid and not valid e.g. true, false, false, true, ...
            new DynamicEDDMenuValueListAttribute(typeof(Download_Root_MenuItemsList), 
			    new bool[] { // for array element pos <1> , <5> , ...
				    true}),
            // the dependecy maintaines the visibility of the menu items
		    new DependencyAttribute(typeof(Download_Root_MenuItemsList_GlobalDep), // method to call when the selection variables changes
                new string[] {"Parameters.UpDownloadDatasetParameter"}) }; // selection variables
        }
        /// <summary>
        /// The dependency for this menu toggles indices 6 to 18, so the flag array must keep at
        /// least 19 entries.
        /// </summary>
        public EDDMenuDataObject Download_Dataset_Restore = new EDDMenuDataObject(Download_Dataset_Restore_Attrs);
        static DataObjectDecoratorAttributeBase[] Download_Dataset_Restore_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] {
            new NoConstraintsAttribute(),
            new ConstantEDDMenuStyleAttribute(EnumMenuStyle.VariantList), // <Style>Variant_List</Style>
            new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read), // <ReadOnly/>
            // HOST deletes the instantiation of the dynamic data item array and demands a intstatiation
            // with a bool array of the size of the menus data size. for documentation on the size please refer to the ddl file.
            // the item is valid and not valid e.g. true, false, false, true, ...
            new DynamicEDDMenuValueListAttribute(typeof(Download_Dataset_Restore_MenuItemsList), 
			    new bool[] { // for array element pos <1> , <5> , ...
				    true, // element pos <1> , <5> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <2> , <6> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <3> , <7> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <4> , <8> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <5> , <9> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <6> , <10> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <7> , <11> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <8> , <12> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <9> , <13> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <10> , <14> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <11> , <15> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <12> , <16> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <13> , <17> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <14> , <18> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <15> , <19> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <16> , <20> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <17> , <21> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <18> , <22> , ... true or false dependend of EDD menu item list definition
				    true}),
            // the dependecy maintaines the visibility of the menu items
		    new DependencyAttribute(typeof(Download_Dataset_Restore_MenuItemsList_GlobalDep), // method to call when the selection variables changes
                new string[] {"Parameters.STD_ModuleID_1"}) }; // selection variables
        }
        /// <summary>
        /// The dependency for this menu sets indices up to 40, so the flag array must keep at least
        /// 41 entries.
        /// </summary>
        public EDDMenuDataObject Upload_Root = new EDDMenuDataObject(Upload_Root_Attrs);
        static DataObjectDecoratorAttributeBase[] Upload_Root_Attrs()
        {
            return new DataObjectDecoratorAttributeBase[] {
            new NoConstraintsAttribute(),
            new ConstantEDDMenuStyleAttribute(EnumMenuStyle.VariantList), // <Style>Variant_List</Style>
            new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read), // <ReadOnly/>
            // HOST deletes the instantiation of the dynamic data item array and demands a intstatiation
            // with a bool array of the size of the menus data size. for documentation on the size please refer to the ddl file.
            // the item is valid and not valid e.g. true, false, false, true, ...
            new DynamicEDDMenuValueListAttribute(typeof(Upload_Root_MenuItemsList), 
			    new bool[] { // for array element pos <1> , <6> , ...
				    true, // element pos <1> , <6> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <2> , <7> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <3> , <8> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <4> , <9> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <5> , <10> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <6> , <11> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <7> , <12> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <8> , <13> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <9> , <14> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <10> , <15> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <11> , <16> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <12> , <17> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <13> , <18> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <14> , <19> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <15> , <20> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <16> , <21> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <17> , <22> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <18> , <23> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <19> , <24> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <20> , <25> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <21> , <26> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <22> , <27> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <23> , <28> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <24> , <29> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <25> , <30> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <26> , <31> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <27> , <32> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <28> , <33> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <29> , <34> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <30> , <35> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <31> , <36> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <32> , <37> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <33> , <38> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <34> , <39> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <35> , <40> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <36> , <41> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <37> , <42> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <38> , <43> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <39> , <44> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <40> , <45> , ... true or false dependend of EDD menu item list definition
				    true}),
            // the dependecy maintaines the visibility of the menu items
		    new DependencyAttribute(typeof(Upload_Root_MenuItemsList_GlobalDep), // method to call when the selection variables changes
                new string[] {"Parameters.STD_ModuleID_1"}) }; // selection variables
        }
        /// <summary>
        /// The dependency classes merged into this member set indices up to 40, so the flag array
        /// must keep at least 41 entries.
        /// </summary>
        public EDDMenuDataObject Upload_SaveRestore = new EDDMenuDataObject(Upload_SaveRestore_Attrs);
        static DataObjectDecoratorAttributeBase[] Upload_SaveRestore_Attrs()
        {
            // Unlike the other menus, this list names no dependency or selection variable here.
            return new DataObjectDecoratorAttributeBase[] {
            new NoConstraintsAttribute(),
            new ConstantEDDMenuStyleAttribute(EnumMenuStyle.VariantList), // <Style>Variant_List</Style>
            new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read), // <ReadOnly/>
            // HOST deletes the instantiation of the dynamic data item array and demands a intstatiation
            // with a bool array of the size of the menus data size. for documentation on the size please refer to the ddl file.
            // the item is valid and not valid e.g. true, false, false, true, ...
            new DynamicEDDMenuValueListAttribute(typeof(Upload_SaveRestore_MenuItemsList), 
			    new bool[] { // for array element pos <1> , <4> , ...
				    true, // element pos <1> , <4> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <2> , <5> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <3> , <6> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <4> , <7> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <5> , <8> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <6> , <9> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <7> , <10> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <8> , <11> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <9> , <12> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <10> , <13> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <11> , <14> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <12> , <15> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <13> , <16> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <14> , <17> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <15> , <18> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <16> , <19> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <17> , <20> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <18> , <21> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <19> , <22> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <20> , <23> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <21> , <24> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <22> , <25> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <23> , <26> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <24> , <27> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <25> , <28> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <26> , <29> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <27> , <30> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <28> , <31> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <29> , <32> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <30> , <33> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <31> , <34> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <32> , <35> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <33> , <36> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <34> , <37> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <35> , <38> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <36> , <39> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <37> , <40> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <38> , <41> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <39> , <42> , ... true or false dependend of EDD menu item list definition
				    true, // element pos <40> , <43> , ... true or false dependend of EDD menu item list definition
				    true}) };
        }
    }

    #endregion Session Offline Container Definition

    #region Session Offline Dependency Definition

    /// <summary>
    /// Merged into the Download_Root menu member; its single argument is the selection variable
    /// named in that member's attributes.
    /// </summary>
    [MergeIn(Class = typeof(UpDownloadDatasetOfflineMenuContainer), Member = "Download_Root")]
    public class Download_Root_MenuItemsList_GlobalDep : AttributeDependency
    {
        public override void DoCalculate(CalcInfo calcInfo)
        {
            // obtain the data object of the method
            EDDMenuDataObject thisDO = DataObject as EDDMenuDataObject;

            EDDEnumerated16DataObject UpDownloadDatasetParameter = _arguments[0] as EDDEnumerated16DataObject;

            Log.Debug(this, "Dependency:Download started to change menu item visibility from Download_Root");

            // A value of 0 shows the single item at index 0; any other enumeration value hides it.
            if (UpDownloadDatasetParameter.Value == 0)
            {
                thisDO.SetItemValidity(0, true);
            }
            else
            {
                thisDO.SetItemValidity(0, false);
            }

            // The attribute check comes after the validity change, so the host is told about the
            // updated item list.
            calcInfo.CheckAttribute(thisDO, "MenuItems");
        }
    }

    /// <summary>
    /// Merged into the Download_Dataset_Restore menu member; its argument comes from the module ID
    /// selection variable.
    /// </summary>
    [MergeIn(Class = typeof(UpDownloadDatasetOfflineMenuContainer), Member = "Download_Dataset_Restore")]
    public class Download_Dataset_Restore_MenuItemsList_GlobalDep : AttributeDependency
    {
        public override void DoCalculate(CalcInfo calcInfo)
        {
            // obtain the data object of the method
            EDDMenuDataObject thisDO = DataObject as EDDMenuDataObject;

            EDDU16DataObject STD_ModuleID_1 = _arguments[0] as EDDU16DataObject;

            // perform a sanity check concerning the argument before using it
            // critical for stand-alone execution of the device variable

            Log.Debug(this, "Dependency:Download started to change menu item visibility from Download_Root");

            calcInfo.CheckAttribute(thisDO, "MenuItems");
            // Both checks run before any item validity is set, so a missing module ID is reported
            // to the host before the menu changes.
            calcInfo.CheckArgument(STD_ModuleID_1);

            // Only module ID 0xAF shows items 6, 7, 8, 10, 12, 14 and 15 and hides 17 and 18;
            // every other value, zero included, gives the reverse.
            if (STD_ModuleID_1.Value == 0xAF)
            {
                // set the menu item visibility accordingly
                thisDO.SetItemValidity(6, true);
                thisDO.SetItemValidity(7, true);
                thisDO.SetItemValidity(8, true);
                thisDO.SetItemValidity(10, true);
                thisDO.SetItemValidity(12, true);
                thisDO.SetItemValidity(14, true);
                thisDO.SetItemValidity(15, true);
                thisDO.SetItemValidity(17, false);
                thisDO.SetItemValidity(18, false);
                // The early return means the else-style block below runs only for module IDs other
                // than 0xAF; adding code after it would not run for 0xAF.
                return;
            }

            // set the menu item visibility accordingly
            thisDO.SetItemValidity(6, false);
            thisDO.SetItemValidity(7, false);
            thisDO.SetItemValidity(8, false);
            thisDO.SetItemValidity(10, false);
            thisDO.SetItemValidity(12, false);
            thisDO.SetItemValidity(14, false);
            thisDO.SetItemValidity(15, false);
            thisDO.SetItemValidity(17, true);
            thisDO.SetItemValidity(18, true);
        }
    }

    /// <summary>
    /// Merged into the Upload_Root menu member; its argument comes from the module ID selection
    /// variable.
    /// </summary>
    [MergeIn(Class = typeof(UpDownloadDatasetOfflineMenuContainer), Member = "Upload_Root")]
    public class Upload_Root_MenuItemsList_GlobalDep : AttributeDependency
    {
        public override void DoCalculate(CalcInfo calcInfo)
        {
            // obtain the menu data object of the method
            EDDMenuDataObject thisDO = DataObject as EDDMenuDataObject;

            EDDU16DataObject STD_ModuleID_1 = _arguments[0] as EDDU16DataObject;

            // perform a sanity check concerning the argument before using it
            // critical for stand-alone execution of the device variable

            Log.Debug(this, "Dependency:Upload started to change menu item visibility from UploadParameterItemsList");

            calcInfo.CheckAttribute(thisDO, "MenuItems");
            calcInfo.CheckArgument(STD_ModuleID_1);

            // Module 0xAF swaps the block items 21 to 24 and 33 in and hides items 39 and 40; any
            // other module does the reverse.
            if (STD_ModuleID_1.Value == 0xAF)
            {
                // set the menu item (download files) visibility accordingly
                thisDO.SetItemValidity(21, true); //        <Include><ID>BlockConfiguration</ID></Include>
                thisDO.SetItemValidity(22, true); //        <Include><ID>BlockCalibration</ID></Include>
                thisDO.SetItemValidity(23, true); //        <Include><ID>BlockEventStatus</ID></Include>
                thisDO.SetItemValidity(24, true); //        <Include><ID>BlockEventNotification</ID></Include>
                // Index 33 must stay in step with the item order of the Upload_Root list;
                // inserting an item there shifts every index used here.
                thisDO.SetItemValidity(33, true); // <Write>  <Include><ID>DDSession</ID></Include>
                thisDO.SetItemValidity(39, false); //        <Include><ID>ffb_save</ID></Include>
                thisDO.SetItemValidity(40, false); //        <Include><ID>ffb_restore</ID></Include>
            }
            else
            {
                thisDO.SetItemValidity(21, false);
                thisDO.SetItemValidity(22, false);
                thisDO.SetItemValidity(23, false);
                thisDO.SetItemValidity(24, false);
                thisDO.SetItemValidity(33, false);
                thisDO.SetItemValidity(39, true);  //        <Include><ID>ffb_save</ID></Include>
                thisDO.SetItemValidity(40, true);  //        <Include><ID>ffb_restore</ID></Include>
            }
            // Item 34 is hidden in both branches, so no module ID can make it visible here.
            thisDO.SetItemValidity(34, false); // <Read>
        }
    }

    /// <summary>
    /// Merged into the Upload_SaveRestore menu member.
    /// </summary>
    [MergeIn(Class = typeof(UpDownloadDatasetOfflineMenuContainer), Member = "Upload_SaveRestore")]
    public class Upload_SaveRestore_MenuItemsList_GlobalDep : AttributeDependency
    {
        public override void DoCalculate(CalcInfo calcInfo)
        {
            // obtain the menu data object of the method
            EDDMenuDataObject thisDO = DataObject as EDDMenuDataObject;

            EDDU16DataObject STD_ModuleID_1 = _arguments[0] as EDDU16DataObject;

            // perform a sanity check concerning the argument before using it
            // critical for stand-alone execution of the device variable

            Log.Debug(this, "Dependency:Upload started to change menu item visibility from UploadParameterItemsList");

            calcInfo.CheckAttribute(thisDO, "MenuItems");
            calcInfo.CheckArgument(STD_ModuleID_1);

            // Same split as the Upload_Root rule: this menu lists the same items in the same order.
            if (STD_ModuleID_1.Value == 0xAF)
            {
                // set the menu item (download files) visibility accordingly
                thisDO.SetItemValidity(21, true); //        <Include><ID>BlockConfiguration</ID></Include>
                thisDO.SetItemValidity(22, true); //        <Include><ID>BlockCalibration</ID></Include>
                thisDO.SetItemValidity(23, true); //        <Include><ID>BlockEventStatus</ID></Include>
                thisDO.SetItemValidity(24, true); //        <Include><ID>BlockEventNotification</ID></Include>
                thisDO.SetItemValidity(33, true); // <Write>  <Include><ID>DDSession</ID></Include>
                thisDO.SetItemValidity(39, false); //        <Include><ID>ff_save</ID></Include>
                thisDO.SetItemValidity(40, false); //        <Include><ID>ff_restore</ID></Include>
            }
            else
            {
                thisDO.SetItemValidity(21, false);
                thisDO.SetItemValidity(22, false);
                thisDO.SetItemValidity(23, false);
                thisDO.SetItemValidity(24, false);
                thisDO.SetItemValidity(33, false);
                thisDO.SetItemValidity(39, true);  //        <Include><ID>ff_save</ID></Include>
                thisDO.SetItemValidity(40, true);  //        <Include><ID>ff_restore</ID></Include>
            }
            // Item 34 is hidden whatever the module ID.
            thisDO.SetItemValidity(34, false); // <Read>
        }
    }

    #endregion Session Offline Dependency Definition

    #region Session Online Container Definition

    #endregion Session Online Container Definition

    #region Session Online Dependency Definition

    #endregion Session Online Dependency Definition

    #region User Level Dependency

    /// <summary>
    /// Derives the user level from the transmitter's user level, the access code, the dataset-locked
    /// flag and the offline-dataset flag.
    /// </summary>
    [MergeIn(Class = typeof(CDIOfflineSessionBase), Member = "UserLevel")]
    public class UserLevelRule : AttributeDependency
    {
        /// <summary>
        /// Unsubscribes from the same five arguments that Init subscribed to, so the rule no longer
        /// recalculates after disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                EDDEnumerated16DataObject STD_UserLevel_1 = _arguments[0] as EDDEnumerated16DataObject;
                U8DataObject UserLevelData = _arguments[1] as U8DataObject;
                EDDU16DataObject STD_AccessCode_1 = _arguments[2] as EDDU16DataObject;

                BooleanDataObject DataSetLocked = _arguments[3] as BooleanDataObject;
                BooleanDataObject IsOfflineDataset = _arguments[4] as BooleanDataObject;
                // The order of the arguments must match Init and DoCalculate, since all three read
                // them by position.
                STD_UserLevel_1.RemoveUsingSubscriber(this);
                UserLevelData.RemoveUsingSubscriber(this);
                STD_AccessCode_1.RemoveUsingSubscriber(this);

                DataSetLocked.RemoveUsingSubscriber(this);
                IsOfflineDataset.RemoveUsingSubscriber(this);
                base.Dispose(disposing);
            }
        }


        /// <summary>
        /// Subscribing to all five arguments makes any change to them trigger ChangedIndication and
        /// a recalculation.
        /// </summary>
        public override void Init()
        {
            EDDEnumerated16DataObject STD_UserLevel_1 = _arguments[0] as EDDEnumerated16DataObject;
            U8DataObject UserLevelData = _arguments[1] as U8DataObject;
            EDDU16DataObject STD_AccessCode_1 = _arguments[2] as EDDU16DataObject;
            BooleanDataObject DataSetLocked = _arguments[3] as BooleanDataObject;
            BooleanDataObject IsOfflineDataset = _arguments[4] as BooleanDataObject;

            STD_UserLevel_1.AddUsingSubscriber(this);
            UserLevelData.AddUsingSubscriber(this);
            STD_AccessCode_1.AddUsingSubscriber(this);
            DataSetLocked.AddUsingSubscriber(this);
            IsOfflineDataset.AddUsingSubscriber(this);
        }
        /// <summary>
        /// Only value changes trigger a recalculation; other publishing reasons are ignored.
        /// </summary>
        public override void ChangedIndication(object sender, IPublishingReasons reason, object argument)
        {
            IDataObjectBase DoBase = sender as IDataObjectBase;
            if (reason.ValueChanged == true)
            {
                if (DoBase != null)
                {
                    Calculate();
                }
                else
                {
                    // A sender that is not a data object is reported as a contract failure instead
                    // of recalculating.
                    DbC.Fail(this, "ChangedIndication of an unkown type of sender");
                }
            }
        }
        public override void DoCalculate(CalcInfo calcInfo)
        {
            EDDI32DataObject doInfo = DataObject as EDDI32DataObject;
            EDDEnumerated16DataObject STD_UserLevel_1 = _arguments[0] as EDDEnumerated16DataObject;
            U8DataObject UserLevelData = _arguments[1] as U8DataObject;
            EDDU16DataObject STD_AccessCode_1 = _arguments[2] as EDDU16DataObject;
            BooleanDataObject DataSetLocked = _arguments[3] as BooleanDataObject;
            BooleanDataObject IsOfflineDataset = _arguments[4] as BooleanDataObject;
            // Level 1 is the default when the user level matches none of the checks below.
            int level = 0x01;

            // The checks are independent, so the value matched last decides the level; for
            // example, Production gives level 4.
            if (STD_UserLevel_1.Value == (ushort)UserLevel_ENUM16.UserLevel_List.Operator)
            {
                level = 0x01;
            }
            if (STD_UserLevel_1.Value == (ushort)UserLevel_ENUM16.UserLevel_List.Maintenance)
            {
                level = 0x02;
            }
            if (STD_UserLevel_1.Value == (ushort)UserLevel_ENUM16.UserLevel_List.ProductionLabel)
            {
                level = 0x03;
            }
            if (STD_UserLevel_1.Value == (ushort)UserLevel_ENUM16.UserLevel_List.Production)
            {
                level = 0x04;
            }
            if (STD_UserLevel_1.Value == (ushort)UserLevel_ENUM16.UserLevel_List.Development)
            {
                level = 0x05;
            }
            // An offline dataset that is not locked resets the level to 1,
            // whatever the user level.
            if (IsOfflineDataset.Value == true && DataSetLocked.Value == false)
            {
                level = 0x01;
            }
            // For an online dataset, an unavailable user level resets the
            // level to 1 and writes Operator back to it.
            if (IsOfflineDataset.Value == false)
            {
                calcInfo.CheckArgument(STD_UserLevel_1);
                if (calcInfo.available == false)
                {
                    level = 0x01;
                    STD_UserLevel_1.Value = (ushort)UserLevel_ENUM16.UserLevel_List.Operator;
                }
            }
            // The derived level is written to the data object on every run, even when no argument
            // changed it.
            doInfo.Value = level;
        }

        public override void PerformDbCChecks()
        {
            Log.Debug(this, "Dependency  UserLevelRule is started");
        }

    }
    #endregion

    #region Validity Dependency

    /// <summary>
    /// Marks the save and restore menu as not applicable when the transmitter status is non-zero
    /// or the module ID is 0x80F6.
    /// </summary>
    [MergeIn(Class = typeof(UpDownloadDatasetOfflineMenuContainer), Member = "Upload_SaveRestore")]
    public class Button_SaveRestore_GlobalDep : AttributeDependency
    {
        public override void DoCalculate(CalcInfo calcInfo)
        {
            EDDMenuDataObject thisDO = DataObject as EDDMenuDataObject;

            EDDBitEnumerated16DataObject Transmitter_Status_MA_Status = _arguments[0] as EDDBitEnumerated16DataObject;
            EDDU16DataObject ModuleID_1 = _arguments[1] as EDDU16DataObject;

            calcInfo.CheckArgument(Transmitter_Status_MA_Status);
            calcInfo.CheckArgument(ModuleID_1);
            

            // The flag is cleared first so that each run starts from applicable; either condition
            // below can then set it.
            thisDO.IsNotApplicable = false;
            if (Transmitter_Status_MA_Status.Value != 0x0000)
            {
                thisDO.IsNotApplicable = true;
            }
            if (ModuleID_1.Value == 0x80F6)
            {
                thisDO.IsNotApplicable = true;
            }
                // The validity attribute is checked after the flag is settled, so the host sees
                // the final state.
                calcInfo.CheckAttribute(thisDO, "Validity");
        }
    }

    #endregion

    #region Value Dependency

    /// <summary>
    /// Marks the documentation method as not applicable only for module ID 0x80F6.
    /// </summary>
    [MergeIn(Class = typeof(CDIOfflineSessionBase), Member = "UserLevel")]
    public class Button_CreateDocumentation_GlobalDep : AttributeDependency
    {
        public override void DoCalculate(CalcInfo calcInfo)
        {
            EDDMethodDataObject thisDO = DataObject as EDDMethodDataObject;

            EDDEnumerated16DataObject ModuleID_1 = _arguments[0] as EDDEnumerated16DataObject;

            calcInfo.CheckArgument(ModuleID_1);

            // The flag is cleared first, so any module ID other than 0x80F6 makes the method
            // applicable again.
            thisDO.IsNotApplicable = false;
            if (ModuleID_1.Value == 0x80F6)
            { thisDO.IsNotApplicable = true; }

            calcInfo.CheckAttribute(thisDO, "Validity");
        }
    }

    public class Button_CreateDocumentation_ValueDep : FarValueDependency
    {
        public override void DoCalculate(CalcInfo calcInfo)
        {
            var thisDO = DataObject;
        }
    }
    #endregion

    #region Method Dependency

    [MergeIn(Class = typeof(UpDownloadOfflineDeviceModelDatasetSession), Member = "StandardDS")]
    public class Button_CreateDocumentation_Method : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.RulesAndDependencies.EDDMethodDependency
    {
        public override EventBase[] ExecuteMethod()
        {
            var thisDO = DataObject;
            var events = new EventBase[0];

            return events;
        }

    }

    #endregion
}
