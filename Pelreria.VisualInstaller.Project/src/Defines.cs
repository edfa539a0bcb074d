/*
 * Holds the names, XPath expressions, WiX define texts and folder paths that the project code
 * shares. The XPath strings here rely on a namespace manager that binds the prefix ns to the
 * namespace of the file being queried. Path properties use Path.Combine and are rebuilt on every
 * get. Machine-wide data such as the license file and the logs sits under one base data folder,
 * while the payload, config and localization paths stay relative to a project directory.
 */
using System;
using System.IO;

namespace Pelreria.VisualInstaller.Project
{
	public class Defines
	{
		public const string APPLICATION_NAME				= "pelreria Visual Installer";

		/// <summary>
		/// Project files are queried with ns bound to this namespace; the config file's License
		/// node is queried with ns bound to CONFIG_XML_NAMESPACE instead.
		/// </summary>
		public const string PROJECT_XML_NAMESPACE			= "http://schemas.microsoft.com/developer/msbuild/2003";
		public const string WIX_XML_NAMESPACE				= "http://schemas.microsoft.com/wix/2006/wi";
		public const string WIX_XML_LOCALIZATION_NAMESPACE	= "http://schemas.microsoft.com/wix/2006/localization";
		public const string CONFIG_XML_NAMESPACE			= "http://www.evnonex.com/BootstrapperConfiguration.xsd";

		public const string PRODUCT							= "Visual Installer";
		public const string MANUFACTURER					= "pelreria";
		public const string PRODUCT_DISPLAYNAME				= "pelreria Visual Installer";	
		public const string MANUFACTURER_DISPLAYNAME		= "pelreria";

		public const string GUID_FOR_WIX_PROJECT_TYPE		= "{930c7802-8a8c-48f9-8165-68863bccd9dd}";
		public const string GUID_FOR_CSHARP_PROJECT_TYPE	= "{FAE04EC0-301F-11D3-BF4B-00C04F79EFBC}";
		public const string WIX_BUNDLE_OUTPUT_TYPE			= "Bundle";
		public const string CSHARP_CLASSLIB_OUTPUT_TYPE		= "Library";
		
		public const string BUNDLE_UI_PROJECT_TEMPLATE_NAME = "BundleUiProject.zip";
		public const string BUNDLE_UI_PROJECT_TEMPLATE_LANGUAGE = "CSharp";

		public const string VISUAL_INSTALLER_PAYLOAD_FILE		= "VisualInstallerPayload.wxs";
		public const string VISUAL_INSTALLER_CONFIG_FILE		= "VisualInstallerConfig.xml";
		public const string VISUAL_INSTALLER_PAYLOAD_FOLDER		= "VisualInstaller";
		public const string VISUAL_INSTALLER_LOCALIZATION_FOLDER = "Localization";

		#region processingInstructions
		public const string VISUAL_INSTALLER_UI_OUTDIR_VARIABLE	= "VisualInstallerUiOutDir";
		public const string VISUAL_INSTALLER_UI_DLL_VARIABLE	= "VisualInstallerUiDll";
		public const string VISUAL_INSTALLER_FOLDER_VARIABLE	= "VisualInstallerFolderPath";

		/// <summary>
		/// Each of these is a complete define text, name=value, with its default value. The
		/// Get...Variable builders below produce the project-specific replacement that keeps the
		/// same variable name.
		/// </summary>
		public const string VISUAL_INSTALLER_UI_OUTDIR_VARIABLE_WITH_VALUE	= "VisualInstallerUiOutDir=$(env.VisualInstaller)";
		public const string VISUAL_INSTALLER_UI_DLL_VARIABLE_WITH_VALUE		= @"VisualInstallerUiDll=$(env.VisualInstaller)\Pelreria.VisualInstaller.Ui.dll";
		/// <summary>
		/// The trailing backslash lets WiX sources append a file name directly to this folder
		/// value.
		/// </summary>
		public const string VISUAL_INSTALLER_FOLDER_VARIABLE_WITH_VALUE		= @"VisualInstallerFolderPath=VisualInstaller\";		
		#endregion

