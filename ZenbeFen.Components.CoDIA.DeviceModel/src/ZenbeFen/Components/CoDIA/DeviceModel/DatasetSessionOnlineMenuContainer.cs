/*
 * Declares the container that describes the online session's menu tree for the device model as
 * data. Static provider methods each build an array of decorator attributes. Public fields wrap
 * those providers in EDD data objects: menus and help pages, method buttons, and image references.
 * Menus point to their item-list types and to dependency types keyed by "Parameters." paths, so
 * visibility and content can follow device parameters. The container holds no mutable state of its
 * own, and all set-up happens in field initializers.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel
{
	#region Using

	using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
	using global::CoDIA.Extension.EDDDataTypes;
	using global::CoDIA.Extension.Services;
	using global::CoDIA.Extension.Frameworks.DeviceApplicationModules.BaseModules;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.Constraints;
	using global::CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
	using global::CoDIA.Extension.Frameworks.DataObjects.Attributes;
	using global::CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;

	#endregion

	/// <summary>
	/// Subclass of SessionOnlineContainerBase whose public data-object fields are built from the
	/// providers below. No member here is called in a particular order. Each field is independent
	/// and refers to other types only by typeof.
	/// </summary>
	public class DatasetSessionOnlineMenuContainer : SessionOnlineContainerBase
	{

		#region Attribute Providers

		/// <summary>
		/// Parameter path string in the same "Parameters.&lt;name&gt;" form used in the dependency
		/// lists of this class. It is static readonly, so it is fixed when the type is initialised.
		/// </summary>
		private static readonly string _String_Parameters_LocalUserLevel = "Parameters.LocalUserLevel";


		/// <summary>
		/// Help-page provider. Every help area here shares the same three leading attributes: an
		/// EDD menu constraint, the "HELPPAGE" style given as a string rather than an EnumMenuStyle
		/// value, and read-only access. Each then adds a constant value list naming its own
		/// item-list type. Each call builds a new array with new attribute objects, so no attribute
		/// instance is shared between calls.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_Commissioning20_Menu_HelpArea_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new EDDMenuConstraintAttribute(),
			new ConstantEDDMenuStyleAttribute("HELPPAGE"),
			new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_ONLY),
			new ConstantEDDMenuValueListAttribute( typeof( Online_Commissioning20_Menu_HelpArea_MenuItemsList ) ),
		};}

		/// <summary>
		/// Help area for the active-diagnostics page. It has the same shape as the commissioning
		/// help area, and only the item-list type differs. A constant value list fixes the entries
		/// by type, unlike the dynamic lists used by the pages themselves.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_ActualDiagnostic20_HelpArea_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new EDDMenuConstraintAttribute(),
			new ConstantEDDMenuStyleAttribute("HELPPAGE"),
			new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_ONLY),
			new ConstantEDDMenuValueListAttribute( typeof( Online_ActualDiagnostic20_HelpArea_MenuItemsList ) ),
		};}

		/// <summary>
		/// Simulation help area. Adding a new help area means copying this four-attribute shape and
		/// pointing the value list at a new item-list type.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_Simulation20_HelpArea_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new EDDMenuConstraintAttribute(),
			new ConstantEDDMenuStyleAttribute("HELPPAGE"),
			new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_ONLY),
			new ConstantEDDMenuValueListAttribute( typeof( Online_Simulation20_HelpArea_MenuItemsList ) ),
		};}

		private static DataObjectDecoratorAttributeBase[] Online_MeasuredValues20_HelpArea_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new EDDMenuConstraintAttribute(),
			new ConstantEDDMenuStyleAttribute("HELPPAGE"),
			new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_ONLY),
			new ConstantEDDMenuValueListAttribute( typeof( Online_MeasuredValues20_HelpArea_MenuItemsList ) ),
		};}

		private static DataObjectDecoratorAttributeBase[] Online_Sensor20_HelpArea_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new EDDMenuConstraintAttribute(),
			new ConstantEDDMenuStyleAttribute("HELPPAGE"),
			new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_ONLY),
			new ConstantEDDMenuValueListAttribute( typeof( Online_Sensor20_HelpArea_MenuItemsList ) ),
		};}

		private static DataObjectDecoratorAttributeBase[] Online_CurrentOutput20_HelpArea_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new EDDMenuConstraintAttribute(),
			new ConstantEDDMenuStyleAttribute("HELPPAGE"),
			new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_ONLY),
			new ConstantEDDMenuValueListAttribute( typeof( Online_CurrentOutput20_HelpArea_MenuItemsList ) ),
		};}

		private static DataObjectDecoratorAttributeBase[] Online_DeviceManagement20_HelpArea_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new EDDMenuConstraintAttribute(),
			new ConstantEDDMenuStyleAttribute("HELPPAGE"),
			new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_ONLY),
			new ConstantEDDMenuValueListAttribute( typeof( Online_DeviceManagement20_HelpArea_MenuItemsList ) ),
		};}

		private static DataObjectDecoratorAttributeBase[] Online_UserManagement20_HelpArea_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new EDDMenuConstraintAttribute(),
			new ConstantEDDMenuStyleAttribute("HELPPAGE"),
			new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_ONLY),
			new ConstantEDDMenuValueListAttribute( typeof( Online_UserManagement20_HelpArea_MenuItemsList ) ),
		};}

		/// <summary>
		/// Device help area, the last of the per-page help providers before the method buttons.
		/// Each help field below names its provider by method group, so renaming a provider means
		/// updating the matching field initializer.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_Device20_HelpArea_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new EDDMenuConstraintAttribute(),
			new ConstantEDDMenuStyleAttribute("HELPPAGE"),
			new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_ONLY),
			new ConstantEDDMenuValueListAttribute( typeof( Online_Device20_HelpArea_MenuItemsList ) ),
		};}

		/// <summary>
		/// Provider for the logout method button. The label attribute pairs a resource set and key
		/// with a literal label and description text. DependencyAttribute ties the button to the
		/// user-level and write-protection-code parameters through
		/// Button_LogoutMaintenance_GlobalDep. MethodDependencyAttribute lists the parameters the
		/// method type works with, which here include the access code.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Button_LogoutMaintenance_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new ConstantLabelAttribute("DeviceModelResources", "LogoutMaintenance_Button", "b1cea9e4-e9e8-bccf-696e-74656e616e63", "Logout", "no description available"),
			new DependencyAttribute(typeof(Button_LogoutMaintenance_GlobalDep), new string[] {"Parameters.STD_UserLevel_1","Parameters.STD_DeviceWriteProtectionCode_1"}),
			new MethodDependencyAttribute( typeof( Button_LogoutMaintenance_Method ), new string[] { "Parameters.STD_UserLevel_1",
														"Parameters.STD_AccessCode_1",
														"Parameters.STD_DeviceWriteProtectionCode_1",
			} ),
			new NoConstraintsAttribute(),
		};}

		/// <summary>
		/// Delete-password button. It uses the same global dependency parameters as logout, but its
		/// method list names STD_DefineDeviceWriteProtection_1 in place of the access code.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Button_DeletePassword_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new ConstantLabelAttribute("DeviceModelResources", "DeletePassword_Button", "b9d9e0d4-e265-5061-7373-776f72645f42", "Delete password", "no description available"),
			new DependencyAttribute(typeof(Button_DeletePassword_GlobalDep), new string[] {"Parameters.STD_UserLevel_1","Parameters.STD_DeviceWriteProtectionCode_1"}),
			new MethodDependencyAttribute( typeof( Button_DeletePassword_Method ), new string[] { "Parameters.STD_UserLevel_1",
														"Parameters.STD_DefineDeviceWriteProtection_1",
														"Parameters.STD_DeviceWriteProtectionCode_1",
			} ),
			new NoConstraintsAttribute(),
		};}

		/// <summary>
		/// Reset-password button. Its parameter lists match the delete-password button exactly.
		/// Only the label and the GlobalDep and Method types differ, so a change to one list likely
		/// belongs in both.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Button_ResetPassword_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new ConstantLabelAttribute("DeviceModelResources", "ResetPassword_Button", "c6d9e2d3-7450-6173-7377-6f72645f4275", "Reset password", "no description available"),
			new DependencyAttribute(typeof(Button_ResetPassword_GlobalDep), new string[] {"Parameters.STD_UserLevel_1","Parameters.STD_DeviceWriteProtectionCode_1"}),
			new MethodDependencyAttribute( typeof( Button_ResetPassword_Method ), new string[] { "Parameters.STD_UserLevel_1",
														"Parameters.STD_DefineDeviceWriteProtection_1",
														"Parameters.STD_DeviceWriteProtectionCode_1",
			} ),
			new NoConstraintsAttribute(),
		};}

		/// <summary>
		/// Image provider shape used by every image below: no constraints plus a constant path made
		/// of the resource set "ImageResources" and a file name. Each image field takes its file
		/// from exactly one such provider.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Image_Cancel_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new NoConstraintsAttribute(),
			new ConstantEDDImagePathAttribute("ImageResources", "Cancel.gif"),
		};}

		/// <summary>
		/// Button variant of the cancel image. Plain and button images come in separate pairs
		/// (Cancel and ButtonCancel, Confirm and ButtonConfirm, and so on), each with its own
		/// provider and field.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Image_CancelButton_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new NoConstraintsAttribute(),
			new ConstantEDDImagePathAttribute("ImageResources", "ButtonCancel.gif"),
		};}

		private static DataObjectDecoratorAttributeBase[] Image_Confirm_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new NoConstraintsAttribute(),
			new ConstantEDDImagePathAttribute("ImageResources", "Confirm.gif"),
		};}

		private static DataObjectDecoratorAttributeBase[] Image_ConfirmButton_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new NoConstraintsAttribute(),
			new ConstantEDDImagePathAttribute("ImageResources", "ButtonConfirm.gif"),
		};}

		/// <summary>
		/// Small device icon image. Changing the picture only means changing the file name string,
		/// as long as the file exists in the ImageResources set.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Image_DeviceIcon_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new NoConstraintsAttribute(),
			new ConstantEDDImagePathAttribute("ImageResources", "G3_HeadAndDINRail_small.gif"),
		};}

		private static DataObjectDecoratorAttributeBase[] Image_DeviceImage_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new NoConstraintsAttribute(),
			new ConstantEDDImagePathAttribute("ImageResources", "DeviceImage.png"),
		};}

		private static DataObjectDecoratorAttributeBase[] Image_ehlogo_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new NoConstraintsAttribute(),
			new ConstantEDDImagePathAttribute("ImageResources", "ehlogo.gif"),
		};}

		private static DataObjectDecoratorAttributeBase[] Image_EHLogoWithClaim250Px_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new NoConstraintsAttribute(),
			new ConstantEDDImagePathAttribute("ImageResources", "logo_colored_250px.jpg"),
		};}

		/// <summary>
		/// The FMCS images come in coloured and gray forms, each registered separately. The offline
		/// image exists only in a gray form and, like the application icon and the device image,
		/// uses a file type other than gif.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Image_FMCS_check_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new NoConstraintsAttribute(),
			new ConstantEDDImagePathAttribute("ImageResources", "FMCS_check.gif"),
		};}

		private static DataObjectDecoratorAttributeBase[] Image_FMCS_check_gray_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new NoConstraintsAttribute(),
			new ConstantEDDImagePathAttribute("ImageResources", "FMCS_check_gray.gif"),
		};}

		private static DataObjectDecoratorAttributeBase[] Image_FMCS_failure_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new NoConstraintsAttribute(),
			new ConstantEDDImagePathAttribute("ImageResources", "FMCS_failure.gif"),
		};}

		private static DataObjectDecoratorAttributeBase[] Image_FMCS_failure_gray_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new NoConstraintsAttribute(),
			new ConstantEDDImagePathAttribute("ImageResources", "FMCS_failure_gray.gif"),
		};}

		private static DataObjectDecoratorAttributeBase[] Image_FMCS_maintenance_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new NoConstraintsAttribute(),
			new ConstantEDDImagePathAttribute("ImageResources", "FMCS_maintenance.gif"),
		};}

		private static DataObjectDecoratorAttributeBase[] Image_FMCS_maintenance_gray_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new NoConstraintsAttribute(),
			new ConstantEDDImagePathAttribute("ImageResources", "FMCS_maintenance_gray.gif"),
		};}

		private static DataObjectDecoratorAttributeBase[] Image_FMCS_noeffect_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new NoConstraintsAttribute(),
			new ConstantEDDImagePathAttribute("ImageResources", "FMCS_noeffect.gif"),
		};}

		private static DataObjectDecoratorAttributeBase[] Image_FMCS_offline_gray_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new NoConstraintsAttribute(),
			new ConstantEDDImagePathAttribute("ImageResources", "FMCS_Offline_gray.png"),
		};}

		/// <summary>
		/// The FMCS "ok" image points to a file without the FMCS_ prefix, unlike its neighbours.
		/// The field name and the file name do not match by pattern.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Image_FMCS_ok_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new NoConstraintsAttribute(),
			new ConstantEDDImagePathAttribute("ImageResources", "ok.gif"),
		};}

		private static DataObjectDecoratorAttributeBase[] Image_FMCS_outofspec_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new NoConstraintsAttribute(),
			new ConstantEDDImagePathAttribute("ImageResources", "FMCS_outofspec.gif"),
		};}

		private static DataObjectDecoratorAttributeBase[] Image_FMCS_outofspec_gray_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new NoConstraintsAttribute(),
			new ConstantEDDImagePathAttribute("ImageResources", "FMCS_outofspec_gray.gif"),
		};}

		/// <summary>
		/// Application menu icon. It is an SVG file, while most images here are gif.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Image_HMI20MenuIcon_Application_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new NoConstraintsAttribute(),
			new ConstantEDDImagePathAttribute("ImageResources", "icon-eh-application.svg"),
		};}

		/// <summary>
		/// Image whose file name describes a single transparent pixel.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Image_MissingImage_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new NoConstraintsAttribute(),
			new ConstantEDDImagePathAttribute("ImageResources", "SingleTransparentPixel.gif"),
		};}

		/// <summary>
		/// Next and Previous each have a plain and a button form. The four providers differ only in
		/// file name.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Image_Next_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new NoConstraintsAttribute(),
			new ConstantEDDImagePathAttribute("ImageResources", "Next.gif"),
		};}

		private static DataObjectDecoratorAttributeBase[] Image_NextButton_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new NoConstraintsAttribute(),
			new ConstantEDDImagePathAttribute("ImageResources", "ButtonNext.gif"),
		};}

		private static DataObjectDecoratorAttributeBase[] Image_Previous_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new NoConstraintsAttribute(),
			new ConstantEDDImagePathAttribute("ImageResources", "Previous.gif"),
		};}

		private static DataObjectDecoratorAttributeBase[] Image_PreviousButton_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new NoConstraintsAttribute(),
			new ConstantEDDImagePathAttribute("ImageResources", "ButtonPrevious.gif"),
		};}

		/// <summary>
		/// Top-level online menu. It is the only provider here that carries
		/// ConstantEDDMenuEntryRootAttribute, and it is the only one using EnumMenuStyle.MENU. Its
		/// entries come from a dynamic value list over Online_root_menu_MenuItemsList, the same
		/// item-list type that Online_root_menu reads through a constant list.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] OnlineDeviceMenu_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new EDDMenuConstraintAttribute(),
			new ConstantEDDMenuStyleAttribute(EnumMenuStyle.MENU),
			new DynamicEDDMenuValueListAttribute( typeof( Online_root_menu_MenuItemsList ) ),
			new ConstantEDDMenuEntryRootAttribute(),
			new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_ONLY),
			new ConstantLabelAttribute("DeviceModelResources", "iTEMP TMT31", "", "iTEMP TMT31", "Online menu"),
		};}

		private static DataObjectDecoratorAttributeBase[] Root_Image_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new NoConstraintsAttribute(),
			new ConstantEDDImagePathAttribute("ImageResources", ""),
		};}

		/// <summary>
		/// Second menu over the same root item list. It differs from OnlineDeviceMenu in using
		/// NoConstraintsAttribute instead of an EDD menu constraint, METHOD style instead of MENU,
		/// and a constant rather than dynamic value list, while carrying the same label.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_root_menu_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new NoConstraintsAttribute(),
			new ConstantEDDMenuStyleAttribute(EnumMenuStyle.METHOD),
			new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_ONLY),
			new ConstantEDDMenuValueListAttribute( typeof( Online_root_menu_MenuItemsList ) ),
			new ConstantLabelAttribute("DeviceModelResources", "iTEMP TMT31", "", "iTEMP TMT31", "Online menu"),
		};}

		/// <summary>
		/// Root help area. Unlike every other help-area provider in this file, it adds no value
		/// list attribute, so it names no item-list type.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_root_menu_HelpArea_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new EDDMenuConstraintAttribute(),
			new ConstantEDDMenuStyleAttribute("HELPPAGE"),
			new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_ONLY),
		};}

		/// <summary>
		/// Root page for the HMI 2.0 menu set. It has METHOD style with a dynamic item list, and it
		/// shares the root menu's label texts but has its own identifier.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_RootPageHMI20_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new EDDMenuConstraintAttribute(),
			new ConstantEDDMenuStyleAttribute(EnumMenuStyle.METHOD),
			new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_ONLY),
			new DynamicEDDMenuValueListAttribute( typeof( Online_RootPageHMI20_MenuItemsList ) ),
			new ConstantLabelAttribute("DeviceModelResources", "iTEMP TMT31", "c0e46f74-5061-6765-484d-4932305f4d65", "iTEMP TMT31", "Online menu"),
		};}

		/// <summary>
		/// Help area for the HMI root page. It follows the standard four-attribute help shape.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_RootPageHMI20_HelpArea_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new EDDMenuConstraintAttribute(),
			new ConstantEDDMenuStyleAttribute("HELPPAGE"),
			new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_ONLY),
			new ConstantEDDMenuValueListAttribute( typeof( Online_RootPageHMI20_HelpArea_MenuItemsList ) ),
		};}

		/// <summary>
		/// Page provider shape shared by every "20" page below: EDD menu constraint,
		/// VARIABLE_GRID___TABLE_OUTPUT style, read-only access, a dynamic value list over the
		/// page's own item-list type, and a resource label. Read-only access applies to the menu
		/// itself, not to the parameters the items expose.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_ActualDiagnostic20_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new EDDMenuConstraintAttribute(),
			new ConstantEDDMenuStyleAttribute(EnumMenuStyle.VARIABLE_GRID___TABLE_OUTPUT),
			new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_ONLY),
			new DynamicEDDMenuValueListAttribute( typeof( Online_ActualDiagnostic20_MenuItemsList ) ),
			new ConstantLabelAttribute("DeviceModelResources", "ActualDiagnostic20_Menu", "7393d3c2-c6da-b969-6167-6e6f73746963", "Active diagnostics", "no description available"),
		};}

		/// <summary>
		/// Application page. It follows the standard page shape, and its icon is held separately in
		/// Image_HMI20MenuIcon_Application_Online.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_Application20_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new EDDMenuConstraintAttribute(),
			new ConstantEDDMenuStyleAttribute(EnumMenuStyle.VARIABLE_GRID___TABLE_OUTPUT),
			new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_ONLY),
			new DynamicEDDMenuValueListAttribute( typeof( Online_Application20_MenuItemsList ) ),
			new ConstantLabelAttribute("DeviceModelResources", "Application20_Menu", "afe5706c-6963-6174-696f-6e32305f4d65", "Application", "no description available"),
		};}

		/// <summary>
		/// Commissioning page. Its provider name carries a "_Menu" suffix that the other pages
		/// lack, and its help area above follows the same naming.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_Commissioning20_Menu_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new EDDMenuConstraintAttribute(),
			new ConstantEDDMenuStyleAttribute(EnumMenuStyle.VARIABLE_GRID___TABLE_OUTPUT),
			new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_ONLY),
			new DynamicEDDMenuValueListAttribute( typeof( Online_Commissioning20_Menu_MenuItemsList ) ),
			new ConstantLabelAttribute("DeviceModelResources", "Commissioning20_Menu_Menu", "90d4dbe2-c8c0-d8d7-e46e-696e6732305f", "Commissioning", "no description available"),
		};}

		private static DataObjectDecoratorAttributeBase[] Online_CurrentOutput20_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new EDDMenuConstraintAttribute(),
			new ConstantEDDMenuStyleAttribute(EnumMenuStyle.VARIABLE_GRID___TABLE_OUTPUT),
			new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_ONLY),
			new DynamicEDDMenuValueListAttribute( typeof( Online_CurrentOutput20_MenuItemsList ) ),
			new ConstantLabelAttribute("DeviceModelResources", "CurrentOutput20_Menu", "90dae0e7-656e-744f-7574-70757432305f", "Current output", "no description available"),
		};}

		/// <summary>
		/// Device page. Its identifier string is padded with zeros at the end, as some other page
		/// labels here are.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_Device20_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new EDDMenuConstraintAttribute(),
			new ConstantEDDMenuStyleAttribute(EnumMenuStyle.VARIABLE_GRID___TABLE_OUTPUT),
			new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_ONLY),
			new DynamicEDDMenuValueListAttribute( typeof( Online_Device20_MenuItemsList ) ),
			new ConstantLabelAttribute("DeviceModelResources", "Device20_Menu", "44657669-6365-3230-5f4d-656e75000000", "Device", "no description available"),
		};}

		private static DataObjectDecoratorAttributeBase[] Online_DeviceManagement20_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new EDDMenuConstraintAttribute(),
			new ConstantEDDMenuStyleAttribute(EnumMenuStyle.VARIABLE_GRID___TABLE_OUTPUT),
			new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_ONLY),
			new DynamicEDDMenuValueListAttribute( typeof( Online_DeviceManagement20_MenuItemsList ) ),
			new ConstantLabelAttribute("DeviceModelResources", "DeviceManagement20_Menu", "7695d5b6-c8d3-c261-6e61-67656d656e74", "Device management", "no description available"),
		};}

		private static DataObjectDecoratorAttributeBase[] Online_Diagnostics20_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new EDDMenuConstraintAttribute(),
			new ConstantEDDMenuStyleAttribute(EnumMenuStyle.VARIABLE_GRID___TABLE_OUTPUT),
			new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_ONLY),
			new DynamicEDDMenuValueListAttribute( typeof( Online_Diagnostics20_MenuItemsList ) ),
			new ConstantLabelAttribute("DeviceModelResources", "Diagnostics20_Menu", "b2de6167-6e6f-7374-6963-7332305f4d65", "Diagnostics", "no description available"),
		};}

		private static DataObjectDecoratorAttributeBase[] Online_Guidance20_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new EDDMenuConstraintAttribute(),
			new ConstantEDDMenuStyleAttribute(EnumMenuStyle.VARIABLE_GRID___TABLE_OUTPUT),
			new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_ONLY),
			new DynamicEDDMenuValueListAttribute( typeof( Online_Guidance20_MenuItemsList ) ),
			new ConstantLabelAttribute("DeviceModelResources", "Guidance20_Menu", "47756964-616e-6365-3230-5f4d656e7500", "Guidance", "no description available"),
		};}

		private static DataObjectDecoratorAttributeBase[] Online_Information20_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new EDDMenuConstraintAttribute(),
			new ConstantEDDMenuStyleAttribute(EnumMenuStyle.VARIABLE_GRID___TABLE_OUTPUT),
			new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_ONLY),
			new DynamicEDDMenuValueListAttribute( typeof( Online_Information20_MenuItemsList ) ),
			new ConstantLabelAttribute("DeviceModelResources", "Information20_Menu", "b7e3666f-726d-6174-696f-6e32305f4d65", "Information", "no description available"),
		};}

		private static DataObjectDecoratorAttributeBase[] Online_MeasuredValues20_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new EDDMenuConstraintAttribute(),
			new ConstantEDDMenuStyleAttribute(EnumMenuStyle.VARIABLE_GRID___TABLE_OUTPUT),
			new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_ONLY),
			new DynamicEDDMenuValueListAttribute( typeof( Online_MeasuredValues20_MenuItemsList ) ),
			new ConstantLabelAttribute("DeviceModelResources", "MeasuredValues20_Menu", "acb2c6e1-ea72-6564-5661-6c7565733230", "Measured values", "no description available"),
		};}

		/// <summary>
		/// Sensor page. Besides the standard shape, it adds a dependency on
		/// Parameters.ST1_SensorType_1 through a GlobalDep type named after a sensor input page
		/// rather than after this menu. The page's dependency logic therefore lives in that type,
		/// and it is re-evaluated against the sensor-type parameter.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_Sensor20_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new EDDMenuConstraintAttribute(),
			new ConstantEDDMenuStyleAttribute(EnumMenuStyle.VARIABLE_GRID___TABLE_OUTPUT),
			new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_ONLY),
			new DynamicEDDMenuValueListAttribute( typeof( Online_Sensor20_MenuItemsList ) ),
			new DependencyAttribute(typeof(Online_Page_SensorInputPage20_1_GlobalDep), new string[] {"Parameters.ST1_SensorType_1"}),
			new ConstantLabelAttribute("DeviceModelResources", "Sensor20_Menu", "53656e73-6f72-3230-5f4d-656e75000000", "Sensor", "no description available"),
		};}

		/// <summary>
		/// Simulation page, following the standard page shape with no dependency attribute.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_Simulation20_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new EDDMenuConstraintAttribute(),
			new ConstantEDDMenuStyleAttribute(EnumMenuStyle.VARIABLE_GRID___TABLE_OUTPUT),
			new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_ONLY),
			new DynamicEDDMenuValueListAttribute( typeof( Online_Simulation20_MenuItemsList ) ),
			new ConstantLabelAttribute("DeviceModelResources", "Simulation20_Menu", "c8696d75-6c61-7469-6f6e-32305f4d656e", "Simulation", "no description available"),
		};}

		private static DataObjectDecoratorAttributeBase[] Online_System20_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new EDDMenuConstraintAttribute(),
			new ConstantEDDMenuStyleAttribute(EnumMenuStyle.VARIABLE_GRID___TABLE_OUTPUT),
			new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_ONLY),
			new DynamicEDDMenuValueListAttribute( typeof( Online_System20_MenuItemsList ) ),
			new ConstantLabelAttribute("DeviceModelResources", "System20_Menu", "53797374-656d-3230-5f4d-656e75000000", "System", "no description available"),
		};}

		/// <summary>
		/// User-management page. It adds a dependency on Parameters.STD_UserLevel_1, the same
		/// parameter the three password and logout buttons depend on. The menu and the buttons can
		/// therefore react to the same user-level change.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Online_UserManagement20_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new EDDMenuConstraintAttribute(),
			new ConstantEDDMenuStyleAttribute(EnumMenuStyle.VARIABLE_GRID___TABLE_OUTPUT),
			new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_ONLY),
			new DynamicEDDMenuValueListAttribute( typeof( Online_UserManagement20_MenuItemsList ) ),
			new DependencyAttribute(typeof(Online_UserManagement20_GlobalDep), new string[] {"Parameters.STD_UserLevel_1"}),
			new ConstantLabelAttribute("DeviceModelResources", "UserManagement20_Menu", "b4c0cae0-c261-6e61-6765-6d656e743230", "User management", "no description available"),
		};}

		/// <summary>
		/// Upload root menu. It uses NoConstraintsAttribute instead of an EDD menu constraint, and
		/// it passes a flag array alongside the item-list type. Every flag in the array is true. It
		/// is also tied to Parameters.STD_ModuleID_1 through Upload_Root_MenuItemsList_GlobalDep.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Upload_Root_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new NoConstraintsAttribute(),
			new ConstantEDDMenuStyleAttribute(EnumMenuStyle.VARIABLE_GRID___TABLE_OUTPUT),
			new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_ONLY),
			new DynamicEDDMenuValueListAttribute( typeof( Upload_Root_MenuItemsList ), new bool[]
			{
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
			}),
			new DependencyAttribute(typeof(Upload_Root_MenuItemsList_GlobalDep), new string[] {"Parameters.STD_ModuleID_1"}),
		};}

		/// <summary>
		/// Save/restore upload menu. It has the same shape as Upload_Root and the same all-true
		/// flag array, but it adds no dependency attribute.
		/// </summary>
		private static DataObjectDecoratorAttributeBase[] Upload_SaveRestore_Attrs() { return new DataObjectDecoratorAttributeBase[]
		{
			new NoConstraintsAttribute(),
			new ConstantEDDMenuStyleAttribute(EnumMenuStyle.VARIABLE_GRID___TABLE_OUTPUT),
			new ConstantEDDMenuAccessAttribute(EnumMenuMethodAccess.READ_ONLY),
			new DynamicEDDMenuValueListAttribute( typeof( Upload_SaveRestore_MenuItemsList ), new bool []
			{
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
			} ),
		};}

		#endregion

		#region DataObjects

	/// <summary>
	/// Each data-object field receives a DataObjectBase.AttributesProvider delegate bound to the
	/// matching static method. The attribute array is therefore produced by calling that method,
	/// not stored here. Field initializers run before the SessionOnlineContainerBase constructor,
	/// so every field is already assigned when base construction starts.
	/// </summary>
	public EDDMenuDataObject Online_Commissioning20_Menu_HelpArea = new EDDMenuDataObject (new DataObjectBase.AttributesProvider(Online_Commissioning20_Menu_HelpArea_Attrs));
	public EDDMenuDataObject Online_ActualDiagnostic20_HelpArea = new EDDMenuDataObject (new DataObjectBase.AttributesProvider(Online_ActualDiagnostic20_HelpArea_Attrs));
	public EDDMenuDataObject Online_Simulation20_HelpArea = new EDDMenuDataObject (new DataObjectBase.AttributesProvider(Online_Simulation20_HelpArea_Attrs));
	public EDDMenuDataObject Online_MeasuredValues20_HelpArea = new EDDMenuDataObject (new DataObjectBase.AttributesProvider(Online_MeasuredValues20_HelpArea_Attrs));
	public EDDMenuDataObject Online_Sensor20_HelpArea = new EDDMenuDataObject (new DataObjectBase.AttributesProvider(Online_Sensor20_HelpArea_Attrs));
	public EDDMenuDataObject Online_CurrentOutput20_HelpArea = new EDDMenuDataObject (new DataObjectBase.AttributesProvider(Online_CurrentOutput20_HelpArea_Attrs));
	public EDDMenuDataObject Online_DeviceManagement20_HelpArea = new EDDMenuDataObject (new DataObjectBase.AttributesProvider(Online_DeviceManagement20_HelpArea_Attrs));
	public EDDMenuDataObject Online_UserManagement20_HelpArea = new EDDMenuDataObject (new DataObjectBase.AttributesProvider(Online_UserManagement20_HelpArea_Attrs));
	public EDDMenuDataObject Online_Device20_HelpArea = new EDDMenuDataObject (new DataObjectBase.AttributesProvider(Online_Device20_HelpArea_Attrs));
	/// <summary>
	/// The three method buttons are EDDMethodDataObject instances. Their method and dependency
	/// behaviour comes from the types named in their providers.
	/// </summary>
	public EDDMethodDataObject Button_LogoutMaintenance = new EDDMethodDataObject (new DataObjectBase.AttributesProvider(Button_LogoutMaintenance_Attrs));
	public EDDMethodDataObject Button_DeletePassword = new EDDMethodDataObject (new DataObjectBase.AttributesProvider(Button_DeletePassword_Attrs));
	public EDDMethodDataObject Button_ResetPassword = new EDDMethodDataObject (new DataObjectBase.AttributesProvider(Button_ResetPassword_Attrs));
	/// <summary>
	/// Image fields add an "_Online" suffix that their providers lack, so the field name and
	/// provider name differ by that suffix.
	/// </summary>
	public EDDImageDataObject Image_Cancel_Online = new EDDImageDataObject (new DataObjectBase.AttributesProvider(Image_Cancel_Attrs));
	public EDDImageDataObject Image_CancelButton_Online = new EDDImageDataObject (new DataObjectBase.AttributesProvider(Image_CancelButton_Attrs));
	public EDDImageDataObject Image_Confirm_Online = new EDDImageDataObject (new DataObjectBase.AttributesProvider(Image_Confirm_Attrs));
	public EDDImageDataObject Image_ConfirmButton_Online = new EDDImageDataObject (new DataObjectBase.AttributesProvider(Image_ConfirmButton_Attrs));
	public EDDImageDataObject Image_DeviceIcon_Online = new EDDImageDataObject (new DataObjectBase.AttributesProvider(Image_DeviceIcon_Attrs));
	public EDDImageDataObject Image_DeviceImage_Online = new EDDImageDataObject (new DataObjectBase.AttributesProvider(Image_DeviceImage_Attrs));
	public EDDImageDataObject Image_ehlogo_Online = new EDDImageDataObject (new DataObjectBase.AttributesProvider(Image_ehlogo_Attrs));
	public EDDImageDataObject Image_EHLogoWithClaim250Px_Online = new EDDImageDataObject (new DataObjectBase.AttributesProvider(Image_EHLogoWithClaim250Px_Attrs));
	public EDDImageDataObject Image_FMCS_check_Online = new EDDImageDataObject (new DataObjectBase.AttributesProvider(Image_FMCS_check_Attrs));
	public EDDImageDataObject Image_FMCS_check_gray_Online = new EDDImageDataObject (new DataObjectBase.AttributesProvider(Image_FMCS_check_gray_Attrs));
	public EDDImageDataObject Image_FMCS_failure_Online = new EDDImageDataObject (new DataObjectBase.AttributesProvider(Image_FMCS_failure_Attrs));
	public EDDImageDataObject Image_FMCS_failure_gray_Online = new EDDImageDataObject (new DataObjectBase.AttributesProvider(Image_FMCS_failure_gray_Attrs));
	public EDDImageDataObject Image_FMCS_maintenance_Online = new EDDImageDataObject (new DataObjectBase.AttributesProvider(Image_FMCS_maintenance_Attrs));
	public EDDImageDataObject Image_FMCS_maintenance_gray_Online = new EDDImageDataObject (new DataObjectBase.AttributesProvider(Image_FMCS_maintenance_gray_Attrs));
	public EDDImageDataObject Image_FMCS_noeffect_Online = new EDDImageDataObject (new DataObjectBase.AttributesProvider(Image_FMCS_noeffect_Attrs));
	public EDDImageDataObject Image_FMCS_offline_gray_Online = new EDDImageDataObject (new DataObjectBase.AttributesProvider(Image_FMCS_offline_gray_Attrs));
	public EDDImageDataObject Image_FMCS_ok_Online = new EDDImageDataObject (new DataObjectBase.AttributesProvider(Image_FMCS_ok_Attrs));
	public EDDImageDataObject Image_FMCS_outofspec_Online = new EDDImageDataObject (new DataObjectBase.AttributesProvider(Image_FMCS_outofspec_Attrs));
	public EDDImageDataObject Image_FMCS_outofspec_gray_Online = new EDDImageDataObject (new DataObjectBase.AttributesProvider(Image_FMCS_outofspec_gray_Attrs));
	public EDDImageDataObject Image_HMI20MenuIcon_Application_Online = new EDDImageDataObject (new DataObjectBase.AttributesProvider(Image_HMI20MenuIcon_Application_Attrs));
	public EDDImageDataObject Image_MissingImage_Online = new EDDImageDataObject (new DataObjectBase.AttributesProvider(Image_MissingImage_Attrs));
	public EDDImageDataObject Image_Next_Online = new EDDImageDataObject (new DataObjectBase.AttributesProvider(Image_Next_Attrs));
	public EDDImageDataObject Image_NextButton_Online = new EDDImageDataObject (new DataObjectBase.AttributesProvider(Image_NextButton_Attrs));
	public EDDImageDataObject Image_Previous_Online = new EDDImageDataObject (new DataObjectBase.AttributesProvider(Image_Previous_Attrs));
	public EDDImageDataObject Image_PreviousButton_Online = new EDDImageDataObject (new DataObjectBase.AttributesProvider(Image_PreviousButton_Attrs));
	/// <summary>
	/// Root menu field, the only one whose provider marks a menu entry root.
	/// </summary>
	public EDDMenuDataObject OnlineDeviceMenu = new EDDMenuDataObject (new DataObjectBase.AttributesProvider(OnlineDeviceMenu_Attrs));
	/// <summary>
	/// Image field whose provider is Root_Image_Attrs. Its shape matches the other image providers.
	/// </summary>
	public EDDImageDataObject Root_Image = new EDDImageDataObject (new DataObjectBase.AttributesProvider(Root_Image_Attrs));
	/// <summary>
	/// Both this field and OnlineDeviceMenu point at Online_root_menu_MenuItemsList, one through a
	/// constant list and one through a dynamic list.
	/// </summary>
	public EDDMenuDataObject Online_root_menu = new EDDMenuDataObject (new DataObjectBase.AttributesProvider(Online_root_menu_Attrs));
	public EDDMenuDataObject Online_root_menu_HelpArea = new EDDMenuDataObject (new DataObjectBase.AttributesProvider(Online_root_menu_HelpArea_Attrs));
	/// <summary>
	/// HMI root page field. Its dynamic item list decides which of the "20" pages below appear
	/// under it.
	/// </summary>
	public EDDMenuDataObject Online_RootPageHMI20 = new EDDMenuDataObject (new DataObjectBase.AttributesProvider(Online_RootPageHMI20_Attrs));
	public EDDMenuDataObject Online_RootPageHMI20_HelpArea = new EDDMenuDataObject (new DataObjectBase.AttributesProvider(Online_RootPageHMI20_HelpArea_Attrs));
	public EDDMenuDataObject Online_ActualDiagnostic20 = new EDDMenuDataObject (new DataObjectBase.AttributesProvider(Online_ActualDiagnostic20_Attrs));
	public EDDMenuDataObject Online_Application20 = new EDDMenuDataObject (new DataObjectBase.AttributesProvider(Online_Application20_Attrs));
	public EDDMenuDataObject Online_Commissioning20_Menu = new EDDMenuDataObject (new DataObjectBase.AttributesProvider(Online_Commissioning20_Menu_Attrs));
	public EDDMenuDataObject Online_CurrentOutput20 = new EDDMenuDataObject (new DataObjectBase.AttributesProvider(Online_CurrentOutput20_Attrs));
	public EDDMenuDataObject Online_Device20 = new EDDMenuDataObject (new DataObjectBase.AttributesProvider(Online_Device20_Attrs));
	public EDDMenuDataObject Online_DeviceManagement20 = new EDDMenuDataObject (new DataObjectBase.AttributesProvider(Online_DeviceManagement20_Attrs));
	public EDDMenuDataObject Online_Diagnostics20 = new EDDMenuDataObject (new DataObjectBase.AttributesProvider(Online_Diagnostics20_Attrs));
	public EDDMenuDataObject Online_Guidance20 = new EDDMenuDataObject (new DataObjectBase.AttributesProvider(Online_Guidance20_Attrs));
	public EDDMenuDataObject Online_Information20 = new EDDMenuDataObject (new DataObjectBase.AttributesProvider(Online_Information20_Attrs));
	public EDDMenuDataObject Online_MeasuredValues20 = new EDDMenuDataObject (new DataObjectBase.AttributesProvider(Online_MeasuredValues20_Attrs));
	/// <summary>
	/// Sensor page field. It is one of two page fields whose provider adds a DependencyAttribute,
	/// the other being Online_UserManagement20.
	/// </summary>
	public EDDMenuDataObject Online_Sensor20 = new EDDMenuDataObject (new DataObjectBase.AttributesProvider(Online_Sensor20_Attrs));
	public EDDMenuDataObject Online_Simulation20 = new EDDMenuDataObject (new DataObjectBase.AttributesProvider(Online_Simulation20_Attrs));
	public EDDMenuDataObject Online_System20 = new EDDMenuDataObject (new DataObjectBase.AttributesProvider(Online_System20_Attrs));
	public EDDMenuDataObject Online_UserManagement20 = new EDDMenuDataObject (new DataObjectBase.AttributesProvider(Online_UserManagement20_Attrs));
	/// <summary>
	/// Upload menus are the two fields whose providers pass a flag array to the dynamic value list.
	/// </summary>
	public EDDMenuDataObject Upload_Root = new EDDMenuDataObject (new DataObjectBase.AttributesProvider(Upload_Root_Attrs));
	public EDDMenuDataObject Upload_SaveRestore = new EDDMenuDataObject (new DataObjectBase.AttributesProvider(Upload_SaveRestore_Attrs));

		#endregion

		#region Constructor

		/// <summary>
		/// Empty constructor, because every field is set by its initializer. Work added here runs
		/// after the field initializers and after the base constructor.
		/// </summary>
		public DatasetSessionOnlineMenuContainer() {}

		#endregion
	}
}
