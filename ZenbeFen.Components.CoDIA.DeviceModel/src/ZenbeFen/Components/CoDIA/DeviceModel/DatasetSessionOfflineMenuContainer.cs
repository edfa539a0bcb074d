/*
 * Declares the offline menu tree of a device model as data rather than logic. Each item has a
 * static builder that returns a newly allocated array of decorator attributes, and a public field
 * that wraps that builder in a DataObjectBase.AttributesProvider delegate for an EDDMenuDataObject
 * or EDDImageDataObject. Menus never reference their child fields directly. Children are named
 * only through item-list types given to value-list attributes, so the hierarchy is defined by
 * those types. A few dynamic menus also carry a DependencyAttribute that pairs a dependency type
 * with parameter path strings. All state is fixed when the fields are initialized.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel{
	using global::CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Constraints;
	using global::CoDIA.Frameworks.DeviceApplicationModules.MenuHandling.Offline.Impl.Menus.StateMachine;
	using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
	using global::CoDIA.Extension.Services.ServiceManager;
	using global::CoDIA.Extension.Services.ExceptionHandling;
	using global::CoDIA.Extension.Frameworks.DeviceApplicationModules.Generic.Adapters;
	using global::CoDIA.Extension.EDDDataTypes;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;
	using global::CoDIA.Extension.Frameworks.DataObjects.Attributes.Dependencies;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
    using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
	using global::CoDIA.Extension.Interfaces.Framework.SharedMemory.ObjectRepository;
	using global::CoDIA.Extension.Frameworks.EDDDataTypes;
	using global::CoDIA.Extension.Interfaces.SensorInterface.Communication.OptimizedCommunication.IAL20;
	using ZenbeFen.Components.CoDIA.DeviceModel.StringsGetter;

    /// <summary>
    /// Adds only fields to SessionOfflineContainerBase. C# runs instance field initializers before
    /// the base constructor body, so every data object below already exists when the base
    /// constructor runs. None of these fields is readonly, so any code holding the container can
    /// replace an item after construction.
    /// </summary>
    public class DatasetSessionOfflineMenuContainer: SessionOfflineContainerBase{
	/////////////////////////////////////////////////////
	// Item attributes
	/////////////////////////////////////////////////////
	static private readonly string _String_Parameters_LocalUserLevel="Parameters.LocalUserLevel";
	
	/// <summary>
	/// Builds a help-page menu from four attributes: the menu constraint, a style given as the
	/// string "HELPPAGE" rather than an EnumMenuStyle value, write access, and a constant value
	/// list whose items come from Offline_ActualDiagnostic20_HelpArea_MenuItemsList. Every call
	/// allocates a new array, so a consumer that changes one result cannot affect the next. The
	/// next six builders repeat this shape exactly and differ only in the item-list type. That type
	/// is the only link from a help page to its content.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Offline_ActualDiagnostic20_HelpArea_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new EDDMenuConstraintAttribute(), 
		new ConstantEDDMenuStyleAttribute("HELPPAGE"), 
		new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write), 
		new ConstantEDDMenuValueListAttribute(typeof(Offline_ActualDiagnostic20_HelpArea_MenuItemsList))
	};}
	
	
	
	/// <summary>
	/// Same four attributes as the help builder above; only the constant item-list type differs.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Offline_MeasuredValues20_HelpArea_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new EDDMenuConstraintAttribute(), 
		new ConstantEDDMenuStyleAttribute("HELPPAGE"), 
		new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write), 
		new ConstantEDDMenuValueListAttribute(typeof(Offline_MeasuredValues20_HelpArea_MenuItemsList))
	};}
	
	
	
	/// <summary>
	/// Help page whose content comes from Offline_Sensor20_HelpArea_MenuItemsList. Unlike its
	/// section menu Offline_Sensor20, it carries no dependency attribute.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Offline_Sensor20_HelpArea_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new EDDMenuConstraintAttribute(), 
		new ConstantEDDMenuStyleAttribute("HELPPAGE"), 
		new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write), 
		new ConstantEDDMenuValueListAttribute(typeof(Offline_Sensor20_HelpArea_MenuItemsList))
	};}
	
	
	
	/// <summary>
	/// Same help-page shape; the item list is Offline_CurrentOutput20_HelpArea_MenuItemsList.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Offline_CurrentOutput20_HelpArea_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new EDDMenuConstraintAttribute(), 
		new ConstantEDDMenuStyleAttribute("HELPPAGE"), 
		new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write), 
		new ConstantEDDMenuValueListAttribute(typeof(Offline_CurrentOutput20_HelpArea_MenuItemsList))
	};}
	
	
	
	/// <summary>
	/// Same help-page shape; the item list is Offline_DeviceManagement20_HelpArea_MenuItemsList.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Offline_DeviceManagement20_HelpArea_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new EDDMenuConstraintAttribute(), 
		new ConstantEDDMenuStyleAttribute("HELPPAGE"), 
		new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write), 
		new ConstantEDDMenuValueListAttribute(typeof(Offline_DeviceManagement20_HelpArea_MenuItemsList))
	};}
	
	
	
	/// <summary>
	/// Same help-page shape; the item list is Offline_UserManagement20_HelpArea_MenuItemsList.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Offline_UserManagement20_HelpArea_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new EDDMenuConstraintAttribute(), 
		new ConstantEDDMenuStyleAttribute("HELPPAGE"), 
		new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write), 
		new ConstantEDDMenuValueListAttribute(typeof(Offline_UserManagement20_HelpArea_MenuItemsList))
	};}
	
	
	
	/// <summary>
	/// Last of the seven consecutive help builders, pointing at
	/// Offline_Device20_HelpArea_MenuItemsList. Several section menus below, such as
	/// Offline_Application20 and Offline_Guidance20, have no matching help builder here.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Offline_Device20_HelpArea_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new EDDMenuConstraintAttribute(), 
		new ConstantEDDMenuStyleAttribute("HELPPAGE"), 
		new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write), 
		new ConstantEDDMenuValueListAttribute(typeof(Offline_Device20_HelpArea_MenuItemsList))
	};}
	
	
	
	/// <summary>
	/// Image items use NoConstraintsAttribute instead of a menu constraint, plus a
	/// ConstantEDDImagePathAttribute built from a resource group and a file name. Every image
	/// builder here passes "ImageResources" as the group, so the file name is the only per-item
	/// value. The names keep their extensions, and these vary across .gif, .png, .jpg and .svg, so
	/// switching an image's format means editing the string here.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Image_Cancel_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new NoConstraintsAttribute(), 
		new ConstantEDDImagePathAttribute("ImageResources", "Cancel.gif")
	};}
	
	
	
	/// <summary>
	/// The plain image and the button image are separate files, Cancel.gif and ButtonCancel.gif, so
	/// each must exist on its own. The Confirm, Next and Previous builders below follow the same
	/// pairing.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Image_CancelButton_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new NoConstraintsAttribute(), 
		new ConstantEDDImagePathAttribute("ImageResources", "ButtonCancel.gif")
	};}
	
	
	
	/// <summary>
	/// Plain confirm image; its button counterpart follows with the file ButtonConfirm.gif.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Image_Confirm_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new NoConstraintsAttribute(), 
		new ConstantEDDImagePathAttribute("ImageResources", "Confirm.gif")
	};}
	
	
	
	private static DataObjectDecoratorAttributeBase[] Image_ConfirmButton_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new NoConstraintsAttribute(), 
		new ConstantEDDImagePathAttribute("ImageResources", "ButtonConfirm.gif")
	};}
	
	
	
	/// <summary>
	/// Points at a small device picture. The larger picture, DeviceImage.png, is configured by the
	/// next builder.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Image_DeviceIcon_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new NoConstraintsAttribute(), 
		new ConstantEDDImagePathAttribute("ImageResources", "G3_HeadAndDINRail_small.gif")
	};}
	
	
	
	private static DataObjectDecoratorAttributeBase[] Image_DeviceImage_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new NoConstraintsAttribute(), 
		new ConstantEDDImagePathAttribute("ImageResources", "DeviceImage.png")
	};}
	
	
	
	/// <summary>
	/// The first logo builder uses a .gif; the second points at a separate 250-pixel .jpg file.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Image_ehlogo_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new NoConstraintsAttribute(), 
		new ConstantEDDImagePathAttribute("ImageResources", "ehlogo.gif")
	};}
	
	
	
	private static DataObjectDecoratorAttributeBase[] Image_EHLogoWithClaim250Px_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new NoConstraintsAttribute(), 
		new ConstantEDDImagePathAttribute("ImageResources", "logo_colored_250px.jpg")
	};}
	
	
	
	/// <summary>
	/// The status images mostly come in pairs: a plain file and a file ending in _gray.
	/// FMCS_noeffect and FMCS_ok have no gray builder here, and FMCS_offline_gray has no plain one.
	/// The ok builder's file is ok.gif, without the FMCS_ prefix its siblings use.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Image_FMCS_check_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new NoConstraintsAttribute(), 
		new ConstantEDDImagePathAttribute("ImageResources", "FMCS_check.gif")
	};}
	
	
	
	/// <summary>
	/// Gray counterpart of the check image; the name differs only by the _gray suffix.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Image_FMCS_check_gray_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new NoConstraintsAttribute(), 
		new ConstantEDDImagePathAttribute("ImageResources", "FMCS_check_gray.gif")
	};}
	
	
	
	/// <summary>
	/// Plain failure image; the gray variant follows.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Image_FMCS_failure_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new NoConstraintsAttribute(), 
		new ConstantEDDImagePathAttribute("ImageResources", "FMCS_failure.gif")
	};}
	
	
	
	private static DataObjectDecoratorAttributeBase[] Image_FMCS_failure_gray_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new NoConstraintsAttribute(), 
		new ConstantEDDImagePathAttribute("ImageResources", "FMCS_failure_gray.gif")
	};}
	
	
	
	/// <summary>
	/// Plain maintenance image; the gray variant follows.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Image_FMCS_maintenance_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new NoConstraintsAttribute(), 
		new ConstantEDDImagePathAttribute("ImageResources", "FMCS_maintenance.gif")
	};}
	
	
	
	private static DataObjectDecoratorAttributeBase[] Image_FMCS_maintenance_gray_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new NoConstraintsAttribute(), 
		new ConstantEDDImagePathAttribute("ImageResources", "FMCS_maintenance_gray.gif")
	};}
	
	
	
	/// <summary>
	/// Single status image with no gray partner among these builders.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Image_FMCS_noeffect_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new NoConstraintsAttribute(), 
		new ConstantEDDImagePathAttribute("ImageResources", "FMCS_noeffect.gif")
	};}
	
	
	
	/// <summary>
	/// The file name is capitalized differently from the builder name and uses .png instead of
	/// .gif. That spelling must be kept if resource lookup is case-sensitive.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Image_FMCS_offline_gray_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new NoConstraintsAttribute(), 
		new ConstantEDDImagePathAttribute("ImageResources", "FMCS_Offline_gray.png")
	};}
	
	
	
	/// <summary>
	/// The file name drops the FMCS_ prefix, so searching resources by that prefix will not find
	/// this image.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Image_FMCS_ok_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new NoConstraintsAttribute(), 
		new ConstantEDDImagePathAttribute("ImageResources", "ok.gif")
	};}
	
	
	
	/// <summary>
	/// Plain out-of-spec image; the gray variant follows.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Image_FMCS_outofspec_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new NoConstraintsAttribute(), 
		new ConstantEDDImagePathAttribute("ImageResources", "FMCS_outofspec.gif")
	};}
	
	
	
	private static DataObjectDecoratorAttributeBase[] Image_FMCS_outofspec_gray_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new NoConstraintsAttribute(), 
		new ConstantEDDImagePathAttribute("ImageResources", "FMCS_outofspec_gray.gif")
	};}
	
	
	
	/// <summary>
	/// The only image here given as an .svg file.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Image_HMI20MenuIcon_Application_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new NoConstraintsAttribute(), 
		new ConstantEDDImagePathAttribute("ImageResources", "icon-eh-application.svg")
	};}
	
	
	
	/// <summary>
	/// Maps the missing-image item to a single transparent pixel file rather than to a visible
	/// placeholder.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Image_MissingImage_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new NoConstraintsAttribute(), 
		new ConstantEDDImagePathAttribute("ImageResources", "SingleTransparentPixel.gif")
	};}
	
	
	
	/// <summary>
	/// Plain navigation image; ButtonNext.gif is configured separately by the next builder.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Image_Next_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new NoConstraintsAttribute(), 
		new ConstantEDDImagePathAttribute("ImageResources", "Next.gif")
	};}
	
	
	
	private static DataObjectDecoratorAttributeBase[] Image_NextButton_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new NoConstraintsAttribute(), 
		new ConstantEDDImagePathAttribute("ImageResources", "ButtonNext.gif")
	};}
	
	
	
	/// <summary>
	/// Plain back-navigation image; ButtonPrevious.gif is configured separately by the next
	/// builder.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Image_Previous_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new NoConstraintsAttribute(), 
		new ConstantEDDImagePathAttribute("ImageResources", "Previous.gif")
	};}
	
	
	
	private static DataObjectDecoratorAttributeBase[] Image_PreviousButton_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new NoConstraintsAttribute(), 
		new ConstantEDDImagePathAttribute("ImageResources", "ButtonPrevious.gif")
	};}
	
	
	
	/// <summary>
	/// Builds the entry menu of the offline tree, and the only item here that carries
	/// ConstantEDDMenuEntryRootAttribute. It uses the icon-menu style and a dynamic value list of
	/// Offline_root_menu_MenuItemsList. It also carries a DependencyAttribute linking
	/// Offline_root_menu_GlobalDep to the single path Parameters.LocParam_ModuleID_1. Unlike the
	/// other menus, it combines a menu constraint with both a dynamic list and a dependency.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] OfflineDeviceMenu_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new EDDMenuConstraintAttribute(), 
		new ConstantEDDMenuStyleAttribute(EnumMenuStyle.IconMenu), 
		new DynamicEDDMenuValueListAttribute(typeof(Offline_root_menu_MenuItemsList)),
		new DependencyAttribute(typeof(Offline_root_menu_GlobalDep), new string[]{"Parameters.LocParam_ModuleID_1"}),  
		new ConstantEDDMenuEntryRootAttribute(), 
		new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write), 
		new ConstantLabelAttribute("DeviceModelResources", "iTEMP TMT31", "", "iTEMP TMT31", "Offline menu")
	};}
	
	
	
	private static DataObjectDecoratorAttributeBase[] Root_Image_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new NoConstraintsAttribute(), 
		new ConstantEDDImagePathAttribute("ImageResources", "")
	};}
	
	
	
	/// <summary>
	/// Reuses Offline_root_menu_MenuItemsList, but as a constant value list with the FieldSubMenu
	/// style, NoConstraintsAttribute and no dependency. The same item-list type therefore backs
	/// both this submenu and the entry menu above. Its label arguments are identical to the entry
	/// menu's.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Offline_root_menu_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new NoConstraintsAttribute(), 
		new ConstantEDDMenuStyleAttribute(EnumMenuStyle.FieldSubMenu), 
		new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write), 
		new ConstantEDDMenuValueListAttribute(typeof(Offline_root_menu_MenuItemsList)), 
		new ConstantLabelAttribute("DeviceModelResources", "iTEMP TMT31", "", "iTEMP TMT31", "Offline menu")
	};}
	
	
	
	/// <summary>
	/// Carries only the constraint, style and access attributes. It has no value-list attribute,
	/// unlike every other help-page builder in this file.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Offline__HelpArea_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new EDDMenuConstraintAttribute(), 
		new ConstantEDDMenuStyleAttribute("HELPPAGE"), 
		new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write)
	};}
	
	
	
	/// <summary>
	/// A second root-level submenu with its own constant item list,
	/// OfflineRootPageWithDeviceImage_MenuItemsList. Its label matches Offline_root_menu's in four
	/// arguments and differs only in the third, which is an identifier string here.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] OfflineRootPageWithDeviceImage_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new NoConstraintsAttribute(), 
		new ConstantEDDMenuStyleAttribute(EnumMenuStyle.FieldSubMenu), 
		new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write), 
		new ConstantEDDMenuValueListAttribute(typeof(OfflineRootPageWithDeviceImage_MenuItemsList)), 
		new ConstantLabelAttribute("DeviceModelResources", "iTEMP TMT31", "bfc3a0aa-916d-656e-7569-54454d502054", "iTEMP TMT31", "Offline menu")
	};}
	
	
	
	/// <summary>
	/// Help page attached to the root page above, with its own constant item-list type.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] OfflineRootPageWithDeviceImage_HelpArea_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new EDDMenuConstraintAttribute(), 
		new ConstantEDDMenuStyleAttribute("HELPPAGE"), 
		new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write), 
		new ConstantEDDMenuValueListAttribute(typeof(OfflineRootPageWithDeviceImage_HelpArea_MenuItemsList))
	};}
	
	
	
	/// <summary>
	/// The twelve section menus share one shape: menu constraint, MenuNormalList style, write
	/// access, a dynamic value list whose type supplies the children, and a ConstantLabelAttribute.
	/// Each label passes "DeviceModelResources", a key ending in _Menu, an identifier string, a
	/// caption such as "Active diagnostics", and the text "no description available". Section menus
	/// use dynamic lists, while their help pages use constant ones.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Offline_ActualDiagnostic20_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new EDDMenuConstraintAttribute(), 
		new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuNormalList), 
		new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write), 
		new DynamicEDDMenuValueListAttribute(typeof(Offline_ActualDiagnostic20_MenuItemsList)), 
		new ConstantLabelAttribute("DeviceModelResources", "ActualDiagnostic20_Menu", "7393d3c2-c6da-b969-6167-6e6f73746963", "Active diagnostics", "no description available")
	};}
	
	
	
	/// <summary>
	/// Section menu for the application branch; apart from the item-list type and label, it is
	/// identical to the one above.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Offline_Application20_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new EDDMenuConstraintAttribute(), 
		new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuNormalList), 
		new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write), 
		new DynamicEDDMenuValueListAttribute(typeof(Offline_Application20_MenuItemsList)), 
		new ConstantLabelAttribute("DeviceModelResources", "Application20_Menu", "afe5706c-6963-6174-696f-6e32305f4d65", "Application", "no description available")
	};}
	
	
	
	/// <summary>
	/// Section menu whose children come from Offline_CurrentOutput20_MenuItemsList.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Offline_CurrentOutput20_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new EDDMenuConstraintAttribute(), 
		new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuNormalList), 
		new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write), 
		new DynamicEDDMenuValueListAttribute(typeof(Offline_CurrentOutput20_MenuItemsList)), 
		new ConstantLabelAttribute("DeviceModelResources", "CurrentOutput20_Menu", "90dae0e7-656e-744f-7574-70757432305f", "Current output", "no description available")
	};}
	
	
	
	/// <summary>
	/// Section menu whose children come from Offline_Device20_MenuItemsList. Its help page is
	/// Offline_Device20_HelpArea.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Offline_Device20_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new EDDMenuConstraintAttribute(), 
		new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuNormalList), 
		new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write), 
		new DynamicEDDMenuValueListAttribute(typeof(Offline_Device20_MenuItemsList)), 
		new ConstantLabelAttribute("DeviceModelResources", "Device20_Menu", "44657669-6365-3230-5f4d-656e75000000", "Device", "no description available")
	};}
	
	
	
	/// <summary>
	/// Section menu whose children come from Offline_DeviceManagement20_MenuItemsList.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Offline_DeviceManagement20_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new EDDMenuConstraintAttribute(), 
		new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuNormalList), 
		new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write), 
		new DynamicEDDMenuValueListAttribute(typeof(Offline_DeviceManagement20_MenuItemsList)), 
		new ConstantLabelAttribute("DeviceModelResources", "DeviceManagement20_Menu", "7695d5b6-c8d3-c261-6e61-67656d656e74", "Device management", "no description available")
	};}
	
	
	
	/// <summary>
	/// A diagnostics menu distinct from the active-diagnostics menu above; each has its own
	/// item-list type and label key.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Offline_Diagnostics20_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new EDDMenuConstraintAttribute(), 
		new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuNormalList), 
		new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write), 
		new DynamicEDDMenuValueListAttribute(typeof(Offline_Diagnostics20_MenuItemsList)), 
		new ConstantLabelAttribute("DeviceModelResources", "Diagnostics20_Menu", "b2de6167-6e6f-7374-6963-7332305f4d65", "Diagnostics", "no description available")
	};}
	
	
	
	/// <summary>
	/// Section menu whose children come from Offline_Guidance20_MenuItemsList.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Offline_Guidance20_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new EDDMenuConstraintAttribute(), 
		new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuNormalList), 
		new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write), 
		new DynamicEDDMenuValueListAttribute(typeof(Offline_Guidance20_MenuItemsList)), 
		new ConstantLabelAttribute("DeviceModelResources", "Guidance20_Menu", "47756964-616e-6365-3230-5f4d656e7500", "Guidance", "no description available")
	};}
	
	
	
	/// <summary>
	/// Section menu whose children come from Offline_Information20_MenuItemsList.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Offline_Information20_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new EDDMenuConstraintAttribute(), 
		new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuNormalList), 
		new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write), 
		new DynamicEDDMenuValueListAttribute(typeof(Offline_Information20_MenuItemsList)), 
		new ConstantLabelAttribute("DeviceModelResources", "Information20_Menu", "b7e3666f-726d-6174-696f-6e32305f4d65", "Information", "no description available")
	};}
	
	
	
	/// <summary>
	/// Section menu whose children come from Offline_MeasuredValues20_MenuItemsList.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Offline_MeasuredValues20_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new EDDMenuConstraintAttribute(), 
		new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuNormalList), 
		new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write), 
		new DynamicEDDMenuValueListAttribute(typeof(Offline_MeasuredValues20_MenuItemsList)), 
		new ConstantLabelAttribute("DeviceModelResources", "MeasuredValues20_Menu", "acb2c6e1-ea72-6564-5661-6c7565733230", "Measured values", "no description available")
	};}
	
	
	
	/// <summary>
	/// The only section menu with a dependency. It attaches the type
	/// Offline_Page_SensorInputPage20_1_GlobalDep with the single path Parameters.ST1_SensorType_1.
	/// The dependency attribute sits between the value list and the label, so this array has six
	/// entries where the other section builders have five.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Offline_Sensor20_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new EDDMenuConstraintAttribute(), 
		new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuNormalList), 
		new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write), 
		new DynamicEDDMenuValueListAttribute(typeof(Offline_Sensor20_MenuItemsList)), 
		new DependencyAttribute(typeof(Offline_Page_SensorInputPage20_1_GlobalDep), new string[]{"Parameters.ST1_SensorType_1"}),  
		new ConstantLabelAttribute("DeviceModelResources", "Sensor20_Menu", "53656e73-6f72-3230-5f4d-656e75000000", "Sensor", "no description available")
	};}
	
	
	
	/// <summary>
	/// Section menu whose children come from Offline_System20_MenuItemsList.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Offline_System20_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new EDDMenuConstraintAttribute(), 
		new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuNormalList), 
		new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write), 
		new DynamicEDDMenuValueListAttribute(typeof(Offline_System20_MenuItemsList)), 
		new ConstantLabelAttribute("DeviceModelResources", "System20_Menu", "53797374-656d-3230-5f4d-656e75000000", "System", "no description available")
	};}
	
	
	
	/// <summary>
	/// Last of the section menus; its children come from Offline_UserManagement20_MenuItemsList.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Offline_UserManagement20_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new EDDMenuConstraintAttribute(), 
		new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuNormalList), 
		new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Write), 
		new DynamicEDDMenuValueListAttribute(typeof(Offline_UserManagement20_MenuItemsList)), 
		new ConstantLabelAttribute("DeviceModelResources", "UserManagement20_Menu", "b4c0cae0-c261-6e61-6765-6d656e743230", "User management", "no description available")
	};}
	
	
	
	/// <summary>
	/// The download and upload menus differ from the offline tree. They use NoConstraintsAttribute,
	/// read access instead of write, and a DynamicEDDMenuValueListAttribute that takes a bool array
	/// as a second argument. This builder passes an array with exactly one true. It depends,
	/// through Download_Root_MenuItemsList_GlobalDep, on the single path
	/// Parameters.UpDownloadDatasetParameter.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Download_Root_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new NoConstraintsAttribute(), 
		new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuNormalList), 
		new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read), 
		new DynamicEDDMenuValueListAttribute(typeof(Download_Root_MenuItemsList), new bool[]{true}),
		new DependencyAttribute(typeof(Download_Root_MenuItemsList_GlobalDep), new string[]{"Parameters.UpDownloadDatasetParameter"})
	};}
	
	
	
	/// <summary>
	/// Carries no dependency attribute, and every entry of its bool array is true.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Download_Dataset_Restore_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new NoConstraintsAttribute(), 
		new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuNormalList), 
		new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read), 
		new DynamicEDDMenuValueListAttribute(typeof(Download_Dataset_Restore_MenuItemsList), new bool[]{true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true})
	};}
	
	
	
	/// <summary>
	/// Depends, through Upload_Root_MenuItemsList_GlobalDep, on the single path
	/// Parameters.STD_ModuleID_1. Every entry of its bool array is true, and the array is far
	/// longer than Download_Root's single entry.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Upload_Root_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new NoConstraintsAttribute(), 
		new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuNormalList), 
		new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read), 
		new DynamicEDDMenuValueListAttribute(typeof(Upload_Root_MenuItemsList), new bool[]{true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true}),
		new DependencyAttribute(typeof(Upload_Root_MenuItemsList_GlobalDep), new string[]{"Parameters.STD_ModuleID_1"})
	};}
	
	
	
	/// <summary>
	/// Like Download_Dataset_Restore, this builder carries no dependency attribute, and every entry
	/// of its bool array is true.
	/// </summary>
	private static DataObjectDecoratorAttributeBase[] Upload_SaveRestore_Attrs() { return new DataObjectDecoratorAttributeBase[] { 
		new NoConstraintsAttribute(), 
		new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MenuNormalList), 
		new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.Read), 
		new DynamicEDDMenuValueListAttribute(typeof(Upload_SaveRestore_MenuItemsList), new bool[]{true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true})
	};}
	
	/////////////////////////////////////////////////////
	// Items
	/////////////////////////////////////////////////////
	
	public EDDMenuDataObject Offline_ActualDiagnostic20_HelpArea=new EDDMenuDataObject(
				new DataObjectBase.AttributesProvider(Offline_ActualDiagnostic20_HelpArea_Attrs));
	
	
	/// <summary>
	/// Each field hands over the method group wrapped in DataObjectBase.AttributesProvider rather
	/// than an array, so the data object gets its attributes by invoking the builder. Nothing
	/// checks that a field uses its matching builder, so when renaming or copying an item, keep the
	/// field and builder names paired by hand.
	/// </summary>
	public EDDMenuDataObject Offline_MeasuredValues20_HelpArea=new EDDMenuDataObject(
				new DataObjectBase.AttributesProvider(Offline_MeasuredValues20_HelpArea_Attrs));
	
	
	/// <summary>
	/// Menu object for the sensor help page; it pairs with Offline_Sensor20_HelpArea_Attrs.
	/// </summary>
	public EDDMenuDataObject Offline_Sensor20_HelpArea=new EDDMenuDataObject(
				new DataObjectBase.AttributesProvider(Offline_Sensor20_HelpArea_Attrs));
	
	
	/// <summary>
	/// Menu object for the current-output help page, built from
	/// Offline_CurrentOutput20_HelpArea_Attrs.
	/// </summary>
	public EDDMenuDataObject Offline_CurrentOutput20_HelpArea=new EDDMenuDataObject(
				new DataObjectBase.AttributesProvider(Offline_CurrentOutput20_HelpArea_Attrs));
	
	
	/// <summary>
	/// Menu object for the device-management help page, built from
	/// Offline_DeviceManagement20_HelpArea_Attrs.
	/// </summary>
	public EDDMenuDataObject Offline_DeviceManagement20_HelpArea=new EDDMenuDataObject(
				new DataObjectBase.AttributesProvider(Offline_DeviceManagement20_HelpArea_Attrs));
	
	
	/// <summary>
	/// Menu object for the user-management help page, built from
	/// Offline_UserManagement20_HelpArea_Attrs.
	/// </summary>
	public EDDMenuDataObject Offline_UserManagement20_HelpArea=new EDDMenuDataObject(
				new DataObjectBase.AttributesProvider(Offline_UserManagement20_HelpArea_Attrs));
	
	
	/// <summary>
	/// Menu object for the device help page, built from Offline_Device20_HelpArea_Attrs.
	/// </summary>
	public EDDMenuDataObject Offline_Device20_HelpArea=new EDDMenuDataObject(
				new DataObjectBase.AttributesProvider(Offline_Device20_HelpArea_Attrs));
	
	
	/// <summary>
	/// Image fields add _Offline to the builder's base name, so Image_Cancel_Offline is built from
	/// Image_Cancel_Attrs. Keep this suffix rule in mind when searching for an image's
	/// configuration.
	/// </summary>
	public EDDImageDataObject Image_Cancel_Offline=new EDDImageDataObject(
				new DataObjectBase.AttributesProvider(Image_Cancel_Attrs));
	
	
	public EDDImageDataObject Image_CancelButton_Offline=new EDDImageDataObject(
				new DataObjectBase.AttributesProvider(Image_CancelButton_Attrs));
	
	
	public EDDImageDataObject Image_Confirm_Offline=new EDDImageDataObject(
				new DataObjectBase.AttributesProvider(Image_Confirm_Attrs));
	
	
	public EDDImageDataObject Image_ConfirmButton_Offline=new EDDImageDataObject(
				new DataObjectBase.AttributesProvider(Image_ConfirmButton_Attrs));
	
	
	/// <summary>
	/// The device icon field; its builder points at the small device picture rather than
	/// DeviceImage.png.
	/// </summary>
	public EDDImageDataObject Image_DeviceIcon_Offline=new EDDImageDataObject(
				new DataObjectBase.AttributesProvider(Image_DeviceIcon_Attrs));
	
	
	public EDDImageDataObject Image_DeviceImage_Offline=new EDDImageDataObject(
				new DataObjectBase.AttributesProvider(Image_DeviceImage_Attrs));
	
	
	public EDDImageDataObject Image_ehlogo_Offline=new EDDImageDataObject(
				new DataObjectBase.AttributesProvider(Image_ehlogo_Attrs));
	
	
	public EDDImageDataObject Image_EHLogoWithClaim250Px_Offline=new EDDImageDataObject(
				new DataObjectBase.AttributesProvider(Image_EHLogoWithClaim250Px_Attrs));
	
	
	/// <summary>
	/// The status image fields from here on mirror their builders one to one, including the
	/// unpaired noeffect, ok and offline-gray items.
	/// </summary>
	public EDDImageDataObject Image_FMCS_check_Offline=new EDDImageDataObject(
				new DataObjectBase.AttributesProvider(Image_FMCS_check_Attrs));
	
	
	public EDDImageDataObject Image_FMCS_check_gray_Offline=new EDDImageDataObject(
				new DataObjectBase.AttributesProvider(Image_FMCS_check_gray_Attrs));
	
	
	public EDDImageDataObject Image_FMCS_failure_Offline=new EDDImageDataObject(
				new DataObjectBase.AttributesProvider(Image_FMCS_failure_Attrs));
	
	
	public EDDImageDataObject Image_FMCS_failure_gray_Offline=new EDDImageDataObject(
				new DataObjectBase.AttributesProvider(Image_FMCS_failure_gray_Attrs));
	
	
	public EDDImageDataObject Image_FMCS_maintenance_Offline=new EDDImageDataObject(
				new DataObjectBase.AttributesProvider(Image_FMCS_maintenance_Attrs));
	
	
	public EDDImageDataObject Image_FMCS_maintenance_gray_Offline=new EDDImageDataObject(
				new DataObjectBase.AttributesProvider(Image_FMCS_maintenance_gray_Attrs));
	
	
	public EDDImageDataObject Image_FMCS_noeffect_Offline=new EDDImageDataObject(
				new DataObjectBase.AttributesProvider(Image_FMCS_noeffect_Attrs));
	
	
	/// <summary>
	/// Built from Image_FMCS_offline_gray_Attrs, whose file name uses a capital O and a .png
	/// extension.
	/// </summary>
	public EDDImageDataObject Image_FMCS_offline_gray_Offline=new EDDImageDataObject(
				new DataObjectBase.AttributesProvider(Image_FMCS_offline_gray_Attrs));
	
	
	public EDDImageDataObject Image_FMCS_ok_Offline=new EDDImageDataObject(
				new DataObjectBase.AttributesProvider(Image_FMCS_ok_Attrs));
	
	
	public EDDImageDataObject Image_FMCS_outofspec_Offline=new EDDImageDataObject(
				new DataObjectBase.AttributesProvider(Image_FMCS_outofspec_Attrs));
	
	
	public EDDImageDataObject Image_FMCS_outofspec_gray_Offline=new EDDImageDataObject(
				new DataObjectBase.AttributesProvider(Image_FMCS_outofspec_gray_Attrs));
	
	
	public EDDImageDataObject Image_HMI20MenuIcon_Application_Offline=new EDDImageDataObject(
				new DataObjectBase.AttributesProvider(Image_HMI20MenuIcon_Application_Attrs));
	
	
	/// <summary>
	/// Wraps the builder that maps to a transparent pixel file.
	/// </summary>
	public EDDImageDataObject Image_MissingImage_Offline=new EDDImageDataObject(
				new DataObjectBase.AttributesProvider(Image_MissingImage_Attrs));
	
	
	public EDDImageDataObject Image_Next_Offline=new EDDImageDataObject(
				new DataObjectBase.AttributesProvider(Image_Next_Attrs));
	
	
	public EDDImageDataObject Image_NextButton_Offline=new EDDImageDataObject(
				new DataObjectBase.AttributesProvider(Image_NextButton_Attrs));
	
	
	public EDDImageDataObject Image_Previous_Offline=new EDDImageDataObject(
				new DataObjectBase.AttributesProvider(Image_Previous_Attrs));
	
	
	public EDDImageDataObject Image_PreviousButton_Offline=new EDDImageDataObject(
				new DataObjectBase.AttributesProvider(Image_PreviousButton_Attrs));
	
	
	/// <summary>
	/// The menu object for the entry menu, the only one configured with
	/// ConstantEDDMenuEntryRootAttribute.
	/// </summary>
	public EDDMenuDataObject OfflineDeviceMenu=new EDDMenuDataObject(
				new DataObjectBase.AttributesProvider(OfflineDeviceMenu_Attrs));
	
	
	public EDDImageDataObject Root_Image=new EDDImageDataObject(
				new DataObjectBase.AttributesProvider(Root_Image_Attrs));
	
	
	/// <summary>
	/// Shares its item-list type with OfflineDeviceMenu but gets it through a constant rather than
	/// a dynamic value list.
	/// </summary>
	public EDDMenuDataObject Offline_root_menu=new EDDMenuDataObject(
				new DataObjectBase.AttributesProvider(Offline_root_menu_Attrs));
	
	
	/// <summary>
	/// The help-page object whose builder has no value-list attribute.
	/// </summary>
	public EDDMenuDataObject Offline__HelpArea=new EDDMenuDataObject(
				new DataObjectBase.AttributesProvider(Offline__HelpArea_Attrs));
	
	
	/// <summary>
	/// Root submenu object backed by OfflineRootPageWithDeviceImage_MenuItemsList.
	/// </summary>
	public EDDMenuDataObject OfflineRootPageWithDeviceImage=new EDDMenuDataObject(
				new DataObjectBase.AttributesProvider(OfflineRootPageWithDeviceImage_Attrs));
	
	
	public EDDMenuDataObject OfflineRootPageWithDeviceImage_HelpArea=new EDDMenuDataObject(
				new DataObjectBase.AttributesProvider(OfflineRootPageWithDeviceImage_HelpArea_Attrs));
	
	
	/// <summary>
	/// From here to Offline_UserManagement20, each field wraps one section-menu builder and has no
	/// link to the other fields except through item-list types.
	/// </summary>
	public EDDMenuDataObject Offline_ActualDiagnostic20=new EDDMenuDataObject(
				new DataObjectBase.AttributesProvider(Offline_ActualDiagnostic20_Attrs));
	
	
	public EDDMenuDataObject Offline_Application20=new EDDMenuDataObject(
				new DataObjectBase.AttributesProvider(Offline_Application20_Attrs));
	
	
	public EDDMenuDataObject Offline_CurrentOutput20=new EDDMenuDataObject(
				new DataObjectBase.AttributesProvider(Offline_CurrentOutput20_Attrs));
	
	
	public EDDMenuDataObject Offline_Device20=new EDDMenuDataObject(
				new DataObjectBase.AttributesProvider(Offline_Device20_Attrs));
	
	
	public EDDMenuDataObject Offline_DeviceManagement20=new EDDMenuDataObject(
				new DataObjectBase.AttributesProvider(Offline_DeviceManagement20_Attrs));
	
	
	public EDDMenuDataObject Offline_Diagnostics20=new EDDMenuDataObject(
				new DataObjectBase.AttributesProvider(Offline_Diagnostics20_Attrs));
	
	
	public EDDMenuDataObject Offline_Guidance20=new EDDMenuDataObject(
				new DataObjectBase.AttributesProvider(Offline_Guidance20_Attrs));
	
	
	public EDDMenuDataObject Offline_Information20=new EDDMenuDataObject(
				new DataObjectBase.AttributesProvider(Offline_Information20_Attrs));
	
	
	public EDDMenuDataObject Offline_MeasuredValues20=new EDDMenuDataObject(
				new DataObjectBase.AttributesProvider(Offline_MeasuredValues20_Attrs));
	
	
	/// <summary>
	/// Menu object whose builder adds the dependency on Parameters.ST1_SensorType_1.
	/// </summary>
	public EDDMenuDataObject Offline_Sensor20=new EDDMenuDataObject(
				new DataObjectBase.AttributesProvider(Offline_Sensor20_Attrs));
	
	
	public EDDMenuDataObject Offline_System20=new EDDMenuDataObject(
				new DataObjectBase.AttributesProvider(Offline_System20_Attrs));
	
	
	public EDDMenuDataObject Offline_UserManagement20=new EDDMenuDataObject(
				new DataObjectBase.AttributesProvider(Offline_UserManagement20_Attrs));
	
	
	/// <summary>
	/// Read-access menu object whose builder depends on Parameters.UpDownloadDatasetParameter.
	/// </summary>
	public EDDMenuDataObject Download_Root=new EDDMenuDataObject(
				new DataObjectBase.AttributesProvider(Download_Root_Attrs));
	
	
	/// <summary>
	/// Read-access menu object with no dependency attribute.
	/// </summary>
	public EDDMenuDataObject Download_Dataset_Restore=new EDDMenuDataObject(
				new DataObjectBase.AttributesProvider(Download_Dataset_Restore_Attrs));
	
	
	/// <summary>
	/// Read-access menu object whose builder depends on Parameters.STD_ModuleID_1.
	/// </summary>
	public EDDMenuDataObject Upload_Root=new EDDMenuDataObject(
				new DataObjectBase.AttributesProvider(Upload_Root_Attrs));
	
	
	/// <summary>
	/// Last read-access menu object; it has no dependency attribute and an all-true flag array.
	/// </summary>
	public EDDMenuDataObject Upload_SaveRestore=new EDDMenuDataObject(
				new DataObjectBase.AttributesProvider(Upload_SaveRestore_Attrs));
	}
}
