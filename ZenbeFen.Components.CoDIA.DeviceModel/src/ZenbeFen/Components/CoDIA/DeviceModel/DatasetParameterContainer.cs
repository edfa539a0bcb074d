/*
 * Describes one device's parameters as data objects that the tool reads and writes over CDI. Every
 * public instance field wraps an AttributesProvider around a matching static method. The array
 * that method returns sets the field's address, default, format, unit, range, enumeration list,
 * validation rule, label, user level, dependencies and refresh list. Fields refer to each other
 * only through name strings, and those strings form the dependency graph. STD_UserLevel_1 feeds
 * most fields, and MS_Unit_1 and ST1_SensorType_1 drive the measured values. Writes to key
 * parameters re-read related fields. Static EnumItemsList fields hold the enumeration lists that
 * all instances share.
 */
using System;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.EDDDataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.DataObjects.Constraints;
using CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.EDDDataTypes.List;
using CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces;
using CoDIA.Extension.Frameworks.EDDDataObjects.DeviceApplicationModules.BaseModules;
namespace ZenbeFen.Components.CoDIA.DeviceModel {
    using CoDIA = global::CoDIA;

    /// <summary>
    /// Parameter container for the transmitter. Each public field is one data object, and its
    /// behaviour comes only from the attribute array its matching static `_Attrs` method returns.
    /// The field name is the key used in the dependency and refresh lists below, so renaming a
    /// field means updating every string that refers to it.
    /// </summary>
    public class DatasetParameterContainer : DataObjectContainerBase
    {
        /// <summary>
        /// Buttons carry no device address. They only open the module named in OpenModuleAttribute,
        /// so that module name must match a registered module exactly.
        /// </summary>
        public EDDMethodDataObject  Button_Compare = new EDDMethodDataObject(new AttributesProvider(Button_Compare_Attrs));

        /// <summary>
        /// Reached through the delegate handed to AttributesProvider in the Button_Compare
        /// initializer. Each call allocates a new array and new attribute instances, so two calls
        /// never return the same attribute objects.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Button_Compare_Attrs() {
            // Three entries only: a label, the module to open and NoConstraintsAttribute. There is
            // no CDI address, default, DeviceReadableWritableAttribute or user-level attribute, so
            // the module name is all that gives the button an effect.
            return new DataObjectDecoratorAttributeBase[]  {
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources","T_Text_CompareDatasets","","Compare datasets", "no description available"),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.OpenModuleAttribute("Modul_CompareDatasetHMI1"),
                new NoConstraintsAttribute(),
            };
        }
        /// <summary>
        /// The offline twin has the same label, module and constraints as Button_Compare. Keep both
        /// attribute lists identical when changing either one.
        /// </summary>
        public EDDMethodDataObject  Button_Compare_Offline = new EDDMethodDataObject(new AttributesProvider(Button_Compare_Offline_Attrs));

