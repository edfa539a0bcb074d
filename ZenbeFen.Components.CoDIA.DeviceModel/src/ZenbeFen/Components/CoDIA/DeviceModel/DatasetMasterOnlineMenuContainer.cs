/*
 * Declares the device model's online menu tree, its help pages, three method buttons, the two
 * Upload menus and a set of image references, each as a public data-object field of one container.
 * Each field is created from a delegate to a private static factory that returns a new attribute
 * array; the data object decides when to call it. That array holds the object's constraint, menu
 * style, access, item-list type, label, dependency or image-path settings. The factories are
 * static because C# field initializers cannot reference instance members, and none of them reads
 * or writes shared state. Menus reach their children only through the MenuItemsList types they
 * name, and buttons and some menus are tied to device parameters through string paths such as
 * Parameters.STD_UserLevel_1.
 */
using System.Drawing;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.EDDDataTypes;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
  /// <summary>
  /// Container implementation for dataset DatasetMasterOnlineMenuContainer
  /// </summary>
  public class DatasetMasterOnlineMenuContainer : MasterOnlineContainerBase
  {
    /// <summary>
    /// Builds the attributes for the Commissioning20_Menu help page. The EDDMenuDataObject field
    /// below receives this method as a delegate, not its result, so the array is built only when
    /// the data object invokes it. Each invocation creates fresh attribute instances, so no two
    /// data objects ever hold the same attribute object.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_Commissioning20_Menu_HelpArea_Attrs()
    {
      // Help pages pass their style as the string "HELPPAGE" instead of an EnumMenuStyle value, so
      // a misspelling still compiles. The item list is named through
      // ConstantEDDMenuValueListAttribute, while the parent Commissioning20_Menu factory uses
      // DynamicEDDMenuValueListAttribute.
      return new DataObjectDecoratorAttributeBase[]
      {
        new EDDMenuConstraintAttribute(),
        new ConstantEDDMenuStyleAttribute("HELPPAGE"),
        new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.VIEW),
        new ConstantEDDMenuValueListAttribute(typeof(Online_Commissioning20_Menu_HelpArea_MenuItemsList))
      };
    }
    /// <summary>
    /// Data object wrapper class for the Menu CommonTables.Online.Commissioning20_Menu.HelpArea in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject Online_Commissioning20_Menu_HelpArea = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject(DatasetMasterOnlineMenuContainer.Online_Commissioning20_Menu_HelpArea_Attrs);

    /// <summary>
    /// Same four attributes as the other help pages. Only the typeof argument differs, and that
    /// type is the sole link between this page and its items. A block copied from a sibling that
    /// keeps the old type will compile and show the sibling's items.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_ActualDiagnostic20_HelpArea_Attrs()
    {
      // The field name, this factory's name and the MenuItemsList type all carry
      // ActualDiagnostic20_HelpArea. The compiler does not check that the three match, so rename
      // all of them together.
      return new DataObjectDecoratorAttributeBase[]
      {
        new EDDMenuConstraintAttribute(),
        new ConstantEDDMenuStyleAttribute("HELPPAGE"),
        new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.VIEW),
        new ConstantEDDMenuValueListAttribute(typeof(Online_ActualDiagnostic20_HelpArea_MenuItemsList))
      };
    }
    /// <summary>
    /// Data object wrapper class for the Menu CommonTables.Online.ActualDiagnostic20.HelpArea in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject Online_ActualDiagnostic20_HelpArea = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject(DatasetMasterOnlineMenuContainer.Online_ActualDiagnostic20_HelpArea_Attrs);

    /// <summary>
    /// Pairs with Online_Simulation20 further down. That parent menu names its items through the
    /// Dynamic value-list attribute, while this help page uses the Constant one with its own
    /// Online_Simulation20_HelpArea_MenuItemsList type.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_Simulation20_HelpArea_Attrs()
    {
      // Access is VIEW here, as it is for every menu and help page in this container. No factory
      // in this file passes any other EnumMenuMethodAccess value.
      return new DataObjectDecoratorAttributeBase[]
      {
        new EDDMenuConstraintAttribute(),
        new ConstantEDDMenuStyleAttribute("HELPPAGE"),
        new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.VIEW),
        new ConstantEDDMenuValueListAttribute(typeof(Online_Simulation20_HelpArea_MenuItemsList))
      };
    }
    /// <summary>
    /// Data object wrapper class for the Menu CommonTables.Online.Simulation20.HelpArea in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject Online_Simulation20_HelpArea = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject(DatasetMasterOnlineMenuContainer.Online_Simulation20_HelpArea_Attrs);

    /// <summary>
    /// Help page for the MeasuredValues20 menu, with the same attribute order as its siblings:
    /// constraint, style, access, item list. Like every other help page here, it has no label
    /// attribute.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_MeasuredValues20_HelpArea_Attrs()
    {
      return new DataObjectDecoratorAttributeBase[]
      {
        new EDDMenuConstraintAttribute(),
        new ConstantEDDMenuStyleAttribute("HELPPAGE"),
        new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.VIEW),
        new ConstantEDDMenuValueListAttribute(typeof(Online_MeasuredValues20_HelpArea_MenuItemsList))
      };
    }
    /// <summary>
    /// Data object wrapper class for the Menu CommonTables.Online.MeasuredValues20.HelpArea in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject Online_MeasuredValues20_HelpArea = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject(DatasetMasterOnlineMenuContainer.Online_MeasuredValues20_HelpArea_Attrs);

    /// <summary>
    /// Its parent, Online_Sensor20, declares a dependency on Parameters.ST1_SensorType_1. This help
    /// page carries no DependencyAttribute, so the sensor-type parameter is not among its declared
    /// inputs.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_Sensor20_HelpArea_Attrs()
    {
      return new DataObjectDecoratorAttributeBase[]
      {
        new EDDMenuConstraintAttribute(),
        new ConstantEDDMenuStyleAttribute("HELPPAGE"),
        new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.VIEW),
        new ConstantEDDMenuValueListAttribute(typeof(Online_Sensor20_HelpArea_MenuItemsList))
      };
    }
    /// <summary>
    /// Data object wrapper class for the Menu CommonTables.Online.Sensor20.HelpArea in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject Online_Sensor20_HelpArea = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject(DatasetMasterOnlineMenuContainer.Online_Sensor20_HelpArea_Attrs);

    /// <summary>
    /// Help page for the CurrentOutput20 menu. It keeps the four-attribute pattern, with
    /// Online_CurrentOutput20_HelpArea_MenuItemsList as its only distinct argument.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_CurrentOutput20_HelpArea_Attrs()
    {
      return new DataObjectDecoratorAttributeBase[]
      {
        new EDDMenuConstraintAttribute(),
        new ConstantEDDMenuStyleAttribute("HELPPAGE"),
        new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.VIEW),
        new ConstantEDDMenuValueListAttribute(typeof(Online_CurrentOutput20_HelpArea_MenuItemsList))
      };
    }
    /// <summary>
    /// Data object wrapper class for the Menu CommonTables.Online.CurrentOutput20.HelpArea in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject Online_CurrentOutput20_HelpArea = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject(DatasetMasterOnlineMenuContainer.Online_CurrentOutput20_HelpArea_Attrs);

    /// <summary>
    /// Help page for DeviceManagement20. Its parent menu and this page are built by separate
    /// factories and share no objects: only their name prefix connects them.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_DeviceManagement20_HelpArea_Attrs()
    {
      return new DataObjectDecoratorAttributeBase[]
      {
        new EDDMenuConstraintAttribute(),
        new ConstantEDDMenuStyleAttribute("HELPPAGE"),
        new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.VIEW),
        new ConstantEDDMenuValueListAttribute(typeof(Online_DeviceManagement20_HelpArea_MenuItemsList))
      };
    }
    /// <summary>
    /// Data object wrapper class for the Menu CommonTables.Online.DeviceManagement20.HelpArea in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject Online_DeviceManagement20_HelpArea = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject(DatasetMasterOnlineMenuContainer.Online_DeviceManagement20_HelpArea_Attrs);

    /// <summary>
    /// The parent Online_UserManagement20 depends on Parameters.STD_UserLevel_1. This help page
    /// declares no dependency, so a user-level change is not a declared input here.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_UserManagement20_HelpArea_Attrs()
    {
      return new DataObjectDecoratorAttributeBase[]
      {
        new EDDMenuConstraintAttribute(),
        new ConstantEDDMenuStyleAttribute("HELPPAGE"),
        new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.VIEW),
        new ConstantEDDMenuValueListAttribute(typeof(Online_UserManagement20_HelpArea_MenuItemsList))
      };
    }
    /// <summary>
    /// Data object wrapper class for the Menu CommonTables.Online.UserManagement20.HelpArea in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject Online_UserManagement20_HelpArea = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject(DatasetMasterOnlineMenuContainer.Online_UserManagement20_HelpArea_Attrs);

    /// <summary>
    /// Help page for the Device20 menu. Its item list type is
    /// Online_Device20_HelpArea_MenuItemsList, which is distinct from the
    /// Online_Device20_MenuItemsList used by the menu itself.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_Device20_HelpArea_Attrs()
    {
      return new DataObjectDecoratorAttributeBase[]
      {
        new EDDMenuConstraintAttribute(),
        new ConstantEDDMenuStyleAttribute("HELPPAGE"),
        new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.VIEW),
        new ConstantEDDMenuValueListAttribute(typeof(Online_Device20_HelpArea_MenuItemsList))
      };
    }
    /// <summary>
    /// Data object wrapper class for the Menu CommonTables.Online.Device20.HelpArea in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject Online_Device20_HelpArea = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject(DatasetMasterOnlineMenuContainer.Online_Device20_HelpArea_Attrs);

    /// <summary>
    /// Describes the logout button's method object with a label, a DependencyAttribute and a
    /// MethodDependencyAttribute. The DependencyAttribute names Button_LogoutMaintenance_GlobalDep
    /// with two parameter paths; the MethodDependencyAttribute names
    /// Button_LogoutMaintenance_Method with three. The paths are plain strings, so a renamed
    /// parameter is not caught by the compiler.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Button_LogoutMaintenance_Attrs()
    {
      // Both lists contain STD_UserLevel_1 and STD_DeviceWriteProtectionCode_1, and the method
      // list adds Parameters.STD_AccessCode_1. The two password buttons add
      // Parameters.STD_DefineDeviceWriteProtection_1 instead, and that one path is the whole
      // difference between their dependency sets and this one.
      return new DataObjectDecoratorAttributeBase[]
      {
        new ConstantLabelAttribute("DeviceModelResources","LogoutMaintenance_Button","b1cea9e4-e9e8-bccf-696e-74656e616e63", "Logout", "no description available"),
        //Annotate DataObject with corresponding dependency
        new DependencyAttribute(typeof(Button_LogoutMaintenance_GlobalDep),
                                  "Parameters.STD_UserLevel_1",
                                  "Parameters.STD_DeviceWriteProtectionCode_1"),
        new MethodDependencyAttribute(typeof(Button_LogoutMaintenance_Method),
                                  "Parameters.STD_UserLevel_1",
                                  "Parameters.STD_AccessCode_1",
                                  "Parameters.STD_DeviceWriteProtectionCode_1"),
        new NoConstraintsAttribute(),
      };
    }
    /// <summary>
    /// Data object wrapper class for the Method ReferenceTables.CommonTables.Buttons.LogoutMaintenance in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMethodDataObject Button_LogoutMaintenance = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMethodDataObject(DatasetMasterOnlineMenuContainer.Button_LogoutMaintenance_Attrs);

    /// <summary>
    /// The dependency lists here match those of Button_ResetPassword path for path and in the same
    /// order. The two buttons differ only in their label arguments and in the GlobalDep and Method
    /// types they name.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Button_DeletePassword_Attrs()
    {
      // The label carries both the key DeletePassword_Button in DeviceModelResources and the
      // literal text "Delete password". Keep the two in step when renaming, because the compiler
      // relates neither to the other.
      return new DataObjectDecoratorAttributeBase[]
      {
        new ConstantLabelAttribute("DeviceModelResources","DeletePassword_Button","b9d9e0d4-e265-5061-7373-776f72645f42", "Delete password", "no description available"),
        //Annotate DataObject with corresponding dependency
        new DependencyAttribute(typeof(Button_DeletePassword_GlobalDep),
                                  "Parameters.STD_UserLevel_1",
                                  "Parameters.STD_DeviceWriteProtectionCode_1"),
        new MethodDependencyAttribute(typeof(Button_DeletePassword_Method),
                                  "Parameters.STD_UserLevel_1",
                                  "Parameters.STD_DefineDeviceWriteProtection_1",
                                  "Parameters.STD_DeviceWriteProtectionCode_1"),
        new NoConstraintsAttribute(),
      };
    }
    /// <summary>
    /// Data object wrapper class for the Method ReferenceTables.CommonTables.BUTTONS.DeletePassword in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMethodDataObject Button_DeletePassword = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMethodDataObject(DatasetMasterOnlineMenuContainer.Button_DeletePassword_Attrs);

    /// <summary>
    /// Mirrors Button_DeletePassword with its own label, Button_ResetPassword_GlobalDep and
    /// Button_ResetPassword_Method. A parameter added to one password button's
    /// MethodDependencyAttribute is not picked up by the other unless it is added there too.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Button_ResetPassword_Attrs()
    {
      // For the three buttons, NoConstraintsAttribute is the last entry of the array. For the
      // images below, it is the first.
      return new DataObjectDecoratorAttributeBase[]
      {
        new ConstantLabelAttribute("DeviceModelResources","ResetPassword_Button","c6d9e2d3-7450-6173-7377-6f72645f4275", "Reset password", "no description available"),
        //Annotate DataObject with corresponding dependency
        new DependencyAttribute(typeof(Button_ResetPassword_GlobalDep),
                                  "Parameters.STD_UserLevel_1",
                                  "Parameters.STD_DeviceWriteProtectionCode_1"),
        new MethodDependencyAttribute(typeof(Button_ResetPassword_Method),
                                  "Parameters.STD_UserLevel_1",
                                  "Parameters.STD_DefineDeviceWriteProtection_1",
                                  "Parameters.STD_DeviceWriteProtectionCode_1"),
        new NoConstraintsAttribute(),
      };
    }
    /// <summary>
    /// Data object wrapper class for the Method ReferenceTables.CommonTables.BUTTONS.ResetPassword in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMethodDataObject Button_ResetPassword = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMethodDataObject(DatasetMasterOnlineMenuContainer.Button_ResetPassword_Attrs);

    /// <summary>
    /// Each image factory returns two attributes: NoConstraintsAttribute and an image path given as
    /// the ImageResources set plus a file name. The field is called Image_Cancel_Online while this
    /// factory drops the _Online suffix, so a search by field name will not find it.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Image_Cancel_Attrs()
    {
      // Cancel.gif is a string literal, so renaming that resource file breaks this reference
      // without any compile error.
      return new DataObjectDecoratorAttributeBase[]
      {
        new NoConstraintsAttribute(),
        new ConstantEDDImagePathAttribute("ImageResources","Cancel.gif"),
      };
    }
    /// <summary>
    /// Data object wrapper class for the Image ReferenceTables.CommonTables.Images.Cancel in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject Image_Cancel_Online = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject(DatasetMasterOnlineMenuContainer.Image_Cancel_Attrs);

    /// <summary>
    /// Kept separate from Image_Cancel because it points at ButtonCancel.gif. The Confirm, Next and
    /// Previous button images use the same Button-prefixed file names.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Image_CancelButton_Attrs()
    {
      return new DataObjectDecoratorAttributeBase[]
      {
        new NoConstraintsAttribute(),
        new ConstantEDDImagePathAttribute("ImageResources","ButtonCancel.gif"),
      };
    }
    /// <summary>
    /// Data object wrapper class for the Image ReferenceTables.CommonTables.Images.CancelButton in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject Image_CancelButton_Online = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject(DatasetMasterOnlineMenuContainer.Image_CancelButton_Attrs);

    /// <summary>
    /// Confirm.gif is the plain counterpart of ButtonConfirm.gif used by the next factory. Swapping
    /// the two literals would swap which image object shows which picture.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Image_Confirm_Attrs()
    {
      return new DataObjectDecoratorAttributeBase[]
      {
        new NoConstraintsAttribute(),
        new ConstantEDDImagePathAttribute("ImageResources","Confirm.gif"),
      };
    }
    /// <summary>
    /// Data object wrapper class for the Image ReferenceTables.CommonTables.Images.Confirm in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject Image_Confirm_Online = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject(DatasetMasterOnlineMenuContainer.Image_Confirm_Attrs);

    /// <summary>
    /// Points at ButtonConfirm.gif in ImageResources, with nothing else configured.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Image_ConfirmButton_Attrs()
    {
      return new DataObjectDecoratorAttributeBase[]
      {
        new NoConstraintsAttribute(),
        new ConstantEDDImagePathAttribute("ImageResources","ButtonConfirm.gif"),
      };
    }
    /// <summary>
    /// Data object wrapper class for the Image ReferenceTables.CommonTables.Images.ConfirmButton in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject Image_ConfirmButton_Online = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject(DatasetMasterOnlineMenuContainer.Image_ConfirmButton_Attrs);

    /// <summary>
    /// The file, G3_HeadAndDINRail_small.gif, does not follow the DeviceIcon name. Find the image
    /// by this literal, not by the object's name.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Image_DeviceIcon_Attrs()
    {
      return new DataObjectDecoratorAttributeBase[]
      {
        new NoConstraintsAttribute(),
        new ConstantEDDImagePathAttribute("ImageResources","G3_HeadAndDINRail_small.gif"),
      };
    }
    /// <summary>
    /// Data object wrapper class for the Image ReferenceTables.CommonTables.Images.DeviceIcon in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject Image_DeviceIcon_Online = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject(DatasetMasterOnlineMenuContainer.Image_DeviceIcon_Attrs);

    /// <summary>
    /// One of the few non-GIF images here. DeviceImage.png must exist under exactly this name and
    /// extension in ImageResources.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Image_DeviceImage_Attrs()
    {
      return new DataObjectDecoratorAttributeBase[]
      {
        new NoConstraintsAttribute(),
        new ConstantEDDImagePathAttribute("ImageResources","DeviceImage.png"),
      };
    }
    /// <summary>
    /// Data object wrapper class for the Image ReferenceTables.CommonTables.Images.DeviceImage in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject Image_DeviceImage_Online = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject(DatasetMasterOnlineMenuContainer.Image_DeviceImage_Attrs);

    /// <summary>
    /// Loads ehlogo.gif. The lowercase object name matches the file name letter for letter.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Image_ehlogo_Attrs()
    {
      return new DataObjectDecoratorAttributeBase[]
      {
        new NoConstraintsAttribute(),
        new ConstantEDDImagePathAttribute("ImageResources","ehlogo.gif"),
      };
    }
    /// <summary>
    /// Data object wrapper class for the Image ReferenceTables.CommonTables.Images.ehlogo in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject Image_ehlogo_Online = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject(DatasetMasterOnlineMenuContainer.Image_ehlogo_Attrs);

    /// <summary>
    /// Loads logo_colored_250px.jpg, the only JPEG referenced in this container. The 250Px in the
    /// object name matches the 250px in the file name.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Image_EHLogoWithClaim250Px_Attrs()
    {
      return new DataObjectDecoratorAttributeBase[]
      {
        new NoConstraintsAttribute(),
        new ConstantEDDImagePathAttribute("ImageResources","logo_colored_250px.jpg"),
      };
    }
    /// <summary>
    /// Data object wrapper class for the Image ReferenceTables.CommonTables.Images.EHLogoWithClaim250Px in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject Image_EHLogoWithClaim250Px_Online = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject(DatasetMasterOnlineMenuContainer.Image_EHLogoWithClaim250Px_Attrs);

    /// <summary>
    /// The FMCS images come in pairs with a _gray variant: check, failure, maintenance and
    /// outofspec. The noeffect and ok images have no gray factory here, and offline appears only as
    /// a gray variant.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Image_FMCS_check_Attrs()
    {
      return new DataObjectDecoratorAttributeBase[]
      {
        new NoConstraintsAttribute(),
        new ConstantEDDImagePathAttribute("ImageResources","FMCS_check.gif"),
      };
    }
    /// <summary>
    /// Data object wrapper class for the Image ReferenceTables.CommonTables.Images.FMCS_check in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject Image_FMCS_check_Online = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject(DatasetMasterOnlineMenuContainer.Image_FMCS_check_Attrs);

    /// <summary>
    /// Gray variant of FMCS_check, loaded from FMCS_check_gray.gif. The two objects are
    /// independent, each with its own attribute array.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Image_FMCS_check_gray_Attrs()
    {
      return new DataObjectDecoratorAttributeBase[]
      {
        new NoConstraintsAttribute(),
        new ConstantEDDImagePathAttribute("ImageResources","FMCS_check_gray.gif"),
      };
    }
    /// <summary>
    /// Data object wrapper class for the Image ReferenceTables.CommonTables.Images.FMCS_check_gray in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject Image_FMCS_check_gray_Online = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject(DatasetMasterOnlineMenuContainer.Image_FMCS_check_gray_Attrs);

    /// <summary>
    /// Loads FMCS_failure.gif. Its gray partner is built by the next factory.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Image_FMCS_failure_Attrs()
    {
      return new DataObjectDecoratorAttributeBase[]
      {
        new NoConstraintsAttribute(),
        new ConstantEDDImagePathAttribute("ImageResources","FMCS_failure.gif"),
      };
    }
    /// <summary>
    /// Data object wrapper class for the Image ReferenceTables.CommonTables.Images.FMCS_failure in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject Image_FMCS_failure_Online = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject(DatasetMasterOnlineMenuContainer.Image_FMCS_failure_Attrs);

    /// <summary>
    /// Gray partner of FMCS_failure. The file name repeats the object name, which is not the case
    /// for every image here.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Image_FMCS_failure_gray_Attrs()
    {
      return new DataObjectDecoratorAttributeBase[]
      {
        new NoConstraintsAttribute(),
        new ConstantEDDImagePathAttribute("ImageResources","FMCS_failure_gray.gif"),
      };
    }
    /// <summary>
    /// Data object wrapper class for the Image ReferenceTables.CommonTables.Images.FMCS_failure_gray in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject Image_FMCS_failure_gray_Online = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject(DatasetMasterOnlineMenuContainer.Image_FMCS_failure_gray_Attrs);

    /// <summary>
    /// Loads FMCS_maintenance.gif. Like the other FMCS images, it declares NoConstraintsAttribute
    /// and nothing besides the path.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Image_FMCS_maintenance_Attrs()
    {
      return new DataObjectDecoratorAttributeBase[]
      {
        new NoConstraintsAttribute(),
        new ConstantEDDImagePathAttribute("ImageResources","FMCS_maintenance.gif"),
      };
    }
    /// <summary>
    /// Data object wrapper class for the Image ReferenceTables.CommonTables.Images.FMCS_maintenance in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject Image_FMCS_maintenance_Online = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject(DatasetMasterOnlineMenuContainer.Image_FMCS_maintenance_Attrs);

    /// <summary>
    /// Gray variant of FMCS_maintenance, loaded from FMCS_maintenance_gray.gif.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Image_FMCS_maintenance_gray_Attrs()
    {
      return new DataObjectDecoratorAttributeBase[]
      {
        new NoConstraintsAttribute(),
        new ConstantEDDImagePathAttribute("ImageResources","FMCS_maintenance_gray.gif"),
      };
    }
    /// <summary>
    /// Data object wrapper class for the Image ReferenceTables.CommonTables.Images.FMCS_maintenance_gray in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject Image_FMCS_maintenance_gray_Online = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject(DatasetMasterOnlineMenuContainer.Image_FMCS_maintenance_gray_Attrs);

    /// <summary>
    /// FMCS_noeffect has no _gray counterpart in this container. Anything that looks up a gray
    /// noeffect image will find no object for it here.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Image_FMCS_noeffect_Attrs()
    {
      return new DataObjectDecoratorAttributeBase[]
      {
        new NoConstraintsAttribute(),
        new ConstantEDDImagePathAttribute("ImageResources","FMCS_noeffect.gif"),
      };
    }
    /// <summary>
    /// Data object wrapper class for the Image ReferenceTables.CommonTables.Images.FMCS_noeffect in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject Image_FMCS_noeffect_Online = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject(DatasetMasterOnlineMenuContainer.Image_FMCS_noeffect_Attrs);

    /// <summary>
    /// The only FMCS image stored as .png, and its file name is spelled FMCS_Offline_gray with a
    /// capital O while the object name uses lowercase offline. The literal has to match the stored
    /// resource name as written.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Image_FMCS_offline_gray_Attrs()
    {
      return new DataObjectDecoratorAttributeBase[]
      {
        new NoConstraintsAttribute(),
        new ConstantEDDImagePathAttribute("ImageResources","FMCS_Offline_gray.png"),
      };
    }
    /// <summary>
    /// Data object wrapper class for the Image ReferenceTables.CommonTables.Images.FMCS_offline_gray in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject Image_FMCS_offline_gray_Online = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject(DatasetMasterOnlineMenuContainer.Image_FMCS_offline_gray_Attrs);

    /// <summary>
    /// Points at ok.gif instead of an FMCS_-prefixed file like its siblings. Editing ok.gif
    /// therefore changes this image and anything else that loads that file.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Image_FMCS_ok_Attrs()
    {
      return new DataObjectDecoratorAttributeBase[]
      {
        new NoConstraintsAttribute(),
        new ConstantEDDImagePathAttribute("ImageResources","ok.gif"),
      };
    }
    /// <summary>
    /// Data object wrapper class for the Image ReferenceTables.CommonTables.Images.FMCS_ok in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject Image_FMCS_ok_Online = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject(DatasetMasterOnlineMenuContainer.Image_FMCS_ok_Attrs);

    /// <summary>
    /// Loads FMCS_outofspec.gif. The next factory builds its gray partner.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Image_FMCS_outofspec_Attrs()
    {
      return new DataObjectDecoratorAttributeBase[]
      {
        new NoConstraintsAttribute(),
        new ConstantEDDImagePathAttribute("ImageResources","FMCS_outofspec.gif"),
      };
    }
    /// <summary>
    /// Data object wrapper class for the Image ReferenceTables.CommonTables.Images.FMCS_outofspec in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject Image_FMCS_outofspec_Online = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject(DatasetMasterOnlineMenuContainer.Image_FMCS_outofspec_Attrs);

    /// <summary>
    /// Gray partner of FMCS_outofspec, completing the fourth check/failure/maintenance/outofspec
    /// pair.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Image_FMCS_outofspec_gray_Attrs()
    {
      return new DataObjectDecoratorAttributeBase[]
      {
        new NoConstraintsAttribute(),
        new ConstantEDDImagePathAttribute("ImageResources","FMCS_outofspec_gray.gif"),
      };
    }
    /// <summary>
    /// Data object wrapper class for the Image ReferenceTables.CommonTables.Images.FMCS_outofspec_gray in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject Image_FMCS_outofspec_gray_Online = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject(DatasetMasterOnlineMenuContainer.Image_FMCS_outofspec_gray_Attrs);

    /// <summary>
    /// The only SVG image in this container, loaded from icon-eh-application.svg. Any code that
    /// draws these images must accept vector files as well as bitmaps.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Image_HMI20MenuIcon_Application_Attrs()
    {
      return new DataObjectDecoratorAttributeBase[]
      {
        new NoConstraintsAttribute(),
        new ConstantEDDImagePathAttribute("ImageResources","icon-eh-application.svg"),
      };
    }
    /// <summary>
    /// Data object wrapper class for the Image ReferenceTables.CommonTables.Images.HMI20MenuIcon_Application in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject Image_HMI20MenuIcon_Application_Online = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject(DatasetMasterOnlineMenuContainer.Image_HMI20MenuIcon_Application_Attrs);

    /// <summary>
    /// The object called MissingImage loads SingleTransparentPixel.gif. It therefore still resolves
    /// to a real file, and does not stand for an absent one.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Image_MissingImage_Attrs()
    {
      return new DataObjectDecoratorAttributeBase[]
      {
        new NoConstraintsAttribute(),
        new ConstantEDDImagePathAttribute("ImageResources","SingleTransparentPixel.gif"),
      };
    }
    /// <summary>
    /// Data object wrapper class for the Image ReferenceTables.CommonTables.Images.MissingImage in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject Image_MissingImage_Online = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject(DatasetMasterOnlineMenuContainer.Image_MissingImage_Attrs);

    /// <summary>
    /// Loads Next.gif. It is the plain counterpart of ButtonNext.gif below.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Image_Next_Attrs()
    {
      return new DataObjectDecoratorAttributeBase[]
      {
        new NoConstraintsAttribute(),
        new ConstantEDDImagePathAttribute("ImageResources","Next.gif"),
      };
    }
    /// <summary>
    /// Data object wrapper class for the Image ReferenceTables.CommonTables.Images.Next in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject Image_Next_Online = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject(DatasetMasterOnlineMenuContainer.Image_Next_Attrs);

    /// <summary>
    /// Loads ButtonNext.gif, following the same Button-prefix pattern as ButtonCancel.gif and
    /// ButtonConfirm.gif.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Image_NextButton_Attrs()
    {
      return new DataObjectDecoratorAttributeBase[]
      {
        new NoConstraintsAttribute(),
        new ConstantEDDImagePathAttribute("ImageResources","ButtonNext.gif"),
      };
    }
    /// <summary>
    /// Data object wrapper class for the Image ReferenceTables.CommonTables.Images.NextButton in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject Image_NextButton_Online = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject(DatasetMasterOnlineMenuContainer.Image_NextButton_Attrs);

    /// <summary>
    /// Loads Previous.gif. It pairs with ButtonPrevious.gif in the next factory.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Image_Previous_Attrs()
    {
      return new DataObjectDecoratorAttributeBase[]
      {
        new NoConstraintsAttribute(),
        new ConstantEDDImagePathAttribute("ImageResources","Previous.gif"),
      };
    }
    /// <summary>
    /// Data object wrapper class for the Image ReferenceTables.CommonTables.Images.Previous in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject Image_Previous_Online = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject(DatasetMasterOnlineMenuContainer.Image_Previous_Attrs);

    /// <summary>
    /// Loads ButtonPrevious.gif. It is the last of the four plain/button image pairs: Cancel,
    /// Confirm, Next and Previous.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Image_PreviousButton_Attrs()
    {
      return new DataObjectDecoratorAttributeBase[]
      {
        new NoConstraintsAttribute(),
        new ConstantEDDImagePathAttribute("ImageResources","ButtonPrevious.gif"),
      };
    }
    /// <summary>
    /// Data object wrapper class for the Image ReferenceTables.CommonTables.Images.PreviousButton in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject Image_PreviousButton_Online = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject(DatasetMasterOnlineMenuContainer.Image_PreviousButton_Attrs);

    /// <summary>
    /// Entry point of the online menu tree. It is the only object in this file given
    /// ConstantEDDMenuEntryRootAttribute and the only one with INITIALIZATION style. Its items come
    /// from Online_root_menu_MenuItemsList through the Dynamic attribute. Online_root_menu reads
    /// the same list type through the Constant attribute, so editing that list changes both menus.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] OnlineDeviceMenu_Attrs()
    {
      // The label arguments here are identical to those in Online_root_menu, including the key,
      // the text and the "Online menu" description. A label change must be made in both factories
      // to keep the two menus alike.
      return new DataObjectDecoratorAttributeBase[]
      {
        new EDDMenuConstraintAttribute(),
        //Set style to menu or special form
        new ConstantEDDMenuStyleAttribute(EnumMenuStyle.INITIALIZATION),
        new DynamicEDDMenuValueListAttribute(typeof(Online_root_menu_MenuItemsList)),
        new ConstantEDDMenuEntryRootAttribute(),
        new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.VIEW),
        new ConstantLabelAttribute("DeviceModelResources","iTEMP TMT31","","iTEMP TMT31","Online menu")
      };
    }
    /// <summary>
    /// Data object wrapper class for the Menu CommonTables.Online.OnlineDeviceMenu in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject OnlineDeviceMenu = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject(DatasetMasterOnlineMenuContainer.OnlineDeviceMenu_Attrs);

    /// <summary>
    /// Unlike every other image field, this one is named Root_Image without the _Online suffix. Its
    /// factory follows the same two-attribute pattern as the other images.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Root_Image_Attrs()
    {
      return new DataObjectDecoratorAttributeBase[]
      {
        new NoConstraintsAttribute(),
        new ConstantEDDImagePathAttribute("ImageResources",""),
      };
    }
    /// <summary>
    /// Data object wrapper class for the Image RefTables.Root.Image in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject Root_Image = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDImageDataObject(DatasetMasterOnlineMenuContainer.Root_Image_Attrs);

    /// <summary>
    /// This root menu uses NoConstraintsAttribute in place of the EDDMenuConstraintAttribute given
    /// to OnlineDeviceMenu and the online submenus. Its style is VIEW_GROUP rather than MENU.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_root_menu_Attrs()
    {
      // The item list is named through ConstantEDDMenuValueListAttribute even though
      // OnlineDeviceMenu names the same Online_root_menu_MenuItemsList through the Dynamic
      // attribute. The two menus therefore pass one list type to two different attribute kinds.
      return new DataObjectDecoratorAttributeBase[]
      {
        new NoConstraintsAttribute(),
        new ConstantEDDMenuStyleAttribute(EnumMenuStyle.VIEW_GROUP),
        new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.VIEW),
        new ConstantEDDMenuValueListAttribute(typeof(Online_root_menu_MenuItemsList)),
        new ConstantLabelAttribute("DeviceModelResources","iTEMP TMT31","","iTEMP TMT31","Online menu")
      };
    }
    /// <summary>
    /// Data object wrapper class for the Menu RefTables.Online.Online_root_menu in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject Online_root_menu = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject(DatasetMasterOnlineMenuContainer.Online_root_menu_Attrs);

    /// <summary>
    /// Only three attributes. This is the one help page in the file that names no MenuItemsList
    /// type, so no item list is declared for it.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_root_menu_HelpArea_Attrs()
    {
      // Style and access follow the other help pages, with "HELPPAGE" as a string and VIEW access.
      // Only the value-list entry is missing.
      return new DataObjectDecoratorAttributeBase[]
      {
        new EDDMenuConstraintAttribute(),
        new ConstantEDDMenuStyleAttribute("HELPPAGE"),
        new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.VIEW)
      };
    }
    /// <summary>
    /// Data object wrapper class for the Menu Online.Online_root_menu.HelpArea in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject Online_root_menu_HelpArea = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject(DatasetMasterOnlineMenuContainer.Online_root_menu_HelpArea_Attrs);

    /// <summary>
    /// Shares the VIEW_GROUP style with Online_root_menu. Unlike that menu, it carries
    /// EDDMenuConstraintAttribute and names its items through the Dynamic attribute, using
    /// Online_RootPageHMI20_MenuItemsList.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_RootPageHMI20_Attrs()
    {
      // The label uses the same resource key and text as the two root menus above. It differs from
      // them in passing a non-empty third argument.
      return new DataObjectDecoratorAttributeBase[]
      {
        new EDDMenuConstraintAttribute(),
        new ConstantEDDMenuStyleAttribute(EnumMenuStyle.VIEW_GROUP),
        new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.VIEW),
        new DynamicEDDMenuValueListAttribute(typeof(Online_RootPageHMI20_MenuItemsList)),
        new ConstantLabelAttribute("DeviceModelResources","iTEMP TMT31","c0e46f74-5061-6765-484d-4932305f4d65","iTEMP TMT31","Online menu")
      };
    }
    /// <summary>
    /// Data object wrapper class for the Menu Online.Online_RootPageHMI20 in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject Online_RootPageHMI20 = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject(DatasetMasterOnlineMenuContainer.Online_RootPageHMI20_Attrs);

    /// <summary>
    /// Help page for Online_RootPageHMI20, following the four-attribute help pattern. Its item list
    /// type is Online_RootPageHMI20_HelpArea_MenuItemsList.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_RootPageHMI20_HelpArea_Attrs()
    {
      return new DataObjectDecoratorAttributeBase[]
      {
        new EDDMenuConstraintAttribute(),
        new ConstantEDDMenuStyleAttribute("HELPPAGE"),
        new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.VIEW),
        new ConstantEDDMenuValueListAttribute(typeof(Online_RootPageHMI20_HelpArea_MenuItemsList))
      };
    }
    /// <summary>
    /// Data object wrapper class for the Menu Online.Online_RootPageHMI20.HelpArea in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject Online_RootPageHMI20_HelpArea = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject(DatasetMasterOnlineMenuContainer.Online_RootPageHMI20_HelpArea_Attrs);

    /// <summary>
    /// Submenu pattern: EDDMenuConstraintAttribute, MENU style, VIEW access, a Dynamic item list,
    /// then a label. The Application20, Commissioning20_Menu, CurrentOutput20, Device20,
    /// DeviceManagement20, Diagnostics20, Guidance20, Information20, MeasuredValues20, Simulation20
    /// and System20 factories repeat it with their own types and label text. Sensor20 and
    /// UserManagement20 add a DependencyAttribute before the label.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_ActualDiagnostic20_Attrs()
    {
      // The label key ActualDiagnostic20_Menu and the text "Active diagnostics" sit together in
      // one attribute. The menu's displayed name is changed here and in DeviceModelResources, not
      // in the field name.
      return new DataObjectDecoratorAttributeBase[]
      {
        new EDDMenuConstraintAttribute(),
        new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU),
        new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.VIEW),
        new DynamicEDDMenuValueListAttribute(typeof(Online_ActualDiagnostic20_MenuItemsList)),
        new ConstantLabelAttribute("DeviceModelResources","ActualDiagnostic20_Menu","7393d3c2-c6da-b969-6167-6e6f73746963","Active diagnostics","no description available")
      };
    }
    /// <summary>
    /// Data object wrapper class for the Menu CommonTables.Online.ActualDiagnostic20 in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject Online_ActualDiagnostic20 = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject(DatasetMasterOnlineMenuContainer.Online_ActualDiagnostic20_Attrs);

    /// <summary>
    /// Application20 has no HelpArea factory in this container, and neither do Diagnostics20,
    /// Guidance20, Information20 and System20. Every other MENU-style online submenu here has a
    /// matching help page.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_Application20_Attrs()
    {
      // Items come from Online_Application20_MenuItemsList. That type is the only place where this
      // menu's children are declared.
      return new DataObjectDecoratorAttributeBase[]
      {
        new EDDMenuConstraintAttribute(),
        new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU),
        new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.VIEW),
        new DynamicEDDMenuValueListAttribute(typeof(Online_Application20_MenuItemsList)),
        new ConstantLabelAttribute("DeviceModelResources","Application20_Menu","afe5706c-6963-6174-696f-6e32305f4d65","Application","no description available")
      };
    }
    /// <summary>
    /// Data object wrapper class for the Menu CommonTables.Online.Application20 in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject Online_Application20 = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject(DatasetMasterOnlineMenuContainer.Online_Application20_Attrs);

    /// <summary>
    /// The label key is Commissioning20_Menu_Menu, with the suffix doubled because the EDD name
    /// already ends in _Menu. The resource entry must carry that exact key.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_Commissioning20_Menu_Attrs()
    {
      return new DataObjectDecoratorAttributeBase[]
      {
        new EDDMenuConstraintAttribute(),
        new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU),
        new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.VIEW),
        new DynamicEDDMenuValueListAttribute(typeof(Online_Commissioning20_Menu_MenuItemsList)),
        new ConstantLabelAttribute("DeviceModelResources","Commissioning20_Menu_Menu","90d4dbe2-c8c0-d8d7-e46e-696e6732305f","Commissioning","no description available")
      };
    }
    /// <summary>
    /// Data object wrapper class for the Menu CommonTables.Online.Commissioning20_Menu in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject Online_Commissioning20_Menu = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject(DatasetMasterOnlineMenuContainer.Online_Commissioning20_Menu_Attrs);

    /// <summary>
    /// Current output submenu in the standard five-attribute form. Its help page is
    /// Online_CurrentOutput20_HelpArea, built earlier in this file.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_CurrentOutput20_Attrs()
    {
      return new DataObjectDecoratorAttributeBase[]
      {
        new EDDMenuConstraintAttribute(),
        new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU),
        new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.VIEW),
        new DynamicEDDMenuValueListAttribute(typeof(Online_CurrentOutput20_MenuItemsList)),
        new ConstantLabelAttribute("DeviceModelResources","CurrentOutput20_Menu","90dae0e7-656e-744f-7574-70757432305f","Current output","no description available")
      };
    }
    /// <summary>
    /// Data object wrapper class for the Menu CommonTables.Online.CurrentOutput20 in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject Online_CurrentOutput20 = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject(DatasetMasterOnlineMenuContainer.Online_CurrentOutput20_Attrs);

    /// <summary>
    /// Device submenu. Its help page, Online_Device20_HelpArea, is a separate field with its own
    /// item list type.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_Device20_Attrs()
    {
      return new DataObjectDecoratorAttributeBase[]
      {
        new EDDMenuConstraintAttribute(),
        new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU),
        new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.VIEW),
        new DynamicEDDMenuValueListAttribute(typeof(Online_Device20_MenuItemsList)),
        new ConstantLabelAttribute("DeviceModelResources","Device20_Menu","44657669-6365-3230-5f4d-656e75000000","Device","no description available")
      };
    }
    /// <summary>
    /// Data object wrapper class for the Menu CommonTables.Online.Device20 in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject Online_Device20 = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject(DatasetMasterOnlineMenuContainer.Online_Device20_Attrs);

    /// <summary>
    /// Device management submenu, labeled "Device management" under the key
    /// DeviceManagement20_Menu.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_DeviceManagement20_Attrs()
    {
      return new DataObjectDecoratorAttributeBase[]
      {
        new EDDMenuConstraintAttribute(),
        new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU),
        new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.VIEW),
        new DynamicEDDMenuValueListAttribute(typeof(Online_DeviceManagement20_MenuItemsList)),
        new ConstantLabelAttribute("DeviceModelResources","DeviceManagement20_Menu","7695d5b6-c8d3-c261-6e61-67656d656e74","Device management","no description available")
      };
    }
    /// <summary>
    /// Data object wrapper class for the Menu CommonTables.Online.DeviceManagement20 in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject Online_DeviceManagement20 = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject(DatasetMasterOnlineMenuContainer.Online_DeviceManagement20_Attrs);

    /// <summary>
    /// Diagnostics20 is a different menu from ActualDiagnostic20, with its own item list type and
    /// label key. Unlike ActualDiagnostic20, it has no help page here.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_Diagnostics20_Attrs()
    {
      return new DataObjectDecoratorAttributeBase[]
      {
        new EDDMenuConstraintAttribute(),
        new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU),
        new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.VIEW),
        new DynamicEDDMenuValueListAttribute(typeof(Online_Diagnostics20_MenuItemsList)),
        new ConstantLabelAttribute("DeviceModelResources","Diagnostics20_Menu","b2de6167-6e6f-7374-6963-7332305f4d65","Diagnostics","no description available")
      };
    }
    /// <summary>
    /// Data object wrapper class for the Menu CommonTables.Online.Diagnostics20 in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject Online_Diagnostics20 = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject(DatasetMasterOnlineMenuContainer.Online_Diagnostics20_Attrs);

    /// <summary>
    /// Guidance submenu in the standard form. It has no dependency and no help page in this
    /// container.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_Guidance20_Attrs()
    {
      return new DataObjectDecoratorAttributeBase[]
      {
        new EDDMenuConstraintAttribute(),
        new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU),
        new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.VIEW),
        new DynamicEDDMenuValueListAttribute(typeof(Online_Guidance20_MenuItemsList)),
        new ConstantLabelAttribute("DeviceModelResources","Guidance20_Menu","47756964-616e-6365-3230-5f4d656e7500","Guidance","no description available")
      };
    }
    /// <summary>
    /// Data object wrapper class for the Menu CommonTables.Online.Guidance20 in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject Online_Guidance20 = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject(DatasetMasterOnlineMenuContainer.Online_Guidance20_Attrs);

    /// <summary>
    /// Information submenu. Its children come only from Online_Information20_MenuItemsList.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_Information20_Attrs()
    {
      return new DataObjectDecoratorAttributeBase[]
      {
        new EDDMenuConstraintAttribute(),
        new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU),
        new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.VIEW),
        new DynamicEDDMenuValueListAttribute(typeof(Online_Information20_MenuItemsList)),
        new ConstantLabelAttribute("DeviceModelResources","Information20_Menu","b7e3666f-726d-6174-696f-6e32305f4d65","Information","no description available")
      };
    }
    /// <summary>
    /// Data object wrapper class for the Menu CommonTables.Online.Information20 in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject Online_Information20 = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject(DatasetMasterOnlineMenuContainer.Online_Information20_Attrs);

    /// <summary>
    /// Measured values submenu. Its help page is Online_MeasuredValues20_HelpArea above.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_MeasuredValues20_Attrs()
    {
      return new DataObjectDecoratorAttributeBase[]
      {
        new EDDMenuConstraintAttribute(),
        new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU),
        new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.VIEW),
        new DynamicEDDMenuValueListAttribute(typeof(Online_MeasuredValues20_MenuItemsList)),
        new ConstantLabelAttribute("DeviceModelResources","MeasuredValues20_Menu","acb2c6e1-ea72-6564-5661-6c7565733230","Measured values","no description available")
      };
    }
    /// <summary>
    /// Data object wrapper class for the Menu CommonTables.Online.MeasuredValues20 in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject Online_MeasuredValues20 = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject(DatasetMasterOnlineMenuContainer.Online_MeasuredValues20_Attrs);

    /// <summary>
    /// The only submenu tied to a sensor parameter. It names
    /// Online_Page_SensorInputPage20_1_GlobalDep, a type whose name refers to a page rather than to
    /// this menu, and gives it the single path Parameters.ST1_SensorType_1.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_Sensor20_Attrs()
    {
      // Within this array the DependencyAttribute comes after the value list and before the label,
      // the same position it takes in Online_UserManagement20.
      return new DataObjectDecoratorAttributeBase[]
      {
        // Constraint-/ Rule-based Information
        new EDDMenuConstraintAttribute(),
        // Presentation Information
        new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU),
        new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.VIEW),
        new DynamicEDDMenuValueListAttribute(typeof(Online_Sensor20_MenuItemsList)),
        new DependencyAttribute(typeof(Online_Page_SensorInputPage20_1_GlobalDep), "Parameters.ST1_SensorType_1"),
        // Label elements
        new ConstantLabelAttribute("DeviceModelResources","Sensor20_Menu","53656e73-6f72-3230-5f4d-656e75000000","Sensor","no description available")
      };
    }
    /// <summary>
    /// Data object wrapper class for the Menu CommonTables.Online.Sensor20 in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject Online_Sensor20 = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject(DatasetMasterOnlineMenuContainer.Online_Sensor20_Attrs);

    /// <summary>
    /// Simulation submenu in the standard five-attribute form, with no dependency.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_Simulation20_Attrs()
    {
      return new DataObjectDecoratorAttributeBase[]
      {
        new EDDMenuConstraintAttribute(),
        new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU),
        new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.VIEW),
        new DynamicEDDMenuValueListAttribute(typeof(Online_Simulation20_MenuItemsList)),
        new ConstantLabelAttribute("DeviceModelResources","Simulation20_Menu","c8696d75-6c61-7469-6f6e-32305f4d656e","Simulation","no description available")
      };
    }
    /// <summary>
    /// Data object wrapper class for the Menu CommonTables.Online.Simulation20 in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject Online_Simulation20 = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject(DatasetMasterOnlineMenuContainer.Online_Simulation20_Attrs);

    /// <summary>
    /// System submenu. Like Application20, Diagnostics20, Guidance20 and Information20, it has no
    /// help page here.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_System20_Attrs()
    {
      return new DataObjectDecoratorAttributeBase[]
      {
        new EDDMenuConstraintAttribute(),
        new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU),
        new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.VIEW),
        new DynamicEDDMenuValueListAttribute(typeof(Online_System20_MenuItemsList)),
        new ConstantLabelAttribute("DeviceModelResources","System20_Menu","53797374-656d-3230-5f4d-656e75000000","System","no description available")
      };
    }
    /// <summary>
    /// Data object wrapper class for the Menu CommonTables.Online.System20 in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject Online_System20 = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject(DatasetMasterOnlineMenuContainer.Online_System20_Attrs);

    /// <summary>
    /// Declares Online_UserManagement20_GlobalDep on Parameters.STD_UserLevel_1, the same path that
    /// all three buttons above list in their dependencies.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Online_UserManagement20_Attrs()
    {
      // The path is a string literal and must match the parameter name exactly, character for
      // character, including the _1 suffix.
      return new DataObjectDecoratorAttributeBase[]
      {
        new EDDMenuConstraintAttribute(),
        new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU),
        new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.VIEW),
        new DynamicEDDMenuValueListAttribute(typeof(Online_UserManagement20_MenuItemsList)),
        new DependencyAttribute(typeof(Online_UserManagement20_GlobalDep), "Parameters.STD_UserLevel_1"),
        new ConstantLabelAttribute("DeviceModelResources","UserManagement20_Menu","b4c0cae0-c261-6e61-6765-6d656e743230","User management","no description available")
      };
    }
    /// <summary>
    /// Data object wrapper class for the Menu CommonTables.Online.UserManagement20 in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject Online_UserManagement20 = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject(DatasetMasterOnlineMenuContainer.Online_UserManagement20_Attrs);

    /// <summary>
    /// Uses NoConstraintsAttribute, like the images and Online_root_menu, instead of
    /// EDDMenuConstraintAttribute. It adds a dependency on Parameters.STD_ModuleID_1 through
    /// Upload_Root_MenuItemsList_GlobalDep, a type named after the item list rather than after this
    /// menu.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Upload_Root_Attrs()
    {
      // The item list type is followed by a long run of positional booleans, all true. Adding,
      // removing or reordering one shifts every later value onto a different parameter of the
      // attribute's constructor.
      return new DataObjectDecoratorAttributeBase[]
      {
        new NoConstraintsAttribute(),
        new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU),
        new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.VIEW),
        new DynamicEDDMenuValueListAttribute(typeof(Upload_Root_MenuItemsList), true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true),
        new DependencyAttribute(typeof(Upload_Root_MenuItemsList_GlobalDep), "Parameters.STD_ModuleID_1")
      };
    }
    /// <summary>
    /// Data object wrapper class for the Menu Upload.Root in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject Upload_Root = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject(DatasetMasterOnlineMenuContainer.Upload_Root_Attrs);

    /// <summary>
    /// Same style, access and boolean-run form as Upload_Root, but with no DependencyAttribute. It
    /// therefore declares no link to STD_ModuleID_1 or to any other parameter.
    /// </summary>
    private static DataObjectDecoratorAttributeBase[] Upload_SaveRestore_Attrs()
    {
      // When the flag run in Upload_Root is changed, compare this one against it: the two are
      // written out separately and nothing ties them together.
      return new DataObjectDecoratorAttributeBase[]
      {
        new NoConstraintsAttribute(),
        new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU),
        new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.VIEW),
        new DynamicEDDMenuValueListAttribute(typeof(Upload_SaveRestore_MenuItemsList), true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true)
      };
    }
    /// <summary>
    /// Data object wrapper class for the Menu Upload.SaveRestore in the EDD.
    /// </summary>
    public global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject Upload_SaveRestore = new global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.EDDMenuDataObject(DatasetMasterOnlineMenuContainer.Upload_SaveRestore_Attrs);

    /// <summary>
    /// Holds the path Parameters.LocalUserLevel in the same string form as the dependency paths
    /// above, as a static readonly value. The attributes in this class refer to
    /// Parameters.STD_UserLevel_1, which is a different path.
    /// </summary>
    private static readonly string _String_Parameters_LocalUserLevel = "Parameters.LocalUserLevel";
  }
}
