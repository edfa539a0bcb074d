/*
 * Defines one device model's offline menu tree as a container of menu and image data objects. Each
 * object is built from a static method that returns its decorator attributes, and those attributes
 * set the constraint, style, access, item list, label, dependency or image path. Every field
 * passes its attribute method itself, not the method's result, to the data object's constructor,
 * so an attribute array is only created when the data object invokes that method. Entries and
 * dependency behaviour come from types named by `typeof`, which ties each menu to the classes that
 * list its items or react to a named parameter. Four attribute patterns recur: help areas,
 * navigation menus, download/upload menus and image resources.
 */
using ZenbeFen.Components.CoDIA;
using ZenbeFen.Components.CoDIA.Plattform;
using ZenbeFen.Components.CoDIA.Plattform.DeviceApplicationModules.BaseModules;

using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.Frameworks.DataObjects.Attributes;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
	/// <summary>
	/// The fields are public instance members, but their attribute factories are static, so every
	/// container instance gets its own data objects built from the same shared attribute
	/// definitions.
	/// </summary>
	public class DatasetMasterOfflineMenuContainer : MasterOfflineContainerBase
	{
		/// <summary>
		/// Each help-area object matches a navigation menu further down by name only:
		/// Offline_Sensor20_HelpArea goes with Offline_Sensor20. Nothing in this class links the
		/// two objects, so renaming one does not update the other.
		/// </summary>
		public EDDMenuDataObject Offline_ActualDiagnostic20_HelpArea = new EDDMenuDataObject( Offline_ActualDiagnostic20_HelpArea_Attrs );
		public EDDMenuDataObject Offline_MeasuredValues20_HelpArea = new EDDMenuDataObject( Offline_MeasuredValues20_HelpArea_Attrs );
		public EDDMenuDataObject Offline_Sensor20_HelpArea = new EDDMenuDataObject( Offline_Sensor20_HelpArea_Attrs );
		public EDDMenuDataObject Offline_CurrentOutput20_HelpArea = new EDDMenuDataObject( Offline_CurrentOutput20_HelpArea_Attrs );
		public EDDMenuDataObject Offline_DeviceManagement20_HelpArea = new EDDMenuDataObject( Offline_DeviceManagement20_HelpArea_Attrs );
		public EDDMenuDataObject Offline_UserManagement20_HelpArea = new EDDMenuDataObject( Offline_UserManagement20_HelpArea_Attrs );
		public EDDMenuDataObject Offline_Device20_HelpArea = new EDDMenuDataObject( Offline_Device20_HelpArea_Attrs );
		/// <summary>
		/// Image fields add an _Offline suffix that their attribute methods lack, so
		/// Image_Cancel_Offline is built from Image_Cancel_Attrs. Renaming either side means
		/// updating the method reference by hand.
		/// </summary>
		public EDDImageDataObject Image_Cancel_Offline = new EDDImageDataObject( Image_Cancel_Attrs );
		public EDDImageDataObject Image_CancelButton_Offline = new EDDImageDataObject( Image_CancelButton_Attrs );
		public EDDImageDataObject Image_Confirm_Offline = new EDDImageDataObject( Image_Confirm_Attrs );
		public EDDImageDataObject Image_ConfirmButton_Offline = new EDDImageDataObject( Image_ConfirmButton_Attrs );
		public EDDImageDataObject Image_DeviceIcon_Offline = new EDDImageDataObject( Image_DeviceIcon_Attrs );
		public EDDImageDataObject Image_DeviceImage_Offline = new EDDImageDataObject( Image_DeviceImage_Attrs );
		public EDDImageDataObject Image_ehlogo_Offline = new EDDImageDataObject( Image_ehlogo_Attrs );
		public EDDImageDataObject Image_EHLogoWithClaim250Px_Offline = new EDDImageDataObject( Image_EHLogoWithClaim250Px_Attrs );
		/// <summary>
		/// The FMCS images come in pairs of a normal and a _gray variant for most states. noeffect
		/// and ok have no gray field, and offline has only a gray one.
		/// </summary>
		public EDDImageDataObject Image_FMCS_check_Offline = new EDDImageDataObject( Image_FMCS_check_Attrs );
		public EDDImageDataObject Image_FMCS_check_gray_Offline = new EDDImageDataObject( Image_FMCS_check_gray_Attrs );
		public EDDImageDataObject Image_FMCS_failure_Offline = new EDDImageDataObject( Image_FMCS_failure_Attrs );
		public EDDImageDataObject Image_FMCS_failure_gray_Offline = new EDDImageDataObject( Image_FMCS_failure_gray_Attrs );
		public EDDImageDataObject Image_FMCS_maintenance_Offline = new EDDImageDataObject( Image_FMCS_maintenance_Attrs );
		public EDDImageDataObject Image_FMCS_maintenance_gray_Offline = new EDDImageDataObject( Image_FMCS_maintenance_gray_Attrs );
		public EDDImageDataObject Image_FMCS_noeffect_Offline = new EDDImageDataObject( Image_FMCS_noeffect_Attrs );
		public EDDImageDataObject Image_FMCS_offline_gray_Offline = new EDDImageDataObject( Image_FMCS_offline_gray_Attrs );
		public EDDImageDataObject Image_FMCS_ok_Offline = new EDDImageDataObject( Image_FMCS_ok_Attrs );
		public EDDImageDataObject Image_FMCS_outofspec_Offline = new EDDImageDataObject( Image_FMCS_outofspec_Attrs );
		public EDDImageDataObject Image_FMCS_outofspec_gray_Offline = new EDDImageDataObject( Image_FMCS_outofspec_gray_Attrs );
		public EDDImageDataObject Image_HMI20MenuIcon_Application_Offline = new EDDImageDataObject( Image_HMI20MenuIcon_Application_Attrs );
		public EDDImageDataObject Image_MissingImage_Offline = new EDDImageDataObject( Image_MissingImage_Attrs );
		public EDDImageDataObject Image_Next_Offline = new EDDImageDataObject( Image_Next_Attrs );
		public EDDImageDataObject Image_NextButton_Offline = new EDDImageDataObject( Image_NextButton_Attrs );
		public EDDImageDataObject Image_Previous_Offline = new EDDImageDataObject( Image_Previous_Attrs );
		public EDDImageDataObject Image_PreviousButton_Offline = new EDDImageDataObject( Image_PreviousButton_Attrs );
		/// <summary>
		/// This is the only object given the entry-root attribute and the Explorer style, so it is
		/// the one marked as the top of the offline tree.
		/// </summary>
		public EDDMenuDataObject OfflineDeviceMenu = new EDDMenuDataObject( OfflineDeviceMenu_Attrs );
		public EDDImageDataObject Root_Image = new EDDImageDataObject( Root_Image_Attrs );
		/// <summary>
		/// Offline_root_menu and OfflineDeviceMenu share the item-list type
		/// Offline_root_menu_MenuItemsList. This menu holds it as a constant list, while
		/// OfflineDeviceMenu holds it as a dynamic list bound to a dependency.
		/// </summary>
		public EDDMenuDataObject Offline_root_menu = new EDDMenuDataObject( Offline_root_menu_Attrs );
		public EDDMenuDataObject Offline_root_menu_HelpArea = new EDDMenuDataObject( Offline_root_menu_HelpArea_Attrs );
		public EDDMenuDataObject OfflineRootPageWithDeviceImage = new EDDMenuDataObject( OfflineRootPageWithDeviceImage_Attrs );
		public EDDMenuDataObject OfflineRootPageWithDeviceImage_HelpArea = new EDDMenuDataObject( OfflineRootPageWithDeviceImage_HelpArea_Attrs );
		/// <summary>
		/// These twelve navigation menus all use the help-page style enum, a dynamic item list and
		/// a resource label. Only Offline_Sensor20 also adds a dependency.
		/// </summary>
		public EDDMenuDataObject Offline_ActualDiagnostic20 = new EDDMenuDataObject( Offline_ActualDiagnostic20_Attrs );
		public EDDMenuDataObject Offline_Application20 = new EDDMenuDataObject( Offline_Application20_Attrs );
		public EDDMenuDataObject Offline_CurrentOutput20 = new EDDMenuDataObject( Offline_CurrentOutput20_Attrs );
		public EDDMenuDataObject Offline_Device20 = new EDDMenuDataObject( Offline_Device20_Attrs );
		public EDDMenuDataObject Offline_DeviceManagement20 = new EDDMenuDataObject( Offline_DeviceManagement20_Attrs );
		public EDDMenuDataObject Offline_Diagnostics20 = new EDDMenuDataObject( Offline_Diagnostics20_Attrs );
		public EDDMenuDataObject Offline_Guidance20 = new EDDMenuDataObject( Offline_Guidance20_Attrs );
		public EDDMenuDataObject Offline_Information20 = new EDDMenuDataObject( Offline_Information20_Attrs );
		public EDDMenuDataObject Offline_MeasuredValues20 = new EDDMenuDataObject( Offline_MeasuredValues20_Attrs );
		public EDDMenuDataObject Offline_Sensor20 = new EDDMenuDataObject( Offline_Sensor20_Attrs );
		public EDDMenuDataObject Offline_System20 = new EDDMenuDataObject( Offline_System20_Attrs );
		public EDDMenuDataObject Offline_UserManagement20 = new EDDMenuDataObject( Offline_UserManagement20_Attrs );
		/// <summary>
		/// The download and upload menus are the only writable objects in the container. Every
		/// other menu here is readable only, and the images set no access at all.
		/// </summary>
		public EDDMenuDataObject Download_Root = new EDDMenuDataObject( Download_Root_Attrs );
		public EDDMenuDataObject Download_Dataset_Restore = new EDDMenuDataObject( Download_Dataset_Restore_Attrs );
		public EDDMenuDataObject Upload_Root = new EDDMenuDataObject( Upload_Root_Attrs );
		public EDDMenuDataObject Upload_SaveRestore = new EDDMenuDataObject( Upload_SaveRestore_Attrs );
		
		/// <summary>
		/// C# runs all field initializers above before the base constructor and before this body,
		/// so every data object already exists when the body starts and nothing remains to set up
		/// here.
		/// </summary>
		public DatasetMasterOfflineMenuContainer() 
		{ }
		
		/// <summary>
		/// The value is held as a static readonly string in the same Parameters.* path form that
		/// the dependency attributes below pass inline.
		/// </summary>
		private static readonly string _String_Parameters_LocalUserLevel = "Parameters.LocalUserLevel";

		/// <summary>
		/// Help-area pattern: a menu constraint, the style given as the string "HELPPAGE" rather
		/// than the EnumMenuStyle value, read-only access, and a constant item list taken from the
		/// named type.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_ActualDiagnostic20_HelpArea_Attrs()
		{
			// A new array is built on every call, so each data object that invokes this factory
			// gets its own attribute instances, and no attribute object is shared between menus.
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute( "HELPPAGE" ),
				new ConstantEDDMenuAccessAttribute( EnumMenuMethodAccess.Readable ),
				new ConstantEDDMenuValueListAttribute( typeof( Offline_ActualDiagnostic20_HelpArea_MenuItemsList ) ),
			};
		}

		/// <summary>
		/// Same help-area pattern, with items listed by
		/// Offline_MeasuredValues20_HelpArea_MenuItemsList.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_MeasuredValues20_HelpArea_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute( "HELPPAGE" ),
				new ConstantEDDMenuAccessAttribute( EnumMenuMethodAccess.Readable ),
				new ConstantEDDMenuValueListAttribute( typeof( Offline_MeasuredValues20_HelpArea_MenuItemsList ) ),
			};
		}

		/// <summary>
		/// Same help-area pattern. Note that the matching Offline_Sensor20 menu carries a
		/// dependency, but this help area has none.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_Sensor20_HelpArea_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute( "HELPPAGE" ),
				new ConstantEDDMenuAccessAttribute( EnumMenuMethodAccess.Readable ),
				new ConstantEDDMenuValueListAttribute( typeof( Offline_Sensor20_HelpArea_MenuItemsList ) ),
			};
		}

		/// <summary>
		/// Same help-area pattern, with items listed by
		/// Offline_CurrentOutput20_HelpArea_MenuItemsList.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_CurrentOutput20_HelpArea_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute( "HELPPAGE" ),
				new ConstantEDDMenuAccessAttribute( EnumMenuMethodAccess.Readable ),
				new ConstantEDDMenuValueListAttribute( typeof( Offline_CurrentOutput20_HelpArea_MenuItemsList ) ),
			};
		}

		/// <summary>
		/// Same help-area pattern, with items listed by
		/// Offline_DeviceManagement20_HelpArea_MenuItemsList.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_DeviceManagement20_HelpArea_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute( "HELPPAGE" ),
				new ConstantEDDMenuAccessAttribute( EnumMenuMethodAccess.Readable ),
				new ConstantEDDMenuValueListAttribute( typeof( Offline_DeviceManagement20_HelpArea_MenuItemsList ) ),
			};
		}

		/// <summary>
		/// Same help-area pattern, with items listed by
		/// Offline_UserManagement20_HelpArea_MenuItemsList.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_UserManagement20_HelpArea_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute( "HELPPAGE" ),
				new ConstantEDDMenuAccessAttribute( EnumMenuMethodAccess.Readable ),
				new ConstantEDDMenuValueListAttribute( typeof( Offline_UserManagement20_HelpArea_MenuItemsList ) ),
			};
		}

		/// <summary>
		/// Same help-area pattern, with items listed by Offline_Device20_HelpArea_MenuItemsList.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_Device20_HelpArea_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute( "HELPPAGE" ),
				new ConstantEDDMenuAccessAttribute( EnumMenuMethodAccess.Readable ),
				new ConstantEDDMenuValueListAttribute( typeof( Offline_Device20_HelpArea_MenuItemsList ) ),
			};
		}

		/// <summary>
		/// Image pattern: no constraints, and a path made of the resource set name "ImageResources"
		/// plus a file name. Images carry no style, access or label attributes.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Image_Cancel_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute( "ImageResources", "Cancel.gif" ), 
			};
		}

		/// <summary>
		/// Button variants point to files with a Button prefix (ButtonCancel.gif), not a Button
		/// suffix like the field name. Match the file name exactly when editing.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Image_CancelButton_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute( "ImageResources", "ButtonCancel.gif" ), 
			};
		}

		private static DataObjectDecoratorAttributeBase[] Image_Confirm_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute( "ImageResources", "Confirm.gif" ), 
			};
		}

		private static DataObjectDecoratorAttributeBase[] Image_ConfirmButton_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute( "ImageResources", "ButtonConfirm.gif" ), 
			};
		}

		/// <summary>
		/// The file name here does not follow the field name, so the field name cannot be used to
		/// work out which file loads.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Image_DeviceIcon_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute( "ImageResources", "G3_HeadAndDINRail_small.gif" ), 
			};
		}

		/// <summary>
		/// This one uses a .png file while most images here use .gif. The extension is part of the
		/// looked-up name and must match the stored resource.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Image_DeviceImage_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute( "ImageResources", "DeviceImage.png" ), 
			};
		}

		private static DataObjectDecoratorAttributeBase[] Image_ehlogo_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute( "ImageResources", "ehlogo.gif" ), 
			};
		}

		/// <summary>
		/// This points to a .jpg file whose name differs from the method name, so renaming the
		/// resource file means editing this string.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Image_EHLogoWithClaim250Px_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute( "ImageResources", "logo_colored_250px.jpg" ), 
			};
		}

		private static DataObjectDecoratorAttributeBase[] Image_FMCS_check_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute( "ImageResources", "FMCS_check.gif" ), 
			};
		}

		private static DataObjectDecoratorAttributeBase[] Image_FMCS_check_gray_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute( "ImageResources", "FMCS_check_gray.gif" ), 
			};
		}

		private static DataObjectDecoratorAttributeBase[] Image_FMCS_failure_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute( "ImageResources", "FMCS_failure.gif" ), 
			};
		}

		private static DataObjectDecoratorAttributeBase[] Image_FMCS_failure_gray_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute( "ImageResources", "FMCS_failure_gray.gif" ), 
			};
		}

		private static DataObjectDecoratorAttributeBase[] Image_FMCS_maintenance_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute( "ImageResources", "FMCS_maintenance.gif" ), 
			};
		}

		private static DataObjectDecoratorAttributeBase[] Image_FMCS_maintenance_gray_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute( "ImageResources", "FMCS_maintenance_gray.gif" ), 
			};
		}

		private static DataObjectDecoratorAttributeBase[] Image_FMCS_noeffect_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute( "ImageResources", "FMCS_noeffect.gif" ), 
			};
		}

		/// <summary>
		/// Unlike its siblings, this file name starts with a capital O in Offline and ends in .png.
		/// Lookups that depend on letter case or extension need this exact spelling.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Image_FMCS_offline_gray_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute( "ImageResources", "FMCS_Offline_gray.png" ), 
			};
		}

		/// <summary>
		/// Image_FMCS_ok maps to ok.gif without the FMCS_ prefix that its sibling files carry.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Image_FMCS_ok_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute( "ImageResources", "ok.gif" ), 
			};
		}

		private static DataObjectDecoratorAttributeBase[] Image_FMCS_outofspec_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute( "ImageResources", "FMCS_outofspec.gif" ), 
			};
		}

		private static DataObjectDecoratorAttributeBase[] Image_FMCS_outofspec_gray_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute( "ImageResources", "FMCS_outofspec_gray.gif" ), 
			};
		}

		/// <summary>
		/// This is the only image here that points to an .svg file.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Image_HMI20MenuIcon_Application_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute( "ImageResources", "icon-eh-application.svg" ), 
			};
		}

		/// <summary>
		/// The file for this field is SingleTransparentPixel.gif, a name that does not follow the
		/// field name.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Image_MissingImage_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute( "ImageResources", "SingleTransparentPixel.gif" ), 
			};
		}

		private static DataObjectDecoratorAttributeBase[] Image_Next_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute( "ImageResources", "Next.gif" ), 
			};
		}

		private static DataObjectDecoratorAttributeBase[] Image_NextButton_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute( "ImageResources", "ButtonNext.gif" ), 
			};
		}

		private static DataObjectDecoratorAttributeBase[] Image_Previous_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute( "ImageResources", "Previous.gif" ), 
			};
		}

		private static DataObjectDecoratorAttributeBase[] Image_PreviousButton_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute( "ImageResources", "ButtonPrevious.gif" ), 
			};
		}

		/// <summary>
		/// Entry-root menu: Explorer style, a dynamic item list, and a dependency on
		/// Offline_root_menu_GlobalDep keyed to the path "Parameters.LocParam_ModuleID_1". Because
		/// the path is a plain string it gets no compile-time check, so renaming that parameter
		/// will not flag this line.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] OfflineDeviceMenu_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute( EnumMenuStyle.Explorer ),
				new DynamicEDDMenuValueListAttribute( typeof( Offline_root_menu_MenuItemsList ) ),
				new DependencyAttribute( typeof( Offline_root_menu_GlobalDep ), "Parameters.LocParam_ModuleID_1" ),
				new ConstantEDDMenuEntryRootAttribute(),
				new ConstantEDDMenuAccessAttribute( EnumMenuMethodAccess.Readable ),
				new ConstantLabelAttribute( "DeviceModelResources", "iTEMP TMT31", "", "iTEMP TMT31", "Offline menu" ), 
			};
		}

		/// <summary>
		/// Same image pattern as the other images, used for the Root_Image field.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Root_Image_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDImagePathAttribute( "ImageResources", "" ), 
			};
		}

		/// <summary>
		/// Top menu page: no constraints, Menu style, read-only, and a constant item list. The
		/// label arguments match OfflineDeviceMenu's exactly, so both show the same label text.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_root_menu_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDMenuStyleAttribute( EnumMenuStyle.Menu ),
				new ConstantEDDMenuAccessAttribute( EnumMenuMethodAccess.Readable ),
				new ConstantEDDMenuValueListAttribute( typeof( Offline_root_menu_MenuItemsList ) ),
				new ConstantLabelAttribute( "DeviceModelResources", "iTEMP TMT31", "", "iTEMP TMT31", "Offline menu" ), 
			};
		}

		/// <summary>
		/// Unlike every other help area here, no value-list attribute is given. The menu is
		/// described only by its constraint, its string style and read-only access.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_root_menu_HelpArea_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute( "HELPPAGE" ),
				new ConstantEDDMenuAccessAttribute( EnumMenuMethodAccess.Readable ),
			};
		}

		/// <summary>
		/// Same shape as Offline_root_menu's attributes, but with its own item-list type, and the
		/// label's third argument is filled in where the root menus leave it empty.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] OfflineRootPageWithDeviceImage_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDMenuStyleAttribute( EnumMenuStyle.Menu ),
				new ConstantEDDMenuAccessAttribute( EnumMenuMethodAccess.Readable ),
				new ConstantEDDMenuValueListAttribute( typeof( OfflineRootPageWithDeviceImage_MenuItemsList ) ),
				new ConstantLabelAttribute( "DeviceModelResources", "iTEMP TMT31", "bfc3a0aa-916d-656e-7569-54454d502054", "iTEMP TMT31", "Offline menu" ), 
			};
		}

		/// <summary>
		/// Same help-area pattern, with items from
		/// OfflineRootPageWithDeviceImage_HelpArea_MenuItemsList.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] OfflineRootPageWithDeviceImage_HelpArea_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute( "HELPPAGE" ),
				new ConstantEDDMenuAccessAttribute( EnumMenuMethodAccess.Readable ),
				new ConstantEDDMenuValueListAttribute( typeof( OfflineRootPageWithDeviceImage_HelpArea_MenuItemsList ) ),
			};
		}

		/// <summary>
		/// Navigation-menu pattern: a menu constraint, the HelpPage enum style, read-only access, a
		/// dynamic item list from the named type, and a label. The label takes a resource set, a
		/// key, an identifier string and two display texts.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_ActualDiagnostic20_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute( EnumMenuStyle.HelpPage ),
				new ConstantEDDMenuAccessAttribute( EnumMenuMethodAccess.Readable ),
				new DynamicEDDMenuValueListAttribute( typeof( Offline_ActualDiagnostic20_MenuItemsList ) ),
				new ConstantLabelAttribute( "DeviceModelResources", "ActualDiagnostic20_Menu", "7393d3c2-c6da-b969-6167-6e6f73746963", "Active diagnostics", "no description available" ), 
			};
		}

		/// <summary>
		/// Same navigation pattern for Offline_Application20. No matching help-area field exists in
		/// this container.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_Application20_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute( EnumMenuStyle.HelpPage ),
				new ConstantEDDMenuAccessAttribute( EnumMenuMethodAccess.Readable ),
				new DynamicEDDMenuValueListAttribute( typeof( Offline_Application20_MenuItemsList ) ),
				new ConstantLabelAttribute( "DeviceModelResources", "Application20_Menu", "afe5706c-6963-6174-696f-6e32305f4d65", "Application", "no description available" ), 
			};
		}

		/// <summary>
		/// Same navigation pattern, with items from Offline_CurrentOutput20_MenuItemsList.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_CurrentOutput20_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute( EnumMenuStyle.HelpPage ),
				new ConstantEDDMenuAccessAttribute( EnumMenuMethodAccess.Readable ),
				new DynamicEDDMenuValueListAttribute( typeof( Offline_CurrentOutput20_MenuItemsList ) ),
				new ConstantLabelAttribute( "DeviceModelResources", "CurrentOutput20_Menu", "90dae0e7-656e-744f-7574-70757432305f", "Current output", "no description available" ), 
			};
		}

		/// <summary>
		/// Same navigation pattern, with items from Offline_Device20_MenuItemsList.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_Device20_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute( EnumMenuStyle.HelpPage ),
				new ConstantEDDMenuAccessAttribute( EnumMenuMethodAccess.Readable ),
				new DynamicEDDMenuValueListAttribute( typeof( Offline_Device20_MenuItemsList ) ),
				new ConstantLabelAttribute( "DeviceModelResources", "Device20_Menu", "44657669-6365-3230-5f4d-656e75000000", "Device", "no description available" ), 
			};
		}

		/// <summary>
		/// Same navigation pattern, with items from Offline_DeviceManagement20_MenuItemsList.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_DeviceManagement20_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute( EnumMenuStyle.HelpPage ),
				new ConstantEDDMenuAccessAttribute( EnumMenuMethodAccess.Readable ),
				new DynamicEDDMenuValueListAttribute( typeof( Offline_DeviceManagement20_MenuItemsList ) ),
				new ConstantLabelAttribute( "DeviceModelResources", "DeviceManagement20_Menu", "7695d5b6-c8d3-c261-6e61-67656d656e74", "Device management", "no description available" ), 
			};
		}

		/// <summary>
		/// Same navigation pattern for Offline_Diagnostics20, which is distinct from
		/// Offline_ActualDiagnostic20 above. Each has its own item list and label key.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_Diagnostics20_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute( EnumMenuStyle.HelpPage ),
				new ConstantEDDMenuAccessAttribute( EnumMenuMethodAccess.Readable ),
				new DynamicEDDMenuValueListAttribute( typeof( Offline_Diagnostics20_MenuItemsList ) ),
				new ConstantLabelAttribute( "DeviceModelResources", "Diagnostics20_Menu", "b2de6167-6e6f-7374-6963-7332305f4d65", "Diagnostics", "no description available" ), 
			};
		}

		/// <summary>
		/// Same navigation pattern, with items from Offline_Guidance20_MenuItemsList.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_Guidance20_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute( EnumMenuStyle.HelpPage ),
				new ConstantEDDMenuAccessAttribute( EnumMenuMethodAccess.Readable ),
				new DynamicEDDMenuValueListAttribute( typeof( Offline_Guidance20_MenuItemsList ) ),
				new ConstantLabelAttribute( "DeviceModelResources", "Guidance20_Menu", "47756964-616e-6365-3230-5f4d656e7500", "Guidance", "no description available" ), 
			};
		}

		/// <summary>
		/// Same navigation pattern, with items from Offline_Information20_MenuItemsList.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_Information20_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute( EnumMenuStyle.HelpPage ),
				new ConstantEDDMenuAccessAttribute( EnumMenuMethodAccess.Readable ),
				new DynamicEDDMenuValueListAttribute( typeof( Offline_Information20_MenuItemsList ) ),
				new ConstantLabelAttribute( "DeviceModelResources", "Information20_Menu", "b7e3666f-726d-6174-696f-6e32305f4d65", "Information", "no description available" ), 
			};
		}

		/// <summary>
		/// Same navigation pattern, with items from Offline_MeasuredValues20_MenuItemsList.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_MeasuredValues20_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute( EnumMenuStyle.HelpPage ),
				new ConstantEDDMenuAccessAttribute( EnumMenuMethodAccess.Readable ),
				new DynamicEDDMenuValueListAttribute( typeof( Offline_MeasuredValues20_MenuItemsList ) ),
				new ConstantLabelAttribute( "DeviceModelResources", "MeasuredValues20_Menu", "acb2c6e1-ea72-6564-5661-6c7565733230", "Measured values", "no description available" ), 
			};
		}

		/// <summary>
		/// This is the only navigation menu with a dependency. It names
		/// Offline_Page_SensorInputPage20_1_GlobalDep, a type named for a page rather than for this
		/// menu, keyed to "Parameters.ST1_SensorType_1". The dependency attribute sits between the
		/// item list and the label.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_Sensor20_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute( EnumMenuStyle.HelpPage ),
				new ConstantEDDMenuAccessAttribute( EnumMenuMethodAccess.Readable ),
				new DynamicEDDMenuValueListAttribute( typeof( Offline_Sensor20_MenuItemsList ) ),
				new DependencyAttribute( typeof( Offline_Page_SensorInputPage20_1_GlobalDep ), "Parameters.ST1_SensorType_1" ),
				new ConstantLabelAttribute( "DeviceModelResources", "Sensor20_Menu", "53656e73-6f72-3230-5f4d-656e75000000", "Sensor", "no description available" ), 
			};
		}

		/// <summary>
		/// Same navigation pattern, with items from Offline_System20_MenuItemsList.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_System20_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute( EnumMenuStyle.HelpPage ),
				new ConstantEDDMenuAccessAttribute( EnumMenuMethodAccess.Readable ),
				new DynamicEDDMenuValueListAttribute( typeof( Offline_System20_MenuItemsList ) ),
				new ConstantLabelAttribute( "DeviceModelResources", "System20_Menu", "53797374-656d-3230-5f4d-656e75000000", "System", "no description available" ), 
			};
		}

		/// <summary>
		/// Same navigation pattern, with items from Offline_UserManagement20_MenuItemsList.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Offline_UserManagement20_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new EDDMenuConstraintAttribute(),
				new ConstantEDDMenuStyleAttribute( EnumMenuStyle.HelpPage ),
				new ConstantEDDMenuAccessAttribute( EnumMenuMethodAccess.Readable ),
				new DynamicEDDMenuValueListAttribute( typeof( Offline_UserManagement20_MenuItemsList ) ),
				new ConstantLabelAttribute( "DeviceModelResources", "UserManagement20_Menu", "b4c0cae0-c261-6e61-6765-6d656e743230", "User management", "no description available" ), 
			};
		}

		/// <summary>
		/// Download root: no constraints, HelpPage style, writable access, and a dynamic item list
		/// with a one-element flag array holding true. A dependency on
		/// Download_Root_MenuItemsList_GlobalDep is keyed to
		/// "Parameters.UpDownloadDatasetParameter".
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Download_Root_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDMenuStyleAttribute( EnumMenuStyle.HelpPage ),
				new ConstantEDDMenuAccessAttribute( EnumMenuMethodAccess.Writeable ),
				new DynamicEDDMenuValueListAttribute( typeof( Download_Root_MenuItemsList ), new bool[] {true}),
				new DependencyAttribute( typeof( Download_Root_MenuItemsList_GlobalDep ), "Parameters.UpDownloadDatasetParameter" ),
			};
		}

		/// <summary>
		/// Writable, with a dynamic item list whose flag array is all true, and no dependency
		/// attribute, unlike Download_Root.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Download_Dataset_Restore_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDMenuStyleAttribute( EnumMenuStyle.HelpPage ),
				new ConstantEDDMenuAccessAttribute( EnumMenuMethodAccess.Writeable ),
				new DynamicEDDMenuValueListAttribute( typeof( Download_Dataset_Restore_MenuItemsList ), new bool[]  {true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true} ),
			};
		}

		/// <summary>
		/// Upload root: writable, with a longer all-true flag array than the download menus. It
		/// depends on Upload_Root_MenuItemsList_GlobalDep keyed to "Parameters.STD_ModuleID_1", a
		/// different parameter path from the one OfflineDeviceMenu uses.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Upload_Root_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDMenuStyleAttribute( EnumMenuStyle.HelpPage ),
				new ConstantEDDMenuAccessAttribute( EnumMenuMethodAccess.Writeable ),
				new DynamicEDDMenuValueListAttribute( typeof( Upload_Root_MenuItemsList ), new bool[]  {true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true} ),
				new DependencyAttribute( typeof( Upload_Root_MenuItemsList_GlobalDep ), "Parameters.STD_ModuleID_1" ),
			};
		}

		/// <summary>
		/// Writable, with an all-true flag array passed with its own item-list type. Like
		/// Download_Dataset_Restore, it sets no dependency.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Upload_SaveRestore_Attrs()
		{
			return new DataObjectDecoratorAttributeBase[]
			{
				new NoConstraintsAttribute(),
				new ConstantEDDMenuStyleAttribute( EnumMenuStyle.HelpPage ),
				new ConstantEDDMenuAccessAttribute( EnumMenuMethodAccess.Writeable ),
				new DynamicEDDMenuValueListAttribute( typeof( Upload_SaveRestore_MenuItemsList ), new bool[]  {true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true} ),
			};
		}
	}
}