        /// <summary>
        /// Supplies the attributes of Button_Compare_Offline. Nothing in this array marks the field
        /// as offline, so within this class the two compare buttons differ only by field name.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Button_Compare_Offline_Attrs() {
            // Opens the same Modul_CompareDatasetHMI1 name as the online button, under the same
            // label key T_Text_CompareDatasets, so one resource entry serves both buttons.
            return new DataObjectDecoratorAttributeBase[]  {
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources","T_Text_CompareDatasets","","Compare datasets", "no description available"),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.OpenModuleAttribute("Modul_CompareDatasetHMI1"),
                new NoConstraintsAttribute(),
            };
        }
        /// <summary>
        /// A method object with no device binding. Its attribute method sets only a label, a target
        /// module and no constraints.
        /// </summary>
        public EDDMethodDataObject  Button_CreateDocumentation = new EDDMethodDataObject(new AttributesProvider(Button_CreateDocumentation_Attrs));

        /// <summary>
        /// Attribute source for Button_CreateDocumentation, called through the delegate in the
        /// initializer above. It returns a freshly built array on every call.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Button_CreateDocumentation_Attrs() {
            // The module name string is used exactly as written here. It must stay
            // character-for-character identical to the one in
            // Button_CreateDocumentation_Offline_Attrs, or the two buttons would open different
            // modules.
            return new DataObjectDecoratorAttributeBase[]  {
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources","T_Text_CreateDocu","","Create documentation", "no description available"),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.OpenModuleAttribute("Modul_CreateDocumantationHMI1"),
                new NoConstraintsAttribute(),
            };
        }
        /// <summary>
        /// This field mirrors Button_CreateDocumentation, so edits to one should be copied to the
        /// other.
        /// </summary>
        public EDDMethodDataObject  Button_CreateDocumentation_Offline = new EDDMethodDataObject(new AttributesProvider(Button_CreateDocumentation_Offline_Attrs));

        /// <summary>
        /// Attribute source for the offline documentation button. It returns an array equal,
        /// element for element, to the one from Button_CreateDocumentation_Attrs.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Button_CreateDocumentation_Offline_Attrs() {
            // Reuses the label key T_Text_CreateDocu from the online button, so changing that
            // resource text relabels both buttons at once.
            return new DataObjectDecoratorAttributeBase[]  {
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources","T_Text_CreateDocu","","Create documentation", "no description available"),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.OpenModuleAttribute("Modul_CreateDocumantationHMI1"),
                new NoConstraintsAttribute(),
            };
        }
        /// <summary>
        /// Its dependency class is fed the user level and the write-protection code, in that order.
        /// Those two names must stay valid field names of this container.
        /// </summary>
        public EDDMethodDataObject  Button_DeletePassword = new EDDMethodDataObject(new AttributesProvider(Button_DeletePassword_Attrs));

        /// <summary>
        /// Extends the plain button pattern with help text and a dependency. The dependency ties
        /// this action to the current access state instead of to a module name.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Button_DeletePassword_Attrs() {
            // Both dependency inputs are device-read values: STD_UserLevel_1 at (0, 38, 0) and
            // STD_DeviceWriteProtectionCode_1 at (0, 94, 0). STD_UserLevel_1 is not persisted, so
            // whatever Button_DeletePassword_GlobalDep derives rests on values read from the
            // device. Unlike the module buttons, this one sets no OpenModuleAttribute.
            return new DataObjectDecoratorAttributeBase[]  {
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources","T_Text_DeletePassword","","Delete password", "no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources","T_Text_DeletePassword_OH","","Deletes the \"Maintenance\" password. After deleting, the \"Operator\" role will be no more available. All users have read/write access rights.", "no description available"),
                new DependencyAttribute(typeof(Button_DeletePassword_GlobalDep),new string[]{
                        "STD_UserLevel_1",
                        "STD_DeviceWriteProtectionCode_1"}),
                new NoConstraintsAttribute(),
            };
        }
        /// <summary>
        /// This has the same dependency inputs as Button_DeletePassword, so the logout availability
        /// follows the same two values.
        /// </summary>
        public EDDMethodDataObject  Button_LogoutMaintenance = new EDDMethodDataObject(new AttributesProvider(Button_LogoutMaintenance_Attrs));

        /// <summary>
        /// Builds the logout button's attributes: label, help, one dependency and no constraints.
        /// This is the same shape as the delete-password list.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Button_LogoutMaintenance_Attrs() {
            // Button_LogoutMaintenance_GlobalDep is a separate type from the delete and reset
            // dependency classes, even though all three receive the same two field names. Each
            // button can therefore react in its own way to the same user level and protection
            // code.
            return new DataObjectDecoratorAttributeBase[]  {
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources","T_Text_Logout","","Logout", "no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources","T_Text_Logout_OH","","\"Logout\" will change to a lower user role.", "no description available"),
                new DependencyAttribute(typeof(Button_LogoutMaintenance_GlobalDep),new string[]{
                        "STD_UserLevel_1",
                        "STD_DeviceWriteProtectionCode_1"}),
                new NoConstraintsAttribute(),
            };
        }
        /// <summary>
        /// Its dependency class is fed the same two values as the other two password buttons; only
        /// the write-protection code decides.
        /// </summary>
        public EDDMethodDataObject  Button_ResetPassword = new EDDMethodDataObject(new AttributesProvider(Button_ResetPassword_Attrs));

        /// <summary>
        /// Attribute source for Button_ResetPassword. It is the only one of the three password
        /// buttons that carries no ConstantHelpAttribute.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Button_ResetPassword_Attrs() {
            // Passes STD_UserLevel_1 and STD_DeviceWriteProtectionCode_1 to
            // Button_ResetPassword_GlobalDep. Renaming either field means editing this array and
            // the matching arrays in the delete and logout methods.
            return new DataObjectDecoratorAttributeBase[]  {
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources","T_Text_ResetPassword","","Reset password", "no description available"),
                new DependencyAttribute(typeof(Button_ResetPassword_GlobalDep),new string[]{
                        "STD_UserLevel_1",
                        "STD_DeviceWriteProtectionCode_1"}),
                new NoConstraintsAttribute(),
            };
        }
        /// <summary>
        /// A method object that opens Modul_SaveRestoreHMI2. Its attribute list names no dependency
        /// inputs, so no field change in this class feeds into it.
        /// </summary>
        public EDDMethodDataObject  Button_SaveRestore = new EDDMethodDataObject(new AttributesProvider(Button_SaveRestore_Attrs));

        /// <summary>
        /// Returns the label, module and no-constraints entries for Button_SaveRestore, newly
        /// allocated on each call.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Button_SaveRestore_Attrs() {
            // The target Modul_SaveRestoreHMI2 ends in HMI2, while the compare and documentation
            // buttons use HMI1 names. It also differs from SaveRestoreHMIOnline, which
            // Local_SaveRestoreOnline opens near the end of the class.
            return new DataObjectDecoratorAttributeBase[]  {
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources","T_Text_SaveRestore","","Save / Restore", "no description available"),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.OpenModuleAttribute("Modul_SaveRestoreHMI2"),
                new NoConstraintsAttribute(),
            };
        }
        /// <summary>
        /// This field mirrors Button_SaveRestore, so keep both attribute lists identical.
        /// </summary>
        public EDDMethodDataObject  Button_SaveRestore_Offline = new EDDMethodDataObject(new AttributesProvider(Button_SaveRestore_Offline_Attrs));

        /// <summary>
        /// The offline twin of Button_SaveRestore_Attrs, with the same three attributes in the same
        /// order.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Button_SaveRestore_Offline_Attrs() {
            // Shares the label key T_Text_SaveRestore and the module name with the online version.
            // Changing one string without the other would make the two buttons diverge.
            return new DataObjectDecoratorAttributeBase[]  {
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources","T_Text_SaveRestore","","Save / Restore", "no description available"),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.OpenModuleAttribute("Modul_SaveRestoreHMI2"),
                new NoConstraintsAttribute(),
            };
        }
        /// <summary>
        /// This value is never read from or written to the device, because all read/write flags are
        /// false. It exists locally, with a default of 10, as an input to the upper and lower limit
        /// dependencies.
        /// </summary>
        public EDDFloatDataObject  ST1_SensorMinSpan_1 = new EDDFloatDataObject(new AttributesProvider(ST1_SensorMinSpan_1_Attrs));

        /// <summary>
        /// Attribute source for the local minimum-span value. Only the two sensor limit
        /// dependencies read this value.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] ST1_SensorMinSpan_1_Attrs() {
            // Uses the Dynamic default and Dynamic unit attributes, the same pair as the sensor
            // limits, so its unit entry is configured like theirs. The '.2f' format prints two
            // decimals, so the default 10 shows as 10.00. ST1_SensorUpperLimit_1 and
            // ST1_SensorLowerLimit_1 are the only fields that list ST1_SensorMinSpan_1. No
            // UserLevelValidityAttribute is set, unlike the device parameters.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(false,false,false),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicFloatDefaultAttribute(10F),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute(".2f"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute("DeviceModelResources","_unit","756c981e-033f-e509-fb16-24120fec2834","unit", "UNIT"),
                new NoConstraintsAttribute(),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources","ST1_SensorMinSpan_1_Label","c1b362be-9fc6-d0d8-db72-4d696e537061","SensorMinSpan", "no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(" "),
            };
        }
        /// <summary>
        /// This is a local tag with no CDI address. The regex is unanchored, so it is satisfied
        /// whenever at least one character is present. The default "DefaultTag" has 10 characters,
        /// within the size of 36.
        /// </summary>
        public EDDStringASCIIDataObject  Tag = new EDDStringASCIIDataObject(new AttributesProvider(Tag_Attrs));

        /// <summary>
        /// Attribute source for Tag. It is the only string field in the class with neither a
        /// DeviceReadableWritableAttribute nor a CDI address.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Tag_Attrs() {
            // ConstantEDDVariableStyleAttribute appears on this field only. The label and help
            // entries pass non-empty identifiers and their own description texts, a different
            // pattern from the T_Text_ keys of the device parameters.
            // UserLevelValidityAttribute(1) matches the level used throughout the device
            // parameters.
            return new DataObjectDecoratorAttributeBase[]  {
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringDefaultAttribute("DefaultTag"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringValidationRegexAttribute(".{1,36}"),
                new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources","Tag","5952ee00-9445-45f1-842c-c2e839ba3b83","Tag","DTM Tag"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources","TagHelp","d325091c-85f1-4ab1-bd92-8e14343ba603","This is the device tag","Tag of business object"),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDVariableStyleAttribute("userspecific style"),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.EDDStringSizeAttribute(36),
            };
        }
        /// <summary>
        /// This field is neither persisted nor device-backed. Its value is derived by UserLevelRule
        /// from the device user level, the access code and the "^."-prefixed dataset and
        /// user-information paths. It defaults to 1 until the rule runs.
        /// </summary>
        public EDDI32DataObject  LocalUserLevel = new EDDI32DataObject(new AttributesProvider(LocalUserLevel_Attrs));

        /// <summary>
        /// Attribute source for the computed user level, which UserLevelRule fills from five
        /// inputs.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LocalUserLevel_Attrs() {
            // Two of the inputs, STD_UserLevel_1 and STD_AccessCode_1, are fields of this class.
            // The three names starting with ^. are not fields here.
            // DeviceReadableWritableAttribute gets two flags instead of the three used on CDI
            // parameters, and no CDI address is set.
            return new DataObjectDecoratorAttributeBase[]  {
                new NotPersistentAttribute(),
                new NoConstraintsAttribute(),
                new DeviceReadableWritableAttribute(true,false),
                new DependencyAttribute(typeof(UserLevelRule), new string[] {"STD_UserLevel_1", "^.UserInformation.UserLevel.Id", "STD_AccessCode_1"  , "^.DatasetState.DataSetLocked", "^.DatasetState.IsOfflineDataset" }),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantI32DefaultAttribute(1),
            };
        }
        /// <summary>
        /// This is local only, readable and not writable. The default 0 must be a member of
        /// DownloadMode_ENUM8.
        /// </summary>
        public EDDEnumerated8DataObject  DownloadMode = new EDDEnumerated8DataObject(new AttributesProvider(DownloadMode_Attrs));

        /// <summary>
        /// Attribute source for DownloadMode. It has four entries and no label, help or user-level
        /// attribute.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] DownloadMode_Attrs() {
            // The enumeration list is given as the type DownloadMode_ENUM8, not as a static
            // EnumItemsList. No EDDEnumValidationRule is attached, so NoConstraintsAttribute is
            // the only constraint entry on this field.
            return new DataObjectDecoratorAttributeBase[]  {
                new NoConstraintsAttribute(),
                new DeviceReadableWritableAttribute(true,false),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU8DefaultAttribute(0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(typeof(DownloadMode_ENUM8)),
            };
        }
        /// <summary>
        /// This is a non-persistent counter with a fixed default. It has no constraints, so any U16
        /// is accepted.
        /// </summary>
        public EDDU16DataObject  CountDownloadParameter = new EDDU16DataObject(new AttributesProvider(CountDownloadParameter_Attrs));

        /// <summary>
        /// Attribute source for the download counter. It has three entries and no device binding.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CountDownloadParameter_Attrs() {
            // There is no label, help, CDI address or DeviceReadableWritableAttribute. Only the
            // default 22 and the NotPersistentAttribute shape this field.
            return new DataObjectDecoratorAttributeBase[]  {
                new NoConstraintsAttribute(),
                new NotPersistentAttribute(),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(22),
            };
        }
        /// <summary>
        /// Unlike CountDownloadParameter, this one is persisted, because it has no
        /// NotPersistentAttribute.
        /// </summary>
        public EDDU16DataObject  CountUploadParameter = new EDDU16DataObject(new AttributesProvider(CountUploadParameter_Attrs));

        /// <summary>
        /// Attribute source for the upload counter, the shortest attribute list in the class.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CountUploadParameter_Attrs() {
            // Only two entries: no constraints and a default of 40. The download counter differs
            // in both its default of 22 and its NotPersistentAttribute.
            return new DataObjectDecoratorAttributeBase[]  {
                new NoConstraintsAttribute(),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(40),
            };
        }
        /// <summary>
        /// AutoSynchronizeOnlineOfflineAttribute keeps this value aligned between the online and
        /// offline datasets. The enumeration list is built from the complete DownloadDataset_ENUM16
        /// list with a single true flag, and EDDEnumValidationRule rejects values outside that
        /// list.
        /// </summary>
        public EDDEnumerated16DataObject  UpDownloadDatasetParameter = new EDDEnumerated16DataObject(new AttributesProvider(UpDownloadDatasetParameter_Attrs));

        /// <summary>
        /// Attribute source for the up/download dataset selector, which is kept in step between
        /// online and offline datasets.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] UpDownloadDatasetParameter_Attrs() {
            // The default uses the Dynamic U16 form, unlike the Constant U16 defaults elsewhere.
            // The item list comes from a new DownloadDataset_ENUM16 instance on every call of this
            // method, not from a static list field like the other enumerations. The one-element
            // bool array is passed next to the whole item list.
            return new DataObjectDecoratorAttributeBase[]  {
                new NoConstraintsAttribute(),
                new NotPersistentAttribute(),
                new DeviceReadableWritableAttribute(true,false),
                new AutoSynchronizeOnlineOfflineAttribute(),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicU16DefaultAttribute(0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDEnumeratedListAttribute(new DownloadDataset_ENUM16().GetList().GetCompleteList(), new bool[] {true}),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
            };
        }
        /// <summary>
        /// This is read-only from CDI address (0, 9, 0). The read attribute and the identifier
        /// attribute must always carry the same triple. The value dependency links it with
        /// LocParam_ModuleID_1, which in turn depends on this field, so the two form a pair. The
        /// offline dependency feeds the sensor type.
        /// </summary>
        public EDDU16DataObject  STD_ModuleID_1 = new EDDU16DataObject(new AttributesProvider(STD_ModuleID_1_Attrs));

        /// <summary>
        /// Attribute source for the device module ID. Its two dependency classes connect it to the
        /// tool-side module ID and to the sensor type.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] STD_ModuleID_1_Attrs() {
            // There is no CDI write attribute, so the value only arrives by reading (0, 9, 0). The
            // "d" format shows it as a plain decimal integer. STD_ModuleID_1_ValueDep receives
            // LocParam_ModuleID_1, and STD_ModuleID_1_OfflineDep receives ST1_SensorType_1.
            // ST1_SensorType_1, ST1_SensorConnection_1 and MS_Unit_1 all list STD_ModuleID_1 as an
            // input.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,false,false),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)0,(ushort)9,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)0,(ushort)9,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute("d"),
                new NoConstraintsAttribute(),
                new DependencyAttribute(typeof(STD_ModuleID_1_ValueDep), new string[] {"LocParam_ModuleID_1"}),
                new DependencyAttribute(typeof(STD_ModuleID_1_OfflineDep), new string[] {"ST1_SensorType_1"}),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_ModuleID", "", "Module ID","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_NO_TEXT_DEFINITION", "", "", "no description available"),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(" ")
            };
        }
        /// <summary>
        /// Static lists are initialised before any instance field, so the instance attribute
        /// methods can reference them safely. This list is shared by every container instance.
        /// </summary>
        public static EnumItemsList FieldbusType_8 = new FieldbusType_ENUM8().GetList();
        /// <summary>
        /// A read-only enumeration at (0, 10, 0). Its item list is the shared FieldbusType_8.
        /// </summary>
        public EDDEnumerated8DataObject  STD_FieldbusType_1 = new EDDEnumerated8DataObject(new AttributesProvider(STD_FieldbusType_1_Attrs));

        /// <summary>
        /// Attribute source for STD_FieldbusType_1. All container instances pass it the same static
        /// list.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] STD_FieldbusType_1_Attrs() {
            // The default 0 is checked by EDDEnumValidationRule against FieldbusType_8 like any
            // read value, so 0 has to be an item of that list for the unread default to pass. No
            // dependency attribute is set, so neither the user level nor the unit feeds this
            // field.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,false,false),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)0,(ushort)10,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)0,(ushort)10,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU8DefaultAttribute(0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(FieldbusType_8),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_FieldbusType", "", "Fieldbus Type","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_NO_TEXT_DEFINITION", "", "", "no description available"),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(" ")
            };
        }
        /// <summary>
        /// The regex limit of 16, the string size of 16 and the default length must agree. "iTEMP
        /// TMT31     " is 11 characters plus 5 spaces, which makes 16.
        /// </summary>
        public EDDStringASCIIDataObject  STD_ENPDeviceName_1 = new EDDStringASCIIDataObject(new AttributesProvider(STD_ENPDeviceName_1_Attrs));

        /// <summary>
        /// Attribute source for the device name, read from (0, 20, 0).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] STD_ENPDeviceName_1_Attrs() {
            // The anchored pattern ^.{0,16}$ allows 0 to 16 characters. A 16-character name
            // matches, and a 17-character one fails StringRegexValidationMatchRule. The regex
            // bound and EDDStringSizeAttribute(16) express the same limit and must change
            // together.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,false,false),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)0,(ushort)20,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)0,(ushort)20,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringDefaultAttribute("iTEMP TMT31     "),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringValidationRegexAttribute("^.{0,16}$"),
                new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.EDDStringSizeAttribute(16),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_DeviceName", "", "Device name","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_Text_DeviceName_TT", "", "", "no description available"),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
            };
        }
        /// <summary>
        /// The "#.4X" format shows the value as hexadecimal. The default 17 would display as its
        /// hex form.
        /// </summary>
        public EDDU16DataObject  STD_ManufacturerID_1 = new EDDU16DataObject(new AttributesProvider(STD_ManufacturerID_1_Attrs));

        /// <summary>
        /// Attribute source for the manufacturer ID, read from (0, 22, 0).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] STD_ManufacturerID_1_Attrs() {
            // Under printf rules, #.4X prints upper-case hexadecimal with at least four digits and
            // a 0X prefix, so the default 17 shows as 0X0011. NoConstraintsAttribute accepts any
            // U16 read from the device.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,false,false),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)0,(ushort)22,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)0,(ushort)22,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(17),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute("#.4X"),
                new NoConstraintsAttribute(),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_ManufacturerID", "", "Manufacturer ID","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_Text_ManufactureID_TT", "", "", "no description available"),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(" ")
            };
        }
        /// <summary>
        /// The default "01.01   " is padded to exactly 8 characters, matching the regex and the
        /// string size.
        /// </summary>
        public EDDStringASCIIDataObject  STD_ENPDeviceFirmwareRevision_1 = new EDDStringASCIIDataObject(new AttributesProvider(STD_ENPDeviceFirmwareRevision_1_Attrs));

        /// <summary>
        /// Attribute source for the firmware revision string, read-only at (0, 24, 0).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] STD_ENPDeviceFirmwareRevision_1_Attrs() {
            // Length 8 is stated twice: by the anchored regex ^.{0,8}$ through
            // StringRegexValidationMatchRule and by EDDStringSizeAttribute(8). If only one of them
            // changes, a value can pass one check and fail the other.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,false,false),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)0,(ushort)24,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)0,(ushort)24,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringDefaultAttribute("01.01   "),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringValidationRegexAttribute("^.{0,8}$"),
                new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.EDDStringSizeAttribute(8),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_FirmwareVersion", "", "Firmware version","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_Text_FirmwareVersion_TT", "", "", "no description available"),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
            };
        }
        /// <summary>
        /// The default " - none -  " is 11 characters (1 + 8 + 2), which matches the size of 11.
        /// </summary>
        public EDDStringASCIIDataObject  STD_ENPDeviceSerialNumber_1 = new EDDStringASCIIDataObject(new AttributesProvider(STD_ENPDeviceSerialNumber_1_Attrs));

        /// <summary>
        /// Attribute source for the serial number string, read-only at (0, 27, 0).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] STD_ENPDeviceSerialNumber_1_Attrs() {
            // The regex allows up to 11 characters. For example, an 11-character serial number
            // matches, and a 12-character one is rejected by StringRegexValidationMatchRule.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,false,false),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)0,(ushort)27,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)0,(ushort)27,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringDefaultAttribute(" - none -  "),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringValidationRegexAttribute("^.{0,11}$"),
                new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.EDDStringSizeAttribute(11),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_SerialNumber", "", "Serial number","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_Text_ENPSerialNumber_TT", "", "", "no description available"),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
            };
        }
        /// <summary>
        /// The default "- none -" is padded with 12 spaces to 20 characters, which matches the size
        /// of 20.
        /// </summary>
        public EDDStringASCIIDataObject  STD_ENPDeviceOrderIdent_1 = new EDDStringASCIIDataObject(new AttributesProvider(STD_ENPDeviceOrderIdent_1_Attrs));

        /// <summary>
        /// Attribute source for the order code, read-only at (0, 30, 0).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] STD_ENPDeviceOrderIdent_1_Attrs() {
            // The label key ends with a suffix naming this parameter. The extended order codes at
            // (0, 50, 0) and (0, 51, 0) follow the same pattern.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,false,false),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)0,(ushort)30,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)0,(ushort)30,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringDefaultAttribute("- none -            "),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringValidationRegexAttribute("^.{0,20}$"),
                new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.EDDStringSizeAttribute(20),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_OrderCodeX_used_by_Parameter_STD_ENPDeviceOrderIdent_1", "", "Order code","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_Text_OrderCode_TT", "", "", "no description available"),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
            };
        }
        /// <summary>
        /// This parameter is writable, so it carries a CDI write attribute at the same address (0,
        /// 31, 0) as its read attribute. The 32 '?' characters fill the full size of 32.
        /// UserLevelHandlingAttribute(2) is set higher than the read-only fields, which use only
        /// validity 1.
        /// </summary>
        public EDDStringASCIIDataObject  STD_ENPDeviceTag_1 = new EDDStringASCIIDataObject(new AttributesProvider(STD_ENPDeviceTag_1_Attrs));

        /// <summary>
        /// Attribute source for the device tag, the one writable string parameter in the class.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] STD_ENPDeviceTag_1_Attrs() {
            // This is the only string field with a CDI write attribute, and the only string field
            // with a dependency: STD_ENPDeviceTag_1_GlobalDep receives STD_UserLevel_1.
            // STD_ResetLevel_1 names this field in its refresh list, so the tag is read again
            // after a reset. For example, a 33-character tag fails the ^.{0,32}$ pattern.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,true,true),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)0,(ushort)31,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)0,(ushort)31,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIWriteAttribute((ushort)0,(ushort)31,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringDefaultAttribute("????????????????????????????????"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringValidationRegexAttribute("^.{0,32}$"),
                new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.EDDStringSizeAttribute(32),
                new DependencyAttribute(typeof(STD_ENPDeviceTag_1_GlobalDep), new string[] {"STD_UserLevel_1"}),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_DeviceTag", "", "Device tag","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_Text_ENPDeviceTag_TT", "", "", "no description available"),
                new UserLevelHandlingAttribute(2),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
            };
        }
        /// <summary>
        /// The default "2.02.00 " is 8 characters, matching the size of 8.
        /// </summary>
        public EDDStringASCIIDataObject  STD_ENPVersion_1 = new EDDStringASCIIDataObject(new AttributesProvider(STD_ENPVersion_1_Attrs));

        /// <summary>
        /// Attribute source for the version string, read-only at (0, 32, 0).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] STD_ENPVersion_1_Attrs() {
            // Uses the same 8-character regex and size as the firmware revision. The two default
            // literals differ, but both fill exactly 8 characters.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,false,false),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)0,(ushort)32,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)0,(ushort)32,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringDefaultAttribute("2.02.00 "),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringValidationRegexAttribute("^.{0,8}$"),
                new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.EDDStringSizeAttribute(8),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_ENPVersion", "", "ENP version","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_Text_ENPVersion_TT", "", "", "no description available"),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(" ")
            };
        }
        /// <summary>
        /// The range 0 to 9,999 limits the code to at most four decimal digits, and U16MinMaxRule
        /// enforces it. After a write, the access code, the write-protection code and the user
        /// level are refreshed immediately with the argument 10. This is how a newly entered code
        /// is reflected in the access status.
        /// </summary>
        public EDDU16DataObject  STD_AccessCode_1 = new EDDU16DataObject(new AttributesProvider(STD_AccessCode_1_Attrs));

        /// <summary>
        /// Attribute source for the access code, which is both read and written at (0, 37, 0).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] STD_AccessCode_1_Attrs() {
            // U16MinMaxRule is given the ConstantRangeAttribute bounds, so 9999 passes and 10000
            // fails. Besides two fields of this class, the dependency reads the path
            // ^.DatasetState.IsOfflineDataset. Because STD_AccessCode_1 is in its own refresh
            // list, the value is read back from the device after a write and not kept as typed.
            // UserLevelHandlingAttribute(1) sets it apart from the level-2 writable sensor fields.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,true,true),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)0,(ushort)37,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)0,(ushort)37,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIWriteAttribute((ushort)0,(ushort)37,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute("d"),
                new CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(((ushort)0),((ushort)9_999)),
                new ConstraintAttribute(typeof(CoDIA.Extension.Frameworks.DataObjects.Rules.U16MinMaxRule)),
                new DependencyAttribute(typeof(STD_AccessCode_1_GlobalDep), new string[] {
                        "STD_DeviceWriteProtectionCode_1", "STD_UserLevel_1"  , "^.DatasetState.IsOfflineDataset"}),
                new RefreshParametersAttribute(RefreshBehaviour.Immediate,10,
                    "STD_AccessCode_1",
                    "STD_DeviceWriteProtectionCode_1",
                    "STD_UserLevel_1"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_EnterAccessCode", "", "Enter access code","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_Text_AccessStatusTooling_TT", "", "", "no description available"),
                new UserLevelHandlingAttribute(1),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
            };
        }
        /// <summary>
        /// This list is static and shared. Its default of 32959 must exist in UserLevel_16, or
        /// EDDEnumValidationRule will reject the default.
        /// </summary>
        public static EnumItemsList UserLevel_16 = new UserLevel_ENUM16().GetList();
        /// <summary>
        /// This field is not persisted, so the access status is always taken from the device and
        /// never restored from a saved dataset. It is read-only at (0, 38, 0) and is the input for
        /// most of the GlobalDep classes below.
        /// </summary>
        public EDDEnumerated16DataObject  STD_UserLevel_1 = new EDDEnumerated16DataObject(new AttributesProvider(STD_UserLevel_1_Attrs));

        /// <summary>
        /// Attribute source for the device user level. Many dependency lists in this class name
        /// this field.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] STD_UserLevel_1_Attrs() {
            // It carries the diagnostics variable class and is validated against the shared
            // UserLevel_16 list. There is no write attribute. The value is read again when
            // STD_AccessCode_1 or STD_ResetLevel_1 is written, because both name it in their
            // refresh lists.
            return new DataObjectDecoratorAttributeBase[]  {
                new NotPersistentAttribute(),
                new DeviceReadableWritableAttribute(true,false,false),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)0,(ushort)38,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)0,(ushort)38,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDVariableClassAttribute(VariableClass.SMV_CLASS_DIAGNOSTICS),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(32959),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(UserLevel_16),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_AccessStatus", "", "Access status","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_Text_AccessStatusTooling_TT", "", "", "no description available"),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
            };
        }
        /// <summary>
        /// The shared enumeration list for STD_ResetLevel_1. Its items bound what
        /// EDDEnumValidationRule accepts for that field, including the default 32989.
        /// </summary>
        public static EnumItemsList ResetLevel_16 = new ResetLevel_ENUM16().GetList();
        /// <summary>
        /// This field is not persisted, so a reset request is never saved in or replayed from a
        /// dataset. A write triggers an immediate refresh, with the argument 500, of every listed
        /// parameter. Add any new writable parameter to this list if a reset can change it,
        /// otherwise the tool will show stale values.
        /// </summary>
        public EDDEnumerated16DataObject  STD_ResetLevel_1 = new EDDEnumerated16DataObject(new AttributesProvider(STD_ResetLevel_1_Attrs));

        /// <summary>
        /// Attribute source for the device reset code, which is both read and written at (0, 44,
        /// 0).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] STD_ResetLevel_1_Attrs() {
            // The refresh list names STD_ResetLevel_1 itself, so the code is read back after a
            // write, along with STD_UserLevel_1 and STD_DeviceWriteProtectionCode_1.
            // CO_TrimValueHi_1, CO_TrimValueLo_1, STD_AccessCode_1 and
            // STD_DefineDeviceWriteProtection_1 are not among the 24 names, so this attribute does
            // not re-read them. Each name refers to a field by its exact spelling.
            return new DataObjectDecoratorAttributeBase[]  {
                new NotPersistentAttribute(),
                new DeviceReadableWritableAttribute(true,true,true),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)0,(ushort)44,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)0,(ushort)44,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIWriteAttribute((ushort)0,(ushort)44,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(32989),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(ResetLevel_16),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new DependencyAttribute(typeof(STD_ResetLevel_1_GlobalDep), new string[] {"STD_UserLevel_1"}),
                new RefreshParametersAttribute(RefreshBehaviour.Immediate,500,
                    "ST1_CalVandusenA_1",
                    "ST1_CalVandusenB_1",
                    "ST1_CalVandusenC_1",
                    "ST1_CalVandusenR0_1",
                    "STD_DeviceWriteProtectionCode_1",
                    "STD_ENPDeviceTag_1",
                    "CO_FailureMode_1",
                    "ST1_FixedRjValue_1",
                    "CO_Input04mA_1",
                    "CO_Input20mA_1",
                    "STD_ResetLevel_1",
                    "ST1_RjType_1",
                    "ST1_SensorConnection_1",
                    "ST1_SensorDamping_1",
                    "ST1_SensorLowerLimit_1",
                    "ST1_SensorOffset_1",
                    "ST1_SensorType_1",
                    "ST1_SensorUpperLimit_1",
                    "CO_SimulationMode_1",
                    "CO_SimulationValue_1",
                    "DevTemp_Unit_1",
                    "MS_Unit_1",
                    "STD_UserLevel_1",
                    "ST1_WireCompensation_1"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_DeviceReset", "", "Device reset","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_Text_DeviceReset_TT", "", "", "no description available"),
                new UserLevelHandlingAttribute(2),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
            };
        }
        /// <summary>
        /// The default is padded to 20 characters to match the regex and the size.
        /// </summary>
        public EDDStringASCIIDataObject  STD_ENPDeviceOrderCodeAPS1_1 = new EDDStringASCIIDataObject(new AttributesProvider(STD_ENPDeviceOrderCodeAPS1_1_Attrs));

        /// <summary>
        /// Attribute source for extended order code 1, read-only at (0, 50, 0).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] STD_ENPDeviceOrderCodeAPS1_1_Attrs() {
            // The help key T_Text_ExtendedOrderCodeX_TT is shared with
            // STD_ENPDeviceOrderCodeAPS2_1, while the two label keys differ. Editing that help
            // text affects both fields.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,false,false),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)0,(ushort)50,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)0,(ushort)50,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringDefaultAttribute("- none -            "),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringValidationRegexAttribute("^.{0,20}$"),
                new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.EDDStringSizeAttribute(20),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_ExtendedOrderCodeX_used_by_Parameter_STD_ENPDeviceOrderCodeAPS1_1", "", "Extended order code 1","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_Text_ExtendedOrderCodeX_TT", "", "", "no description available"),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
            };
        }
        /// <summary>
        /// The default is 20 spaces, which fills the full size of 20.
        /// </summary>
        public EDDStringASCIIDataObject  STD_ENPDeviceOrderCodeAPS2_1 = new EDDStringASCIIDataObject(new AttributesProvider(STD_ENPDeviceOrderCodeAPS2_1_Attrs));

        /// <summary>
        /// Attribute source for extended order code 2, read-only at (0, 51, 0).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] STD_ENPDeviceOrderCodeAPS2_1_Attrs() {
            // The default contains only spaces. The regex counts spaces as characters, so those 20
            // spaces sit exactly at the upper limit of ^.{0,20}$ and still match.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,false,false),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)0,(ushort)51,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)0,(ushort)51,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringDefaultAttribute("                    "),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringValidationRegexAttribute("^.{0,20}$"),
                new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.EDDStringSizeAttribute(20),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_ExtendedOrderCodeX_used_by_Parameter_STD_ENPDeviceOrderCodeAPS2_1", "", "Extended order code 2","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_Text_ExtendedOrderCodeX_TT", "", "", "no description available"),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
            };
        }
        /// <summary>
        /// This is a bit enumeration, so the value is a set of flags validated by
        /// EDDBitEnumValidationRule. The default 3 is the first two bits set.
        /// </summary>
        public static BitEnumItemsList UDLFeature_16 = new UDLFeature_BIT_ENUM16().GetList();
        /// <summary>
        /// A bit-enumerated field read from (0, 53, 0). Its value is a combination of flags from
        /// UDLFeature_16, not a single item.
        /// </summary>
        public EDDBitEnumerated16DataObject  STD_UDLFeature_1 = new EDDBitEnumerated16DataObject(new AttributesProvider(STD_UDLFeature_1_Attrs));

        /// <summary>
        /// Attribute source for STD_UDLFeature_1. It pairs the bit-list attribute with
        /// EDDBitEnumValidationRule.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] STD_UDLFeature_1_Attrs() {
            // There is no write attribute, dependency or refresh entry. Only the default and reads
            // from the device set this value.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,false,false),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)0,(ushort)53,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)0,(ushort)53,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(3),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDBitEnumeratedListAttribute(UDLFeature_16),
                new ConstraintAttribute(typeof(EDDBitEnumValidationRule)),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_UDLFeatures", "", "UDL features","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_NO_TEXT_DEFINITION", "", "", "no description available"),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(" ")
            };
        }
        /// <summary>
        /// The shared list for STD_UDLOperationCode_1. Its default 33114 is checked against this
        /// list.
        /// </summary>
        public static EnumItemsList UDLOperationCode_16 = new UDLOperationCode_ENUM16().GetList();
        /// <summary>
        /// This operation code is written to the device but not persisted. The default must be a
        /// member of UDLOperationCode_16.
        /// </summary>
        public EDDEnumerated16DataObject  STD_UDLOperationCode_1 = new EDDEnumerated16DataObject(new AttributesProvider(STD_UDLOperationCode_1_Attrs));

        /// <summary>
        /// Attribute source for the operation code, read and written at (0, 54, 0).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] STD_UDLOperationCode_1_Attrs() {
            // Unlike STD_ResetLevel_1 and STD_AccessCode_1, this field carries no
            // RefreshParametersAttribute. STD_UserLevel_1 is its only dependency input, and
            // UserLevelHandlingAttribute(2) matches the writable sensor fields.
            return new DataObjectDecoratorAttributeBase[]  {
                new NotPersistentAttribute(),
                new DeviceReadableWritableAttribute(true,true,true),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)0,(ushort)54,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)0,(ushort)54,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIWriteAttribute((ushort)0,(ushort)54,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(33114),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(UDLOperationCode_16),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new DependencyAttribute(typeof(STD_UDLOperationCode_1_GlobalDep), new string[] {
                        "STD_UserLevel_1"}),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_UDLOperation", "", "UDL operation","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_NO_TEXT_DEFINITION", "", "", "no description available"),
                new UserLevelHandlingAttribute(2),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(" ")
            };
        }
        /// <summary>
        /// The shared list for STD_UDLStatus_1. The default 33111 is validated against it.
        /// </summary>
        public static EnumItemsList UDLStatus_16 = new UDLStatus_ENUM16().GetList();
        /// <summary>
        /// This is a read-only status that is not persisted. It is always read fresh from (0, 55,
        /// 0).
        /// </summary>
        public EDDEnumerated16DataObject  STD_UDLStatus_1 = new EDDEnumerated16DataObject(new AttributesProvider(STD_UDLStatus_1_Attrs));

        /// <summary>
        /// Attribute source for the operation status, read-only at (0, 55, 0).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] STD_UDLStatus_1_Attrs() {
            // No dependency or refresh attribute is attached, and no refresh list in this class
            // names STD_UDLStatus_1. Its value changes only when it is read directly.
            return new DataObjectDecoratorAttributeBase[]  {
                new NotPersistentAttribute(),
                new DeviceReadableWritableAttribute(true,false,false),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)0,(ushort)55,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)0,(ushort)55,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(33111),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(UDLStatus_16),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_UDLStatus", "", "UDL status","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_NO_TEXT_DEFINITION", "", "", "no description available"),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(" ")
            };
        }
        /// <summary>
        /// The default "01.01.00" is padded with 8 spaces to 16 characters.
        /// </summary>
        public EDDStringASCIIDataObject  STD_HardwareVersion_1 = new EDDStringASCIIDataObject(new AttributesProvider(STD_HardwareVersion_1_Attrs));

        /// <summary>
        /// Attribute source for the hardware revision, read-only at (0, 72, 0).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] STD_HardwareVersion_1_Attrs() {
            // The 16-character limit comes from both the regex and the size attribute, as for
            // STD_ENPDeviceName_1. The help key follows the _TT pattern of the other identity
            // strings.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,false,false),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)0,(ushort)72,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)0,(ushort)72,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringDefaultAttribute("01.01.00        "),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantStringValidationRegexAttribute("^.{0,16}$"),
                new ConstraintAttribute(typeof(StringRegexValidationMatchRule)),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.EDDStringSizeAttribute(16),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_HardwareRevision", "", "Hardware revision","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_Text_HardwareRevision_TT", "", "", "no description available"),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
            };
        }
        /// <summary>
        /// This holds a code from 0 to 9,999. Writing it refreshes both this field and
        /// STD_DeviceWriteProtectionCode_1 immediately, because that read-only value changes on the
        /// device as a result.
        /// </summary>
        public EDDU16DataObject  STD_DefineDeviceWriteProtection_1 = new EDDU16DataObject(new AttributesProvider(STD_DefineDeviceWriteProtection_1_Attrs));

        /// <summary>
        /// Attribute source for defining the write-protection code, read and written at (0, 93, 0).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] STD_DefineDeviceWriteProtection_1_Attrs() {
            // It uses the same 0 to 9,999 range and U16MinMaxRule as the access code, so 9999
            // passes and 10000 fails. Its refresh attribute passes no number, unlike the ones on
            // STD_AccessCode_1 and STD_ResetLevel_1. UserLevelHandlingAttribute(1) matches the
            // access code, not the level 2 of the sensor fields.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,true,true),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)0,(ushort)93,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)0,(ushort)93,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIWriteAttribute((ushort)0,(ushort)93,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute("d"),
                new CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(((ushort)0),((ushort)9_999)),
                new ConstraintAttribute(typeof(CoDIA.Extension.Frameworks.DataObjects.Rules.U16MinMaxRule)),
                new DependencyAttribute(typeof(STD_DefineDeviceWriteProtection_1_GlobalDep), new string[] {
                        "STD_DeviceWriteProtectionCode_1", "STD_UserLevel_1"}),
                new RefreshParametersAttribute(RefreshBehaviour.Immediate,
                    "STD_DefineDeviceWriteProtection_1",
                    "STD_DeviceWriteProtectionCode_1"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_DefineSoftwareWriteProtectionCode", "", "Define software write protection code","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_Text_DefineWriteProtectionCode_TT", "", "", "no description available"),
                new UserLevelHandlingAttribute(1),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
            };
        }
        /// <summary>
        /// This is read-only and feeds the password buttons, the access code and the define-code
        /// field. Its label key is the placeholder T_NO_TEXT_DEFINITION.
        /// </summary>
        public EDDU16DataObject  STD_DeviceWriteProtectionCode_1 = new EDDU16DataObject(new AttributesProvider(STD_DeviceWriteProtectionCode_1_Attrs));

        /// <summary>
        /// Attribute source for the write-protection code, read-only at (0, 94, 0).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] STD_DeviceWriteProtectionCode_1_Attrs() {
            // NoConstraintsAttribute accepts any U16 read from the device. It has no write path of
            // its own and is updated through the refresh lists of STD_AccessCode_1,
            // STD_ResetLevel_1 and STD_DefineDeviceWriteProtection_1, each of which names it.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,false,false),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)0,(ushort)94,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)0,(ushort)94,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute("d"),
                new NoConstraintsAttribute(),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_NO_TEXT_DEFINITION", "", "NO_TEXT_DEFINITION","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_NO_TEXT_DEFINITION", "", "", "no description available"),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(" ")
            };
        }
        /// <summary>
        /// The shared sensor-type list. ST1_SensorType_1 passes it to the Dynamic enumerated-list
        /// attribute.
        /// </summary>
        public static EnumItemsList TemperatureSensorType_8 = new TemperatureSensorType_ENUM8().GetList();
        /// <summary>
        /// The NaN default means no measurement is shown until the device has been read. The unit
        /// is dynamic and follows MS_Unit_1 through the global dependency.
        /// </summary>
        public EDDFloatDataObject  ST1_SensorValue_1 = new EDDFloatDataObject(new AttributesProvider(ST1_SensorValue_1_Attrs));

        /// <summary>
        /// Attribute source for the measured sensor value, read-only at (3, 1, 0).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] ST1_SensorValue_1_Attrs() {
            // It is marked with the diagnostics variable class and has no constraints, so any
            // float, including the NaN default, is accepted. Its dependency lists only MS_Unit_1,
            // so the sensor type does not feed this field directly.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,false,false),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)3,(ushort)1,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)3,(ushort)1,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDVariableClassAttribute(VariableClass.SMV_CLASS_DIAGNOSTICS),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicFloatDefaultAttribute(float.NaN),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute(".2f"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute("DeviceModelResources","_unit","756c981e-033f-e509-fb16-24120fec2834","unit", "UNIT"),
                new NoConstraintsAttribute(),
                new DependencyAttribute(typeof(ST1_SensorValue_1_GlobalDep), new string[] {
                        "MS_Unit_1"}),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_SensorXValue_used_by_Parameter_ST1_SensorValue_1", "", "Sensor value","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_Text_SensorXValue_TT", "", "", "no description available"),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
            };
        }
        /// <summary>
        /// The default 12 must be in TemperatureSensorType_8. The list is dynamic, so the offered
        /// items can change through the dependencies. The offline dependency adjusts the limits,
        /// the Callendar-Van Dusen coefficients, the connection, the unit, the offset and the
        /// reference junction. A write refreshes the range values, the connection and the limits,
        /// because the device recalculates them.
        /// </summary>
        public EDDEnumerated8DataObject  ST1_SensorType_1 = new EDDEnumerated8DataObject(new AttributesProvider(ST1_SensorType_1_Attrs));

        /// <summary>
        /// Attribute source for the sensor type, read and written at (3, 4, 0).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] ST1_SensorType_1_Attrs() {
            // The global dependency takes STD_ModuleID_1, MS_Unit_1 and STD_UserLevel_1. MS_Unit_1
            // names ST1_SensorType_1 in its offline dependency and in its refresh list, so the
            // sensor type and the unit each feed the other. The refresh attribute here passes no
            // number.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,true,true),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)3,(ushort)4,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)3,(ushort)4,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIWriteAttribute((ushort)3,(ushort)4,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU8DefaultAttribute(12),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDEnumeratedListAttribute(TemperatureSensorType_8),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new DependencyAttribute(typeof(ST1_SensorType_1_GlobalDep), new string[] {
                        "STD_ModuleID_1", "MS_Unit_1", "STD_UserLevel_1"}),
                new DependencyAttribute(typeof(ST1_SensorType_1_OfflineDep), new string[] {
                        "ST1_SensorUpperLimit_1", "ST1_SensorLowerLimit_1", "ST1_CalVandusenA_1", "ST1_CalVandusenB_1", "ST1_CalVandusenC_1", "ST1_CalVandusenR0_1", "ST1_SensorConnection_1", "MS_Unit_1", "ST1_SensorOffset_1", "ST1_RjType_1"}),
                new RefreshParametersAttribute(RefreshBehaviour.Immediate,
                    "CO_Input04mA_1",
                    "CO_Input20mA_1",
                    "ST1_SensorConnection_1",
                    "ST1_SensorLowerLimit_1",
                    "ST1_SensorUpperLimit_1"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_SensorTypeX_used_by_Parameter_ST1_SensorType_1", "", "Sensor type","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_Text_SensorTypeX_TT", "", "", "no description available"),
                new UserLevelHandlingAttribute(2),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
            };
        }
        /// <summary>
        /// The limit must stay within ±10,000. The upper limit depends on the lower limit and on
        /// ST1_SensorMinSpan_1, so the two limits are checked together. The defaults of 850 and
        /// -200 give a span of 1,050, well above the minimum span of 10.
        /// </summary>
        public EDDFloatDataObject  ST1_SensorUpperLimit_1 = new EDDFloatDataObject(new AttributesProvider(ST1_SensorUpperLimit_1_Attrs));

        /// <summary>
        /// Attribute source for the sensor upper limit, read and written at (3, 6, 0).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] ST1_SensorUpperLimit_1_Attrs() {
            // FloatMinMaxRule is given the ±10,000 range, so 10000 passes and 10000.5 fails. Both
            // the default and the unit use the Dynamic forms. ST1_SensorType_1 and MS_Unit_1 are
            // inputs, and both name this field for refresh after their own writes, so a new sensor
            // type or unit re-reads the limit.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,true,true),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)3,(ushort)6,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)3,(ushort)6,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIWriteAttribute((ushort)3,(ushort)6,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicFloatDefaultAttribute(850),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute(".2f"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute("DeviceModelResources","_unit","756c981e-033f-e509-fb16-24120fec2834","unit", "UNIT"),
                new CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(-10_000f,10_000f),
                new ConstraintAttribute(typeof(CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), .00001f),
                new DependencyAttribute(typeof(ST1_SensorUpperLimit_1_GlobalDep), new string[] {
                        "MS_Unit_1", "ST1_SensorType_1"  , "STD_UserLevel_1"  , "ST1_SensorMinSpan_1", "ST1_SensorLowerLimit_1"}),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_SensorUpperLimit_used_by_Parameter_ST1_SensorUpperLimit_1", "", "Sensor upper limit","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_Text_SensorUpperLimit_TT", "", "", "no description available"),
                new UserLevelHandlingAttribute(2),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
            };
        }
        /// <summary>
        /// This is the counterpart of ST1_SensorUpperLimit_1. Both fields list each other as
        /// dependencies, so changing either one re-evaluates the other.
        /// </summary>
        public EDDFloatDataObject  ST1_SensorLowerLimit_1 = new EDDFloatDataObject(new AttributesProvider(ST1_SensorLowerLimit_1_Attrs));

        /// <summary>
        /// Attribute source for the sensor lower limit, read and written at (3, 7, 0).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] ST1_SensorLowerLimit_1_Attrs() {
            // Its dependency inputs match the upper limit's, except that ST1_SensorUpperLimit_1
            // stands where the upper limit lists ST1_SensorLowerLimit_1. It appears in the same
            // refresh lists as the upper limit: sensor type, unit and reset.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,true,true),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)3,(ushort)7,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)3,(ushort)7,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIWriteAttribute((ushort)3,(ushort)7,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicFloatDefaultAttribute(-200),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute(".2f"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute("DeviceModelResources","_unit","756c981e-033f-e509-fb16-24120fec2834","unit", "UNIT"),
                new CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(-10_000f,10_000f),
                new ConstraintAttribute(typeof(CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), .00001f),
                new DependencyAttribute(typeof(ST1_SensorLowerLimit_1_GlobalDep), new string[] {
                        "MS_Unit_1", "ST1_SensorType_1"  , "STD_UserLevel_1"  , "ST1_SensorMinSpan_1", "ST1_SensorUpperLimit_1"}),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_SensorLowerLimit_used_by_Parameter_ST1_SensorLowerLimit_1", "", "Sensor lower limit","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_Text_SensorLowerLimit_TT", "", "", "no description available"),
                new UserLevelHandlingAttribute(2),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
            };
        }
        /// <summary>
        /// DynamicRangeAttribute lets the initial range of -10 to 10 be replaced at runtime,
        /// because it follows the unit through the dependency.
        /// </summary>
        public EDDFloatDataObject  ST1_SensorOffset_1 = new EDDFloatDataObject(new AttributesProvider(ST1_SensorOffset_1_Attrs));

        /// <summary>
        /// Attribute source for the sensor offset, read and written at (3, 10, 0).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] ST1_SensorOffset_1_Attrs() {
            // Its inputs are STD_UserLevel_1 and MS_Unit_1; ST1_SensorType_1 is not an input. It
            // is read again after writes to MS_Unit_1 and after a reset. With the initial range,
            // 10 passes and 10.5 fails.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,true,true),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)3,(ushort)10,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)3,(ushort)10,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIWriteAttribute((ushort)3,(ushort)10,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicFloatDefaultAttribute(0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute(".2f"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute("DeviceModelResources","_unit","756c981e-033f-e509-fb16-24120fec2834","unit", "UNIT"),
                new CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.DynamicRangeAttribute(-10f,10f),
                new ConstraintAttribute(typeof(CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), .00001f),
                new DependencyAttribute(typeof(ST1_SensorOffset_1_GlobalDep), new string[] {
                        "STD_UserLevel_1", "MS_Unit_1"}),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_SensorOffsetX_used_by_Parameter_ST1_SensorOffset_1", "", "Sensor offset","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_Text_SensorOffsetX_TT", "", "", "no description available"),
                new UserLevelHandlingAttribute(2),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
            };
        }
        /// <summary>
        /// Static list of connection types. The default 4 must be one of its items.
        /// </summary>
        public static EnumItemsList SensorConnection_8 = new SensorConnection_ENUM8().GetList();
        /// <summary>
        /// A write refreshes the 4 mA and 20 mA range values, which the device may change when the
        /// connection changes.
        /// </summary>
        public EDDEnumerated8DataObject  ST1_SensorConnection_1 = new EDDEnumerated8DataObject(new AttributesProvider(ST1_SensorConnection_1_Attrs));

        /// <summary>
        /// Attribute source for the connection type, read and written at (3, 11, 0).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] ST1_SensorConnection_1_Attrs() {
            // Its inputs are STD_ModuleID_1 and STD_UserLevel_1. It is read again after writes to
            // ST1_SensorType_1 and MS_Unit_1 and after a reset. ST1_WireCompensation_1 lists this
            // field as an input.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,true,true),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)3,(ushort)11,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)3,(ushort)11,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIWriteAttribute((ushort)3,(ushort)11,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU8DefaultAttribute(4),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(SensorConnection_8),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new DependencyAttribute(typeof(ST1_SensorConnection_1_GlobalDep), new string[] {
                        "STD_ModuleID_1", "STD_UserLevel_1"}),
                new RefreshParametersAttribute(RefreshBehaviour.Immediate,
                    "CO_Input04mA_1",
                    "CO_Input20mA_1"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_ConnectionTypeX_used_by_Parameter_ST1_SensorConnection_1", "", "Connection type","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_Text_ConnectionType_TT", "", "", "no description available"),
                new UserLevelHandlingAttribute(2),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
            };
        }
        /// <summary>
        /// The unit is fixed in Ohm and the range is 0 to 30. The dependency on connection and
        /// sensor type controls whether this field applies.
        /// </summary>
        public EDDFloatDataObject  ST1_WireCompensation_1 = new EDDFloatDataObject(new AttributesProvider(ST1_WireCompensation_1_Attrs));

        /// <summary>
        /// Attribute source for the wire compensation, read and written at (3, 14, 0).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] ST1_WireCompensation_1_Attrs() {
            // Unlike the measurement floats, it uses the Constant default and unit forms, and
            // MS_Unit_1 is not among its inputs. FloatMinMaxRule applies 0 to 30, so 30 passes and
            // 30.01 fails. Of all refresh lists, only the reset list names this field.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,true,true),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)3,(ushort)14,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)3,(ushort)14,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIWriteAttribute((ushort)3,(ushort)14,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantFloatDefaultAttribute(0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute("DeviceModelResources","Ohm_ConstantUnit","","Ohm", "UNIT"),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute(".2f"),
                new CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(0f,30f),
                new ConstraintAttribute(typeof(CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), .00001f),
                new DependencyAttribute(typeof(ST1_WireCompensation_1_GlobalDep), new string[] {
                        "ST1_SensorConnection_1", "ST1_SensorType_1"  , "STD_UserLevel_1"}),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_WireCompensationX_used_by_Parameter_ST1_WireCompensation_1", "", "2-wire compensation","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_Text_WireCompensationX_TT", "", "", "no description available"),
                new UserLevelHandlingAttribute(2),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
            };
        }
        /// <summary>
        /// The shared list for ST1_RjType_1. The default 1 is validated against it.
        /// </summary>
        public static EnumItemsList RjCompensationType_8 = new RjCompensationType_ENUM8().GetList();
        /// <summary>
        /// The default 1 must be a member of RjCompensationType_8. ST1_FixedRjValue_1 depends on
        /// this field.
        /// </summary>
        public EDDEnumerated8DataObject  ST1_RjType_1 = new EDDEnumerated8DataObject(new AttributesProvider(ST1_RjType_1_Attrs));

        /// <summary>
        /// Attribute source for the reference-junction type, read and written at (3, 15, 0).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] ST1_RjType_1_Attrs() {
            // Its inputs are ST1_SensorType_1 and STD_UserLevel_1. It appears in the offline
            // dependency inputs of both ST1_SensorType_1 and MS_Unit_1, and it is read again after
            // a reset.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,true,true),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)3,(ushort)15,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)3,(ushort)15,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIWriteAttribute((ushort)3,(ushort)15,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU8DefaultAttribute(1),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(RjCompensationType_8),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new DependencyAttribute(typeof(ST1_RjType_1_GlobalDep), new string[] {
                        "ST1_SensorType_1", "STD_UserLevel_1"}),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_ReferenceJunctionX_used_by_Parameter_ST1_RjType_1", "", "Reference junction","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_Text_ReferenceJunctionX_TT", "", "", "no description available"),
                new UserLevelHandlingAttribute(2),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
            };
        }
        /// <summary>
        /// The range of -50 to 360 is dynamic and follows DevTemp_Unit_1 rather than MS_Unit_1.
        /// </summary>
        public EDDFloatDataObject  ST1_FixedRjValue_1 = new EDDFloatDataObject(new AttributesProvider(ST1_FixedRjValue_1_Attrs));

        /// <summary>
        /// Attribute source for the fixed reference-junction value, read and written at (3, 16, 0).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] ST1_FixedRjValue_1_Attrs() {
            // Its inputs are ST1_RjType_1, ST1_SensorType_1, STD_UserLevel_1 and DevTemp_Unit_1.
            // It is read again after writes to MS_Unit_1 and after a reset. With the initial
            // range, -50 passes and -50.1 fails.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,true,true),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)3,(ushort)16,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)3,(ushort)16,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIWriteAttribute((ushort)3,(ushort)16,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicFloatDefaultAttribute(0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute(".2f"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute("DeviceModelResources","_unit","756c981e-033f-e509-fb16-24120fec2834","unit", "UNIT"),
                new CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.DynamicRangeAttribute(-50f,360f),
                new ConstraintAttribute(typeof(CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), .00001f),
                new DependencyAttribute(typeof(ST1_FixedRjValue_1_GlobalDep), new string[] {
                        "ST1_RjType_1", "ST1_SensorType_1"  , "STD_UserLevel_1"  , "DevTemp_Unit_1"}),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_RJPresetValueX_used_by_Parameter_ST1_FixedRjValue_1", "", "RJ preset value","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_Text_RjPresentValueX_TT", "", "", "no description available"),
                new UserLevelHandlingAttribute(2),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
            };
        }
        /// <summary>
        /// The default 0.0039083 lies inside the range 0.003 to 0.004. The ".5e" format shows it in
        /// scientific notation, because fixed decimals would round it away.
        /// </summary>
        public EDDFloatDataObject  ST1_CalVandusenA_1 = new EDDFloatDataObject(new AttributesProvider(ST1_CalVandusenA_1_Attrs));

        /// <summary>
        /// Attribute source for coefficient A, read and written at (3, 17, 0).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] ST1_CalVandusenA_1_Attrs() {
            // Under printf rules, .5e prints five digits after the point in exponent form, so the
            // default shows as 3.90830e-03 where .2f would give 0.00. Its inputs are
            // ST1_SensorType_1 and STD_UserLevel_1. Only the reset list names it for refresh; the
            // unit and sensor-type refresh lists do not.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,true,true),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)3,(ushort)17,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)3,(ushort)17,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIWriteAttribute((ushort)3,(ushort)17,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantFloatDefaultAttribute(0.0039083f),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute(".5e"),
                new CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(0.003f,0.004f),
                new ConstraintAttribute(typeof(CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), .00001f),
                new DependencyAttribute(typeof(ST1_CalVandusenA_1_GlobalDep), new string[] {
                        "ST1_SensorType_1"  , "STD_UserLevel_1"}),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_CallVanDusenA", "", "Call./v. Dusen coeff. A","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_Text_CallVanDusenA_TT", "", "", "no description available"),
                new UserLevelHandlingAttribute(2),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
            };
        }
        /// <summary>
        /// The default -5.775e-7 lies inside ±2e-6.
        /// </summary>
        public EDDFloatDataObject  ST1_CalVandusenB_1 = new EDDFloatDataObject(new AttributesProvider(ST1_CalVandusenB_1_Attrs));

        /// <summary>
        /// Attribute source for coefficient B, read and written at (3, 18, 0).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] ST1_CalVandusenB_1_Attrs() {
            // It follows the same format, inputs and refresh membership as coefficient A. With .5e
            // the default shows as -5.77500e-07.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,true,true),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)3,(ushort)18,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)3,(ushort)18,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIWriteAttribute((ushort)3,(ushort)18,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantFloatDefaultAttribute(-0.0000005775f),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute(".5e"),
                new CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(-0.000002f,0.000002f),
                new ConstraintAttribute(typeof(CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), .00001f),
                new DependencyAttribute(typeof(ST1_CalVandusenB_1_GlobalDep), new string[] {
                        "ST1_SensorType_1"  , "STD_UserLevel_1"}),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_CallVanDusenB", "", "Call./v. Dusen coeff. B","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_Text_CallVanDusenB_TT", "", "", "no description available"),
                new UserLevelHandlingAttribute(2),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
            };
        }
        /// <summary>
        /// The default -4.183e-12 lies inside ±1e-9.
        /// </summary>
        public EDDFloatDataObject  ST1_CalVandusenC_1 = new EDDFloatDataObject(new AttributesProvider(ST1_CalVandusenC_1_Attrs));

        /// <summary>
        /// Attribute source for coefficient C, read and written at (3, 19, 0).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] ST1_CalVandusenC_1_Attrs() {
            // It follows the same pattern as A and B. With .5e the default shows as -4.18300e-12,
            // and anything beyond -1e-9 to 1e-9 is out of range.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,true,true),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)3,(ushort)19,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)3,(ushort)19,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIWriteAttribute((ushort)3,(ushort)19,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantFloatDefaultAttribute(-0.000000000004183f),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute(".5e"),
                new CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(-0.000000001f,0.000000001f),
                new ConstraintAttribute(typeof(CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), .00001f),
                new DependencyAttribute(typeof(ST1_CalVandusenC_1_GlobalDep), new string[] {
                        "ST1_SensorType_1"  , "STD_UserLevel_1"}),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_CallVanDusenC", "", "Call./v. Dusen coeff. C","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_Text_CallVanDusenC_TT", "", "", "no description available"),
                new UserLevelHandlingAttribute(2),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
            };
        }
        /// <summary>
        /// The unit is Ohm, the default is 100, and the range is 10 to 4,000.
        /// </summary>
        public EDDFloatDataObject  ST1_CalVandusenR0_1 = new EDDFloatDataObject(new AttributesProvider(ST1_CalVandusenR0_1_Attrs));

        /// <summary>
        /// Attribute source for coefficient R0, read and written at (3, 20, 0).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] ST1_CalVandusenR0_1_Attrs() {
            // Like the wire compensation, it uses the constant Ohm unit. The .3f format shows 100
            // as 100.000. The values 9.9 and 4000.1 both fall outside the range.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,true,true),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)3,(ushort)20,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)3,(ushort)20,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIWriteAttribute((ushort)3,(ushort)20,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantFloatDefaultAttribute(100),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute("DeviceModelResources","Ohm_ConstantUnit","","Ohm", "UNIT"),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute(".3f"),
                new CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(10f,4_000f),
                new ConstraintAttribute(typeof(CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), .00001f),
                new DependencyAttribute(typeof(ST1_CalVandusenR0_1_GlobalDep), new string[] {
                        "ST1_SensorType_1"  , "STD_UserLevel_1"}),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_CallVanDusenR0", "", "Call./v. Dusen coeff. R0","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_Text_CallVanDusenR0_TT", "", "", "no description available"),
                new UserLevelHandlingAttribute(2),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
            };
        }
        /// <summary>
        /// This is a byte from 0 to 120 in seconds, enforced by U8MinMaxRule.
        /// </summary>
        public EDDU8DataObject  ST1_SensorDamping_1 = new EDDU8DataObject(new AttributesProvider(ST1_SensorDamping_1_Attrs));

        /// <summary>
        /// Attribute source for damping, read and written at (3, 65, 0).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] ST1_SensorDamping_1_Attrs() {
            // The range is given as bytes for U8MinMaxRule, so 120 passes and 121 fails even
            // though a byte holds up to 255. STD_UserLevel_1 is the only input, and a reset reads
            // it again.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,true,true),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)3,(ushort)65,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)3,(ushort)65,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIWriteAttribute((ushort)3,(ushort)65,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU8DefaultAttribute(0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute("DeviceModelResources","s_ConstantUnit","","s", "UNIT"),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute("d"),
                new CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(((byte)0),((byte)120)),
                new ConstraintAttribute(typeof(CoDIA.Extension.Frameworks.DataObjects.Rules.U8MinMaxRule)),
                new DependencyAttribute(typeof(ST1_SensorDamping_1_GlobalDep), new string[] {
                        "STD_UserLevel_1"}),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_Damping", "", "Damping","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_Text_Damping_TT", "", "", "no description available"),
                new UserLevelHandlingAttribute(2),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
            };
        }
        /// <summary>
        /// NaN until read. The unit follows DevTemp_Unit_1, not the measurement unit.
        /// </summary>
        public EDDFloatDataObject  DevTemp_Value_1 = new EDDFloatDataObject(new AttributesProvider(DevTemp_Value_1_Attrs));

        /// <summary>
        /// Attribute source for the device temperature, read-only at (4, 0, 0).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] DevTemp_Value_1_Attrs() {
            // It carries the diagnostics variable class and NoConstraintsAttribute. DevTemp_Unit_1
            // is its only dependency input; ST1_FixedRjValue_1 also lists that unit field.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,false,false),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)4,(ushort)0,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)4,(ushort)0,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDVariableClassAttribute(VariableClass.SMV_CLASS_DIAGNOSTICS),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicFloatDefaultAttribute(float.NaN),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute(".2f"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute("DeviceModelResources","_unit","756c981e-033f-e509-fb16-24120fec2834","unit", "UNIT"),
                new NoConstraintsAttribute(),
                new DependencyAttribute(typeof(DevTemp_Value_1_GlobalDep), new string[] {
                        "DevTemp_Unit_1"}),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_DeviceTemperature", "", "Device temperature","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_Text_DeviceTemperature_TT", "", "", "no description available"),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
            };
        }
        /// <summary>
        /// A shared list built once from OffOn_ENUM8. It is held for the type, not per container
        /// instance.
        /// </summary>
        public static EnumItemsList OffOn_8 = new OffOn_ENUM8().GetList();
        /// <summary>
        /// The shared list that DevTemp_Unit_1 validates against, including its default 32.
        /// </summary>
        public static EnumItemsList TemperatureUnits_8 = new TemperatureUnits_ENUM8().GetList();
        /// <summary>
        /// The default 32 must exist in TemperatureUnits_8.
        /// </summary>
        public EDDEnumerated8DataObject  DevTemp_Unit_1 = new EDDEnumerated8DataObject(new AttributesProvider(DevTemp_Unit_1_Attrs));

        /// <summary>
        /// Attribute source for the device temperature unit, read and written at (4, 2, 0).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] DevTemp_Unit_1_Attrs() {
            // STD_UserLevel_1 is its only input. DevTemp_Value_1 and ST1_FixedRjValue_1 take it as
            // input. MS_Unit_1 names it in both its offline dependency and its refresh list, so
            // writing the measurement unit also re-reads this field.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,true,true),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)4,(ushort)2,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)4,(ushort)2,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIWriteAttribute((ushort)4,(ushort)2,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU8DefaultAttribute(32),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(TemperatureUnits_8),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new DependencyAttribute(typeof(DevTemp_Unit_1_GlobalDep), new string[] {
                        "STD_UserLevel_1"}),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_DeviceTemperatureUnit", "", "Device temperature unit","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_NO_TEXT_DEFINITION", "", "", "no description available"),
                new UserLevelHandlingAttribute(2),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(" ")
            };
        }
        /// <summary>
        /// The shared list used by MS_Unit_1. MS_Unit_1_Local names the MeasurementUnits_ENUM8 type
        /// instead of this instance.
        /// </summary>
        public static EnumItemsList MeasurementUnits_8 = new MeasurementUnits_ENUM8().GetList();
        /// <summary>
        /// This is the central unit parameter. The offline dependency converts the unit-bearing
        /// values when the unit changes without a device, and a write refreshes them from the
        /// device. The value dependency ties it to MS_Unit_1_Local, which holds the same list type
        /// and the same default of 32.
        /// </summary>
        public EDDEnumerated8DataObject  MS_Unit_1 = new EDDEnumerated8DataObject(new AttributesProvider(MS_Unit_1_Attrs));

        /// <summary>
        /// Attribute source for the measurement unit, read and written at (5, 1, 0).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] MS_Unit_1_Attrs() {
            // It has three dependencies. The global one takes STD_ModuleID_1 and STD_UserLevel_1,
            // the offline one takes fifteen fields, and the value one takes MS_Unit_1_Local. Nine
            // fields are read again after a write, including ST1_SensorType_1 and DevTemp_Unit_1.
            // The enumeration list uses the Dynamic form, as ST1_SensorType_1 does.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,true,true),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)5,(ushort)1,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)5,(ushort)1,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIWriteAttribute((ushort)5,(ushort)1,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU8DefaultAttribute(32),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.DynamicEDDEnumeratedListAttribute(MeasurementUnits_8),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new DependencyAttribute(typeof(MS_Unit_1_GlobalDep), new string[] {
                        "STD_ModuleID_1", "STD_UserLevel_1"}),
                new DependencyAttribute(typeof(MS_Unit_1_OfflineDep), new string[] {
                        "ST1_SensorType_1", "ST1_SensorConnection_1", "ST1_SensorUpperLimit_1", "ST1_SensorLowerLimit_1", "ST1_CalVandusenA_1", "ST1_CalVandusenB_1", "ST1_CalVandusenC_1", "ST1_CalVandusenR0_1", "DevTemp_Unit_1", "ST1_SensorOffset_1", "MS_Unit_1_Local", "CO_Input20mA_1", "CO_Input04mA_1", "ST1_RjType_1", "ST1_FixedRjValue_1"}),
                new RefreshParametersAttribute(RefreshBehaviour.Immediate,
                    "ST1_FixedRjValue_1",
                    "CO_Input04mA_1",
                    "CO_Input20mA_1",
                    "ST1_SensorConnection_1",
                    "ST1_SensorLowerLimit_1",
                    "ST1_SensorOffset_1",
                    "ST1_SensorType_1",
                    "ST1_SensorUpperLimit_1",
                    "DevTemp_Unit_1"),
                new DependencyAttribute(typeof(MS_Unit_1_ValueDep), new string[] {"MS_Unit_1_Local"}),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_Unit_used_by_Parameter_MS_Unit_1", "", "Unit","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_Text_Unit_TT", "", "", "no description available"),
                new UserLevelHandlingAttribute(2),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
            };
        }
        /// <summary>
        /// This is a local copy of the unit that is never exchanged with the device and is excluded
        /// from printing. It must keep the same enumeration type and default as MS_Unit_1, or the
        /// value dependency could produce a value outside the list.
        /// </summary>
        public EDDEnumerated8DataObject  MS_Unit_1_Local = new EDDEnumerated8DataObject(new AttributesProvider(MS_Unit_1_Local_Attrs));

        /// <summary>
        /// Attribute source for the local unit copy, which has no CDI address.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] MS_Unit_1_Local_Attrs() {
            // DeviceReadableWritableAttribute gets two false flags. The field lists no dependency
            // of its own, while MS_Unit_1 names it in both its value and its offline dependency,
            // so those classes read this value. It is the only field whose help link names a file
            // and whose help text is not a placeholder.
            return new DataObjectDecoratorAttributeBase[]  {
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.NotPrintableAttribute(),
                new DeviceReadableWritableAttribute(false,false),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU8DefaultAttribute(32),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(typeof(MeasurementUnits_ENUM8)),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "MS_Unit_1_Label", "4d535f55-6e69-745f-315f-4c6162656c00", "Unit", "no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "MS_Unit_1_TT", "4d535f55-6e69-745f-315f-545400000000", "Selection of the unit for all measured values.", "no description available"),
                new UserLevelHandlingAttribute(1),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("MS_Unit_1_Help.html")
            };
        }
        /// <summary>
        /// The shared list for MS_HousingStyle_1.
        /// </summary>
        public static EnumItemsList HousingStyle_8 = new HousingStyle_ENUM8().GetList();
        /// <summary>
        /// This is read-only at (5, 130, 0) and uses the placeholder label key.
        /// </summary>
        public EDDEnumerated8DataObject  MS_HousingStyle_1 = new EDDEnumerated8DataObject(new AttributesProvider(MS_HousingStyle_1_Attrs));

        /// <summary>
        /// Attribute source for the housing style, read-only at (5, 130, 0).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] MS_HousingStyle_1_Attrs() {
            // No dependency, refresh or write attribute is set, so the value changes only when (5,
            // 130, 0) is read. The default 0 is validated against HousingStyle_8.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,false,false),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)5,(ushort)130,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)5,(ushort)130,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU8DefaultAttribute(0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(HousingStyle_8),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_NO_TEXT_DEFINITION", "", "NO_TEXT_DEFINITION","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_NO_TEXT_DEFINITION", "", "", "no description available"),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(" ")
            };
        }
        /// <summary>
        /// The shared list for DS_ActualDiag1StatusSignal_1.
        /// </summary>
        public static EnumItemsList EventCategory_8 = new EventCategory_ENUM8().GetList();
        /// <summary>
        /// This is a read-only diagnostic at (6, 39, 0). The default 0 must be in EventCategory_8.
        /// </summary>
        public EDDEnumerated8DataObject  DS_ActualDiag1StatusSignal_1 = new EDDEnumerated8DataObject(new AttributesProvider(DS_ActualDiag1StatusSignal_1_Attrs));

        /// <summary>
        /// Attribute source for the status signal, read-only at (6, 39, 0).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] DS_ActualDiag1StatusSignal_1_Attrs() {
            // It carries the diagnostics variable class and has no dependencies.
            // EDDEnumValidationRule rejects any read value outside EventCategory_8.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,false,false),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)6,(ushort)39,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)6,(ushort)39,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDVariableClassAttribute(VariableClass.SMV_CLASS_DIAGNOSTICS),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU8DefaultAttribute(0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(EventCategory_8),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_StatusSignal", "", "Status signal","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_NO_TEXT_DEFINITION", "", "", "no description available"),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
            };
        }
        /// <summary>
        /// The shared list for DS_ActualDiagnostics1_1, kept separate from the list for previous
        /// diagnostics.
        /// </summary>
        public static EnumItemsList Enum_ActualDiagnostics1_16 = new Enum_ActualDiagnostics1_ENUM16().GetList();
        /// <summary>
        /// This field is read-only. Its label and help keys are distinct from those of
        /// DS_LastDiagnostics1_1.
        /// </summary>
        public EDDEnumerated16DataObject  DS_ActualDiagnostics1_1 = new EDDEnumerated16DataObject(new AttributesProvider(DS_ActualDiagnostics1_1_Attrs));

        /// <summary>
        /// Attribute source for the actual diagnostics code, read-only at (6, 40, 0).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] DS_ActualDiagnostics1_1_Attrs() {
            // It carries the diagnostics variable class, and its default 0 is checked against
            // Enum_ActualDiagnostics1_16.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,false,false),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)6,(ushort)40,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)6,(ushort)40,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDVariableClassAttribute(VariableClass.SMV_CLASS_DIAGNOSTICS),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(Enum_ActualDiagnostics1_16),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_ActualDiagnosticsX_used_by_Parameter_DS_ActualDiagnostics1_1", "", "Actual diagnostics","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_Text_ActualDiagnostics_TT", "", "", "no description available"),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
            };
        }
        /// <summary>
        /// The shared list for DS_LastDiagnostics1_1.
        /// </summary>
        public static EnumItemsList Enum_LastDiagnostics1_16 = new Enum_LastDiagnostics1_ENUM16().GetList();
        /// <summary>
        /// A read-only previous-diagnostics enumeration at (6, 70, 0). It is built the same way as
        /// DS_ActualDiagnostics1_1 but uses its own list.
        /// </summary>
        public EDDEnumerated16DataObject  DS_LastDiagnostics1_1 = new EDDEnumerated16DataObject(new AttributesProvider(DS_LastDiagnostics1_1_Attrs));

        /// <summary>
        /// Attribute source for DS_LastDiagnostics1_1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] DS_LastDiagnostics1_1_Attrs() {
            // The attribute order matches the actual-diagnostics field. Only the address, the
            // list, the label and help keys, and the help-link text differ.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,false,false),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)6,(ushort)70,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)6,(ushort)70,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDVariableClassAttribute(VariableClass.SMV_CLASS_DIAGNOSTICS),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(Enum_LastDiagnostics1_16),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_PreviousDiagnosticsX_used_by_Parameter_DS_LastDiagnostics1_1", "", "Previous diagnostics","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_Text_PreviousDiagnostics_TT", "", "", "no description available"),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute(" ")
            };
        }
        /// <summary>
        /// This value is in mA and read-only. Its default equals the lower bound of
        /// CO_SimulationValue_1.
        /// </summary>
        public EDDFloatDataObject  CO_OutValue_1 = new EDDFloatDataObject(new AttributesProvider(CO_OutValue_1_Attrs));

        /// <summary>
        /// Attribute source for the output current, read-only at (8, 7, 0).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CO_OutValue_1_Attrs() {
            // It carries the diagnostics variable class and the constant mA unit. Its default 3.58
            // uses the Dynamic float form, while CO_SimulationValue_1 uses the Constant form with
            // the same number.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,false,false),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)8,(ushort)7,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)8,(ushort)7,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDVariableClassAttribute(VariableClass.SMV_CLASS_DIAGNOSTICS),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicFloatDefaultAttribute(3.58f),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute("DeviceModelResources","mA_ConstantUnit","","mA", "UNIT"),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute(".2f"),
                new NoConstraintsAttribute(),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_OutputCurrentX_used_by_Parameter_CO_OutValue_1", "", "Output current","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_Text_OutputCurrentX_TT", "", "", "no description available"),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
            };
        }
        /// <summary>
        /// The shared list for CO_SimulationMode_1. Its default 33004 has to be one of these items
        /// for EDDEnumValidationRule to accept it.
        /// </summary>
        public static EnumItemsList OffOn_16 = new OffOn_ENUM16().GetList();
        /// <summary>
        /// Writing the mode refreshes CO_SimulationValue_1 immediately.
        /// </summary>
        public EDDEnumerated16DataObject  CO_SimulationMode_1 = new EDDEnumerated16DataObject(new AttributesProvider(CO_SimulationMode_1_Attrs));

        /// <summary>
        /// Attribute source for the simulation mode, read and written at (8, 18, 0).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CO_SimulationMode_1_Attrs() {
            // STD_UserLevel_1 is its only input. The reset refresh list names both this field and
            // CO_SimulationValue_1.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,true,true),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)8,(ushort)18,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)8,(ushort)18,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIWriteAttribute((ushort)8,(ushort)18,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(33004),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(OffOn_16),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new DependencyAttribute(typeof(CO_SimulationMode_1_GlobalDep), new string[] {
                        "STD_UserLevel_1"}),
                new RefreshParametersAttribute(RefreshBehaviour.Immediate,
                    "CO_SimulationValue_1"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_SimulationCurrentOutputX_used_by_Parameter_CO_SimulationMode_1", "", "Current output simulation","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_Text_SimulationCurrentOutputX_TT", "", "", "no description available"),
                new UserLevelHandlingAttribute(2),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
            };
        }
        /// <summary>
        /// The range is 3.58 to 23 mA, and the default 3.58 sits exactly on the lower bound.
        /// </summary>
        public EDDFloatDataObject  CO_SimulationValue_1 = new EDDFloatDataObject(new AttributesProvider(CO_SimulationValue_1_Attrs));

        /// <summary>
        /// Attribute source for the simulation current, read and written at (8, 19, 0).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CO_SimulationValue_1_Attrs() {
            // FloatMinMaxRule applies 3.58 to 23, so 23 passes and 23.5 fails. STD_UserLevel_1 is
            // its only dependency input; CO_SimulationMode_1 is not among its inputs.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,true,true),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)8,(ushort)19,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)8,(ushort)19,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIWriteAttribute((ushort)8,(ushort)19,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantFloatDefaultAttribute(3.58f),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute("DeviceModelResources","mA_ConstantUnit","","mA", "UNIT"),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute(".2f"),
                new CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(3.58f,23f),
                new ConstraintAttribute(typeof(CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), .00001f),
                new DependencyAttribute(typeof(CO_SimulationValue_1_GlobalDep), new string[] {
                        "STD_UserLevel_1"}),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_CurrentOutputXValue_used_by_Parameter_CO_SimulationValue_1", "", "Current output value","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_Text_ValueCurrentOutput_TT", "", "", "no description available"),
                new UserLevelHandlingAttribute(2),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
            };
        }
        /// <summary>
        /// Trimming is allowed only to 20 ±0.15 mA, which gives 19.85 to 20.15.
        /// </summary>
        public EDDFloatDataObject  CO_TrimValueHi_1 = new EDDFloatDataObject(new AttributesProvider(CO_TrimValueHi_1_Attrs));

        /// <summary>
        /// Attribute source for the 20 mA trim, read and written at (8, 20, 0).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CO_TrimValueHi_1_Attrs() {
            // The .3f format shows three decimals, so the default is shown as 20.000 and the
            // bounds as 19.850 and 20.150. STD_UserLevel_1 is its only input, and no refresh list
            // in the class names this field.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,true,true),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)8,(ushort)20,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)8,(ushort)20,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIWriteAttribute((ushort)8,(ushort)20,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantFloatDefaultAttribute(20),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute("DeviceModelResources","mA_ConstantUnit","","mA", "UNIT"),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute(".3f"),
                new CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(19.85f,20.15f),
                new ConstraintAttribute(typeof(CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), .00001f),
                new DependencyAttribute(typeof(CO_TrimValueHi_1_GlobalDep), new string[] {
                        "STD_UserLevel_1"}),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_CurrentTrimming20mA", "", "Current trimming 20 mA","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_Text_CurrentTrimming20mA_TT", "", "", "no description available"),
                new UserLevelHandlingAttribute(2),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
            };
        }
        /// <summary>
        /// Trimming is allowed only to 4 ±0.15 mA, which gives 3.85 to 4.15.
        /// </summary>
        public EDDFloatDataObject  CO_TrimValueLo_1 = new EDDFloatDataObject(new AttributesProvider(CO_TrimValueLo_1_Attrs));

        /// <summary>
        /// Attribute source for the 4 mA trim, read and written at (8, 21, 0).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CO_TrimValueLo_1_Attrs() {
            // It has the same form as the 20 mA trim: 4.15 passes and 4.16 fails, and no refresh
            // list names it.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,true,true),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)8,(ushort)21,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)8,(ushort)21,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIWriteAttribute((ushort)8,(ushort)21,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantFloatDefaultAttribute(4),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute("DeviceModelResources","mA_ConstantUnit","","mA", "UNIT"),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute(".3f"),
                new CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(3.85f,4.15f),
                new ConstraintAttribute(typeof(CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), .00001f),
                new DependencyAttribute(typeof(CO_TrimValueLo_1_GlobalDep), new string[] {
                        "STD_UserLevel_1"}),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_CurrentTrimming4mA", "", "Current trimming 4 mA","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_Text_CurrentTrimming4mA_TT", "", "", "no description available"),
                new UserLevelHandlingAttribute(2),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
            };
        }
        /// <summary>
        /// The range is ±50,000 in the measurement unit. Writing either range value refreshes both
        /// the 4 mA and 20 mA values, because the device may adjust the pair.
        /// </summary>
        public EDDFloatDataObject  CO_Input04mA_1 = new EDDFloatDataObject(new AttributesProvider(CO_Input04mA_1_Attrs));

        /// <summary>
        /// Attribute source for the lower range value, read and written at (8, 26, 0).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CO_Input04mA_1_Attrs() {
            // The unit and default use the Dynamic forms, and MS_Unit_1 is an input. It is read
            // again after writes to ST1_SensorType_1, ST1_SensorConnection_1 or MS_Unit_1, after a
            // reset, and after writing either range value. With the default upper value of 100,
            // the defaults span 100 in the measurement unit.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,true,true),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)8,(ushort)26,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)8,(ushort)26,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIWriteAttribute((ushort)8,(ushort)26,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicFloatDefaultAttribute(0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute(".2f"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute("DeviceModelResources","_unit","756c981e-033f-e509-fb16-24120fec2834","unit", "UNIT"),
                new CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(-50_000f,50_000f),
                new ConstraintAttribute(typeof(CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), .00001f),
                new DependencyAttribute(typeof(CO_Input04mA_1_GlobalDep), new string[] {
                        "STD_UserLevel_1", "MS_Unit_1"}),
                new RefreshParametersAttribute(RefreshBehaviour.Immediate,
                    "CO_Input20mA_1",
                    "CO_Input04mA_1"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_LowerRangeValueOutputX_used_by_Parameter_CO_Input04mA_1", "", "Lower range value output","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_Text_4mAValue_TT", "", "", "no description available"),
                new UserLevelHandlingAttribute(2),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
            };
        }
        /// <summary>
        /// This mirrors CO_Input04mA_1, with the same range and the same mutual refresh list.
        /// </summary>
        public EDDFloatDataObject  CO_Input20mA_1 = new EDDFloatDataObject(new AttributesProvider(CO_Input20mA_1_Attrs));

        /// <summary>
        /// Attribute source for the upper range value, read and written at (8, 27, 0), the next
        /// address after CO_Input04mA_1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CO_Input20mA_1_Attrs() {
            // The refresh list names the same two fields as the lower value's list, in the
            // opposite order. The default 100 lies well inside the ±50,000 range.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,true,true),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)8,(ushort)27,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)8,(ushort)27,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIWriteAttribute((ushort)8,(ushort)27,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicFloatDefaultAttribute(100),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute(".2f"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicUnitAttribute("DeviceModelResources","_unit","756c981e-033f-e509-fb16-24120fec2834","unit", "UNIT"),
                new CoDIA.Extension.Frameworks.DataObjects.DataObjects.Attributes.ConstantRangeAttribute(-50_000f,50_000f),
                new ConstraintAttribute(typeof(CoDIA.Extension.Frameworks.DataObjects.Rules.FloatMinMaxRule), .00001f),
                new DependencyAttribute(typeof(CO_Input20mA_1_GlobalDep), new string[] {
                        "STD_UserLevel_1", "MS_Unit_1"}),
                new RefreshParametersAttribute(RefreshBehaviour.Immediate,
                    "CO_Input04mA_1",
                    "CO_Input20mA_1"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_UpperRangeValueOutputX_used_by_Parameter_CO_Input20mA_1", "", "Upper range value output","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_Text_20mAValue_TT", "", "", "no description available"),
                new UserLevelHandlingAttribute(2),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
            };
        }
        /// <summary>
        /// This value is read-only, in percent, and NaN until read.
        /// </summary>
        public EDDFloatDataObject  CO_OutPercentage_1 = new EDDFloatDataObject(new AttributesProvider(CO_OutPercentage_1_Attrs));

        /// <summary>
        /// Attribute source for the percent of range, read-only at (8, 39, 0).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CO_OutPercentage_1_Attrs() {
            // It carries the diagnostics variable class and the constant % unit. No range or rule
            // limits the value, so readings below 0 or above 100 are accepted.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,false,false),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)8,(ushort)39,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)8,(ushort)39,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDVariableClassAttribute(VariableClass.SMV_CLASS_DIAGNOSTICS),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.DynamicFloatDefaultAttribute(float.NaN),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantUnitAttribute("DeviceModelResources","%_ConstantUnit","","%", "UNIT"),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEditDisplayFormatAttribute(".2f"),
                new NoConstraintsAttribute(),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_PercentRange", "", "Percent of range","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_Text_OutPercentage_TT", "", "", "no description available"),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
            };
        }
        /// <summary>
        /// The shared list for CO_FailureMode_1.
        /// </summary>
        public static EnumItemsList LowHigh_8 = new LowHigh_ENUM8().GetList();
        /// <summary>
        /// The default 0 must be in LowHigh_8. A device reset refreshes this value.
        /// </summary>
        public EDDEnumerated8DataObject  CO_FailureMode_1 = new EDDEnumerated8DataObject(new AttributesProvider(CO_FailureMode_1_Attrs));

        /// <summary>
        /// Attribute source for the failure mode, read and written at (8, 42, 0).
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] CO_FailureMode_1_Attrs() {
            // STD_UserLevel_1 is its only input. It has no refresh list of its own, and the reset
            // list names it.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,true,true),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIReadAttribute((ushort)8,(ushort)42,(byte)0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.CommunicationIdentifierCDIAttribute((ushort)8,(ushort)42,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI.Attributes.CommunicationConfigCDIWriteAttribute((ushort)8,(ushort)42,(byte)0),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU8DefaultAttribute(0),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(LowHigh_8),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new DependencyAttribute(typeof(CO_FailureMode_1_GlobalDep), new string[] {
                        "STD_UserLevel_1"}),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_FailureMode", "", "Failure mode","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_Text_FailureMode_TT", "", "", "no description available"),
                new UserLevelHandlingAttribute(2),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
            };
        }
        /// <summary>
        /// The shared list of module IDs that LocParam_ModuleID_1 validates against. Its default
        /// 270 has to be one of these items.
        /// </summary>
        public static EnumItemsList ModuleIDsTMT31_16 = new ModuleIDsTMT31_ENUM16().GetList();
        /// <summary>
        /// This field has no CDI attributes, so it lives only in the tool. It has both value and
        /// global dependencies on STD_ModuleID_1, which makes it the editable counterpart of the
        /// read-only device module ID. The default 270 must be in ModuleIDsTMT31_16.
        /// </summary>
        public EDDEnumerated16DataObject  LocParam_ModuleID_1 = new EDDEnumerated16DataObject(new AttributesProvider(LocParam_ModuleID_1_Attrs));

        /// <summary>
        /// Attribute source for the tool-side module ID.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] LocParam_ModuleID_1_Attrs() {
            // DeviceReadableWritableAttribute gets true, true, false and no CDI attribute is set.
            // Every device-bound writable field instead passes three true flags together with a
            // CDI write address. Both dependencies name only STD_ModuleID_1. It reuses the
            // T_Text_ModuleID label key of STD_ModuleID_1, so both fields show one label.
            return new DataObjectDecoratorAttributeBase[]  {
                new DeviceReadableWritableAttribute(true,true,false),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantU16DefaultAttribute(270),
                new CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.ConstantEDDEnumeratedListAttribute(ModuleIDsTMT31_16),
                new ConstraintAttribute(typeof(EDDEnumValidationRule)),
                new DependencyAttribute(typeof(LocParam_ModuleID_1_ValueDep), new string[] {"STD_ModuleID_1"}),
                new DependencyAttribute(typeof(LocParam_ModuleID_1_GlobalDep), new string[] {"STD_ModuleID_1"}),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources", "T_Text_ModuleID", "", "Module ID","no description available"),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpAttribute("DeviceModelResources", "T_NO_TEXT_DEFINITION", "", "", "no description available"),
                new UserLevelValidityAttribute(1),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantHelpLinkAttribute("")
            };
        }
        /// <summary>
        /// These Local_ buttons use their own label keys and module names, separate from the
        /// Button_ fields above. Each module name must match a registered module.
        /// </summary>
        public EDDMethodDataObject  Local_SaveRestoreOnline = new EDDMethodDataObject(new AttributesProvider(Local_SaveRestoreOnline_Attrs));

        /// <summary>
        /// Attribute source for Local_SaveRestoreOnline.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Local_SaveRestoreOnline_Attrs() {
            // NoConstraintsAttribute comes first here, while the Button_ lists put it last. The
            // label key SaveRestore_Button has a non-empty identifier and the description Button
            // Text. The module is SaveRestoreHMIOnline.
            return new DataObjectDecoratorAttributeBase[]  {
                new NoConstraintsAttribute(),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources","SaveRestore_Button","503A32FA-38BA-4CE7-9D90-6F53A23DED9B","Save / Restore","Button Text"),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.OpenModuleAttribute("SaveRestoreHMIOnline"),
            };
        }
        /// <summary>
        /// The offline counterpart of Local_SaveRestoreOnline, with the same label entry and a
        /// different module name.
        /// </summary>
        public EDDMethodDataObject  Local_SaveRestoreOffline = new EDDMethodDataObject(new AttributesProvider(Local_SaveRestoreOffline_Attrs));

        /// <summary>
        /// Attribute source for Local_SaveRestoreOffline.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Local_SaveRestoreOffline_Attrs() {
            // Differs from Local_SaveRestoreOnline_Attrs only in the module name
            // SaveRestoreHMIOffline.
            return new DataObjectDecoratorAttributeBase[]  {
                new NoConstraintsAttribute(),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources","SaveRestore_Button","503A32FA-38BA-4CE7-9D90-6F53A23DED9B","Save / Restore","Button Text"),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.OpenModuleAttribute("SaveRestoreHMIOffline"),
            };
        }
        /// <summary>
        /// A method object labelled Create documentation. It opens OneClickPrint_GUI, not the
        /// module used by Button_CreateDocumentation.
        /// </summary>
        public EDDMethodDataObject  Local_BackupToHDD_1 = new EDDMethodDataObject(new AttributesProvider(Local_BackupToHDD_1_Attrs));

        /// <summary>
        /// Attribute source for Local_BackupToHDD_1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Local_BackupToHDD_1_Attrs() {
            // The label key CreateDocumentation_Button differs from T_Text_CreateDocu, so this
            // button's text comes from a separate resource entry from the Button_ documentation
            // buttons.
            return new DataObjectDecoratorAttributeBase[]  {
                new NoConstraintsAttribute(),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources","CreateDocumentation_Button","a3cd98c8-6b69-6862-649a-9f9966926c95","Create documentation","Button Text"),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.OpenModuleAttribute("OneClickPrint_GUI"),
            };
        }
        /// <summary>
        /// A method object that opens Compare_Dialog.
        /// </summary>
        public EDDMethodDataObject  Local_Compare_1 = new EDDMethodDataObject(new AttributesProvider(Local_Compare_1_Attrs));

        /// <summary>
        /// Attribute source for Local_Compare_1.
        /// </summary>
        private static DataObjectDecoratorAttributeBase[] Local_Compare_1_Attrs() {
            // The label key is Compare_Button with its own identifier. Its text argument reads
            // Compare Datasets, while the Button_ compare label reads Compare datasets.
            return new DataObjectDecoratorAttributeBase[]  {
                new NoConstraintsAttribute(),
                new CoDIA.Extension.Frameworks.DataObjects.Attributes.ConstantLabelAttribute("DeviceModelResources","Compare_Button","a3cd98c8-6b69-6862-682a-9f9966926c95","Compare Datasets","Button Text"),
                new CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Attributes.OpenModuleAttribute("Compare_Dialog"),
            };
        }
        /// <summary>
        /// The parameterless constructor is used when no container attributes are supplied. Field
        /// initialisers run in both constructors before the base constructor body.
        /// </summary>
        public DatasetParameterContainer() : base() { }
        /// <summary>
        /// Passes the given provider unchanged to DataObjectContainerBase and adds no constructor
        /// logic. All per-instance setup therefore comes from the field initializers, which C# runs
        /// before the base constructor call.
        /// </summary>
        public DatasetParameterContainer(AttributesProvider myAttributes) : base(myAttributes) { }
    }
    
}