		#region xmlNodes
		/// <summary>
		/// The child-node paths below all extend this PelreriaVisualInstaller element path, so a
		/// change here must be repeated in each of them.
		/// </summary>
		public const string VISUAL_INSTALLER_NODE						= @"/ns:Project/ns:PropertyGroup/ns:PelreriaVisualInstaller";
		public const string VISUAL_INSTALLER_HAS_CUSTOM_UI_NODE			= @"/ns:Project/ns:PropertyGroup/ns:PelreriaVisualInstaller/ns:HasCustomUI";
		public const string VISUAL_INSTALLER_PROJECTTYPE_NODE			= "/ns:Project/ns:PropertyGroup/ns:PelreriaVisualInstaller/ns:ProjectType";
		public const string VISUAL_INSTALLER_MINOR_VERSION_NODE			= "/ns:Project/ns:PropertyGroup/ns:PelreriaVisualInstaller/ns:Version/ns:Minor";
		public const string VISUAL_INSTALLER_MAJOR_VERSION_NODE			= "/ns:Project/ns:PropertyGroup/ns:PelreriaVisualInstaller/ns:Version/ns:Major";
		public const string VISUAL_INSTALLER_EDITION_NODE				= "/ns:Project/ns:PropertyGroup/ns:PelreriaVisualInstaller/ns:LicenseEdition";

		public const string VISUAL_INSTALLER_PROJECTTYPE_BUNDLE			= "Bundle";
		public const string VISUAL_INSTALLER_PROJECTTYPE_UI				= "CustomUI";
		
		public const string NAMESPACE_NODE								= "/ns:Project/ns:PropertyGroup/ns:RootNamespace";
		/// <summary>
		/// The doubled backslash is C# escaping, so XPath compares against
		/// VisualInstaller\VisualInstallerConfig.xml, the same relative path
		/// VisualInstallerConfigFile gives on Windows.
		/// </summary>
		public const string CONFIG_NODE									= "/ns:Project/ns:ItemGroup/ns:None[@Include=\"VisualInstaller\\VisualInstallerConfig.xml\"]";
		public const string NONE_NODES									= "/ns:Project/ns:ItemGroup/ns:None";
		public const string PROJECT_NODE								= "/ns:Project";
		/// <summary>
		/// This is not an XPath but an Include-attribute prefix; ProjectBundle matches None items
		/// with StartsWith, so any item under VisualInstaller\Localization counts as a localization
		/// file.
		/// </summary>
		public const string LOCALIZATION_NODES							= @"VisualInstaller\Localization";

		#endregion

		// Environmental variables
		public const string ENVIRONMENT_VARIABLE_VISUAL_INSTALLER		= "VisualInstaller";

        #region URLS

		public const string UPDATE_URL = "http://download.vendor.example/software/VisualInstaller/updateinfo.xml";
		public const string BUY_URL = "http://www.vendor.example/products/visual-installer.html";
		public const string URL = "http://www.vendor.example";
        #endregion
		// License Info
		public const string USER_LICENSE_FILE							= "license.l42lic";
		public const string CONFIG_LICENSE_NODE							= "/ns:Evnonex.Wix.Bootstrapper/ns:License";
		public const string BRONZE_LICENSE = "--------------------------\r\n" +
											"<BRONZE_LICENSE_KEY_PLACEHOLDER>\r\n" +
											"--------------------------";


		/// <summary>
		/// The result is the base data folder plus the license file name, e.g.
		/// &lt;CommonApplicationData&gt;\pelreria\Visual Installer\license.l42lic.
		/// </summary>
		public static String UserLicenseFileFullName
		{
			get
			{
				return System.IO.Path.Combine(BaseDataFolder, USER_LICENSE_FILE);
			}
		}
		
		public const string FIRST_USE_OF_VISUAL_INSTALLER				= "FirstUse";
		
		/// <summary>
		/// the user setting are managed in the Registry
		/// path: HKEY_CURRENT_USER\Software\pelreria\Visual Installer
		/// </summary>
		public static string BaseUserRegistryPath
		{
			get
			{
				// Path.Combine only joins the parts with backslashes, giving
				// HKEY_CURRENT_USER\Software\pelreria\Visual Installer.
				return System.IO.Path.Combine("HKEY_CURRENT_USER\\Software", MANUFACTURER, PRODUCT);
			}
		}

		/// <summary>
		/// The folder to store the application specific information for
		/// the visual installer
		/// </summary>
		public static string BaseDataFolder
		{
			get
			{
				// CommonApplicationData is shared by all users of the machine, so this folder and
				// everything under it is per-machine rather than per-user.
				return System.IO.Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
												MANUFACTURER, PRODUCT);
			}
		}

		public static string VisualInstallerPayload
		{
			get
			{
				// The result is relative, e.g. VisualInstaller\VisualInstallerPayload.wxs, so
				// callers must combine it with the project directory.
				return  Path.Combine(VISUAL_INSTALLER_PAYLOAD_FOLDER, VISUAL_INSTALLER_PAYLOAD_FILE);
			}
		}

		public static string VisualInstallerConfigFile
		{
			get
			{
				return  Path.Combine(VISUAL_INSTALLER_PAYLOAD_FOLDER, VISUAL_INSTALLER_CONFIG_FILE);
			}
		}

		public static string VisualInstallerLocalizationFolder
		{
			get
			{
				return Path.Combine(VISUAL_INSTALLER_PAYLOAD_FOLDER, VISUAL_INSTALLER_LOCALIZATION_FOLDER);
			}
		}
		
		public static string LogFolder
		{
			get
			{
				// The Logs folder sits beside the license file, under the same base data folder.
				return Path.Combine(BaseDataFolder, "Logs");
			}								
		}
		public static string GetVisualInstallerUIOutDirVariable(string projectName)
		{
			// For projectName "Setup.Ui" this gives
			// VisualInstallerUiOutDir=$(var.Setup.Ui.TargetDir)\ with a trailing backslash,
			// matching the form of the folder default.
			return  "VisualInstallerUiOutDir=$(var." + projectName + ".TargetDir)" + "\\" ;
		}
		public static string GetVisualInstallerUIDllVariable(string projectName)
		{
			// No backslash is appended, because TargetPath names the built file itself, not a
			// folder.
			return "VisualInstallerUiDll=$(var." + projectName + ".TargetPath)";
		}
		public static string GetVisualInstallerFolderVariable(string projectName)
		{
			return "VisualInstallerFolderPath=$(var." + projectName + ".TargetDir)" + "\\";
		}
		
		public static string GetLocFileNode(string locFileName)
		{
			// For locFileName "VisualInstaller\Localization\en-us.wxl" this selects the None item
			// whose Include equals that exact path.
			return @"/ns:Project/ns:ItemGroup/ns:None[@Include=""" + locFileName + @"""]";
		}

		public static string GetIntegratedPageNode(string page)
		{
			// Same pattern as above, for Page items.
			return @"/ns:Project/ns:ItemGroup/ns:Page[@Include=""" + page + @"""]";
		}
		
		public static string GetConfigNode(string configNode)
		{
			// Same pattern as above, for Content items.
			return @"/ns:Project/ns:ItemGroup/ns:Content[@Include=""" + configNode + @"""]";
		}
		
		public static string GetPayloadNode(string payloadFile)
		{
			// Same pattern as above, for Compile items.
			return @"/ns:Project/ns:ItemGroup/ns:Compile[@Include=""" + payloadFile + @"""]";
		}
	}
}
