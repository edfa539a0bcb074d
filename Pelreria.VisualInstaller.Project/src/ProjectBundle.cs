using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Pelreria.VisualInstaller.Project.Logger;
using EnvDTE;
using EnvDTE80;
using System.Diagnostics;
using Pelreria.Base.UI;
using System.Xml;
using Pelreria.License.Core;


namespace Pelreria.VisualInstaller.Project
{
	public class ProjectBundle : ProjectBase
	{
		public ProjectBundle( string fullName)
			: base(fullName)
		{
		}

		override public String IntegratedPagesDir
		{
			get
			{
				// Bundle projects have no IntegratedPagesDir
				throw new System.NotSupportedException("The bundle project does not have a IntegratedPagesDir");
			}
		}

		override public String LocalizationDir
		{
			get
			{
				return Defines.VisualInstallerLocalizationFolder;
			}
		}

		public override string ConfigFileDir
		{
			get
			{
				return Defines.VISUAL_INSTALLER_PAYLOAD_FOLDER;
			}

		}

		public override string PayloadDir
		{
			get
			{
				return Defines.VISUAL_INSTALLER_PAYLOAD_FOLDER;
			}
		}

		/// <summary>
		/// Shows the configure dialog and adds the UI project only on OK with the add box checked.
		/// A bundle that already has a UI project is refused before the dialog opens.
		/// </summary>
		override public void AddUiProject(DTE dte, DTE2 dte2, bool isBronzeLicense, bool showAddUiCheckBox = true)
		{
			EnvDTE.Project ownerProject = DTEAccess.FindProjectByName(dte.Solution, this.Name);
			if (DTEAccess.IsPelreriaVisualInstallerWithUi(ownerProject))
			{
				
				Base.UI.MessageBox.Show("pelreria Visual Installer UI project can be added to the bundle only once.", "pelreria Visual Installer");
				return;					
			}
			
			var viewModel = new AddVisualInstallerUIDialogViewModel(isBronzeLicense, showAddUiCheckBox);
			var dlg = new AddVisualInstallerUIDialog();
			
			// prepare default name and path for VisualInstallerUI
			viewModel.UiProjectName = Name + ".Ui";
			// The default location is the parent of the bundle project's folder, so the UI project
			// is created beside the bundle project, not inside it.
			DirectoryInfo parent = Directory.GetParent(Path.GetDirectoryName(FullName));
			viewModel.UiProjectPath = parent.FullName;
			Logger.Logger.WriteInfo("Default name is {0}. Default path is {1}.", viewModel.UiProjectName, viewModel.UiProjectPath);
			
			dlg.DataContext = viewModel;
			dlg.ShowDialog();
			
			// AddUiProjectChecked is compared with true, so a null value counts as unchecked.
			if (viewModel.Result == DialogResult.OK && viewModel.AddUiProjectChecked == true)
			{
				Logger.Logger.WriteInfo("Adding UI project with name: {0} and path {1} to the bundle project:", viewModel.UiProjectName, viewModel.UiProjectPath);
				AddUiProjectInternal(viewModel.UiProjectName, viewModel.UiProjectPath, dte, dte2);
			}
			else
			{
				Logger.Logger.WriteInfo("The user has cancelled the action. The UI project will not be added.");
			}			
		}

		override public bool IsAddUiEnabled()
		{
			return true;
		}
		
		/// <summary>
		/// Reads the bundle project file, refreshes it and writes it back in place.
		/// </summary>
		override public void Update()
		{
			XmlNamespaceManager nsmgr;
			XmlDocument doc = XmlAccess.OpenXmlFile(this.FullName, Defines.PROJECT_XML_NAMESPACE, out nsmgr);

			XmlNode node = doc.SelectSingleNode(Defines.VISUAL_INSTALLER_HAS_CUSTOM_UI_NODE, nsmgr);
			// The value "true" is compared without regard to case. A missing or empty HasCustomUI
			// node counts as false.
			var isProjectWithUiCustom = node != null && node.InnerText != null && String.Compare( node.InnerText.ToString(), "true", true) == 0;
			// Bundle project with UI custom (created manually from the user with Bronze Edition).
			// In this case there is no update necessary.
			if (!isProjectWithUiCustom)
			{
				Logger.Logger.WriteInfo("The project is VisualInstaller Bundle without custom UI.");
				// Runs only for bundles whose HasCustomUI is not true. The version update below
				// runs in both cases.
				UpdateLocalizationFiles(doc, nsmgr);
			}
			// Update license editin and version
			UpdateVersion(doc, nsmgr);
	
            // save changes
            doc.Save(this.FullName);
		}

		/// <summary>
		/// Copies the localization files and the config file from the bundle folder into the UI
		/// project folder, then writes the license into the copied config. The None items for these
		/// files are moved from the bundle project XML into a new Content ItemGroup in the UI
		/// project XML. Only the in-memory documents change here; the caller saves them.
		/// </summary>
		private void MoveLocalizationAndConfigFiles(EnvDTE.Project fromProject, EnvDTE.Project toProject, XmlDocument docFromProject,XmlNamespaceManager nsmgrFromProject,
			XmlDocument docToProject, XmlNamespaceManager nsmgrToProject)
		{
			Logger.Logger.WriteInfo("Move files from {0} to {1}.", fromProject.FullName, toProject.FullName);

			// pathes from
			string fileFromDir = Path.GetDirectoryName(fromProject.FullName);
			string fileToDir = Path.GetDirectoryName(toProject.FullName);
			string locFilesFromDirPath = Path.Combine(fileFromDir, Defines.VisualInstallerLocalizationFolder);
			string fromPayloadDir = Path.Combine(fileFromDir, Defines.VISUAL_INSTALLER_PAYLOAD_FOLDER);
			// This path is not used below; the config file is copied by name from fromPayloadDir.
			string configDirPathFrom = Path.Combine(fileFromDir, Defines.VisualInstallerConfigFile);

			// pathes to
			string locFilesToDirPath = Path.Combine(fileToDir, Defines.VISUAL_INSTALLER_LOCALIZATION_FOLDER);

			
			Logger.Logger.WriteInfo("Copy all localization files.");
			// The localization files go to a Localization folder directly under the UI project
			// folder, without the VisualInstaller prefix.
			ProjectHelper.CopyFiles(locFilesFromDirPath, locFilesToDirPath, "", false);

			// copy the configuration file from the bundle project

			Logger.Logger.WriteInfo("Add configuration file.");
			ProjectHelper.CopyFiles(fromPayloadDir, fileToDir, Defines.VISUAL_INSTALLER_CONFIG_FILE, false);

			// set license in the config file

			Logger.Logger.WriteInfo("Set license in the configuration file .");
			string configFilePath = Path.Combine(fileToDir, Defines.VISUAL_INSTALLER_CONFIG_FILE);
			XmlNamespaceManager nsmgrToConfigFile;
			XmlDocument docToConfigFile = XmlAccess.OpenXmlFile(configFilePath, Defines.CONFIG_XML_NAMESPACE, out nsmgrToConfigFile);
			// The whole license file text becomes the License node value. A missing license file
			// throws here, before either project document is changed.
			XmlAccess.UpdateNode(Defines.CONFIG_LICENSE_NODE,
				File.ReadAllText(Defines.UserLicenseFileFullName), docToConfigFile, nsmgrToConfigFile);
			docToConfigFile.Save(configFilePath);

			try
			{
                Logger.Logger.WriteInfo("Update projects files.");

                // Update csproj file of th UI project (Old bundle project)
                // Add node for configuration and localization files
                XmlNode uiCsProjNode = docToProject.SelectSingleNode(Defines.PROJECT_NODE, nsmgrToProject);
                // All moved items are collected in this one new ItemGroup, which is appended to
                // Project only after every item is built.
                XmlNode uiCsProjItemGroup = docToProject.CreateNode(XmlNodeType.Element, "ItemGroup", Defines.PROJECT_XML_NAMESPACE);

                // move configuration file from none to content
                XmlNode configNode = docFromProject.SelectSingleNode(Defines.CONFIG_NODE, nsmgrFromProject);
                XmlNode newConfigNode = CreateUINodeFrom(configNode, docToProject);
                uiCsProjItemGroup.AppendChild(newConfigNode);
                // remove config node
                configNode.ParentNode.RemoveChild(configNode);

                // move localization files from none to content
                XmlNodeList locNodeList = docFromProject.SelectNodes(Defines.NONE_NODES, nsmgrFromProject);
                if (locNodeList != null)
                {
                    foreach (XmlNode node in locNodeList.Cast<XmlNode>().ToList())
                    {
                        XmlAttribute include = node.Attributes["Include"];
                        // Only None items whose Include starts with the
                        // VisualInstaller\Localization prefix are moved. Other None items stay in
                        // the bundle project.
                        if (include != null && !string.IsNullOrEmpty(include.Value) && include.Value.StartsWith(Defines.LOCALIZATION_NODES))
						{
							XmlNode newlocNode = CreateUINodeFrom(node, docToProject);
							uiCsProjItemGroup.AppendChild(newlocNode);

							// remove loc node
							node.ParentNode.RemoveChild(node);
                        }
                    }
                }

                // append item group to the existing node
                uiCsProjNode.AppendChild(uiCsProjItemGroup);
            }
  
            catch (Exception ex)
            {
                // exception occured. Rethrow
                Logger.Logger.WriteError("Error deleting config and localization fies.\n{0}", ex.Message);
                // Rethrows after logging, so the caller stops before any document is saved.
                throw;

            }
        }

		/// <summary>
		/// Builds a copy of a project item element in the target document with
		/// CopyToOutputDirectory set to Always. Child elements of the source are not copied; only
		/// its attributes are.
		/// </summary>
		private static XmlNode CreateUINodeFrom(XmlNode xmlNode, XmlDocument doc)
		{
			XmlNode newNode = doc.CreateNode(XmlNodeType.Element, xmlNode.Name, Defines.PROJECT_XML_NAMESPACE);

			// Add node with copy action
			XmlNode subItemNode = doc.CreateNode(XmlNodeType.Element, "CopyToOutputDirectory", Defines.PROJECT_XML_NAMESPACE);
			subItemNode.InnerText = "Always";
			newNode.AppendChild(subItemNode);

			foreach (XmlAttribute attr in xmlNode.Attributes)
			{
				XmlAttribute copyAttr = doc.CreateAttribute(attr.Name);
                String copyAttrValue = attr == null ? "" : attr.Value;

                // delete the VisualInstaller at the beginning
                if (copyAttrValue != null && copyAttrValue.Contains(Defines.VISUAL_INSTALLER_PAYLOAD_FOLDER))
                {
                    // When the value contains the folder name, the first 16 characters are
                    // removed: the folder name plus one separator. For example,
                    // "VisualInstaller\Localization\en-us.wxl" becomes "Localization\en-us.wxl".
                    copyAttrValue = copyAttrValue.Remove(0, Defines.VISUAL_INSTALLER_PAYLOAD_FOLDER.Length + 1);
                }


                copyAttr.Value = copyAttrValue;
                newNode.Attributes.Append(copyAttr);
			}
			return newNode;
		}

		/// <summary>
		/// The order of steps matters. The solution is saved before the project files are edited as
		/// XML, so that Visual Studio does not overwrite those edits. It is reopened at the end so
		/// that it loads the edited files.
		/// </summary>
		private void AddUiProjectInternal(string projectName, string projectPath, DTE dte, DTE2 dte2)
		{

			Logger.Logger.WriteInfo("Adding the UI project.");
			// 1a) Find the solution in the open solutions 
			Solution solution = dte.Solution;
			Solution2 solution2 = dte2.Solution as Solution2;

			// 1b) get the project template to use to create the UI project (template must be installed)
			EnvDTE.Project ownerProject = DTEAccess.FindProjectByName(solution, Name);
			// Throws if the template is not installed.
			string projectTemplatePath = solution2.GetProjectTemplate(Defines.BUNDLE_UI_PROJECT_TEMPLATE_NAME , Defines.BUNDLE_UI_PROJECT_TEMPLATE_LANGUAGE);

			string destinationPath = Path.Combine(projectPath, projectName);
			Logger.Logger.WriteInfo("Destination directory is:{0}", destinationPath);

			solution2.AddFromTemplate(projectTemplatePath, destinationPath, projectName, false);

			Logger.Logger.WriteInfo("Set the build order of the solution.");

			// 3) find the UI project (now it exist in the solution)
			EnvDTE.Project uiProject = DTEAccess.FindProjectByName(solution, projectName);
			if (uiProject == null)
			{
				throw new Exception("The project " + projectName + " could not be found in the solution.");
			}
			// 4)set the UI project build dependency to the solution build order		
			// Even if the added project is not set as reference in the DTE enviroment, it's the last project in the
			// build order. But we need to add the dependency here manually to be sure that if the bundle project is loded
			// into another solution, the build order is set corectly.
			Logger.Logger.WriteInfo("The {0} will be set as project reference for {1}.", uiProject.Name, ownerProject.Name);
			// The dependency is stored in the solution, so the bundle builds after the UI project.
			solution.SolutionBuild.BuildDependencies.Item(ownerProject.UniqueName).AddProject(uiProject.UniqueName);

	
			// 5) Update the xml project files 
			
			// save changes before updating the project files
			ownerProject.Save();
			uiProject.Save();
			solution.SaveAs(solution.FullName);

			// Update the project file (bundle).csproj
			XmlNamespaceManager nsmgrVisualInstaller;
			XmlDocument docVisualInstaller = XmlAccess.OpenXmlFile(ownerProject.FullName, Defines.PROJECT_XML_NAMESPACE, out nsmgrVisualInstaller);
			
			//Add reference to the UI project (the ".Ui.csproj" file doesn't need to be updated, because the template contain
			// the updated references)
			DTEAccess.AddReference(ownerProject, uiProject, docVisualInstaller, nsmgrVisualInstaller);
			
			// update the processing instructions in Payload.wxs
			string payloadFile = Path.Combine(Path.GetDirectoryName(ownerProject.FullName), Defines.VisualInstallerPayload);
			Logger.Logger.WriteInfo("Update the payload file {0}", payloadFile);
			XmlNamespaceManager nsmgLocalizationrPayload;
			XmlDocument docPayload = XmlAccess.OpenXmlFile(payloadFile, Defines.WIX_XML_NAMESPACE, out nsmgLocalizationrPayload);
			// Each define is matched by its current text, which points at the environment
			// variable, and is replaced with a value taken from the UI project's build output.
			XmlAccess.UpdateProcessingInstruction(payloadFile, "define", Defines.VISUAL_INSTALLER_UI_OUTDIR_VARIABLE_WITH_VALUE, Defines.GetVisualInstallerUIOutDirVariable(uiProject.Name), docPayload);
			XmlAccess.UpdateProcessingInstruction(payloadFile, "define", Defines.VISUAL_INSTALLER_UI_DLL_VARIABLE_WITH_VALUE, Defines.GetVisualInstallerUIDllVariable(uiProject.Name), docPayload);
			XmlAccess.UpdateProcessingInstruction(payloadFile, "define", Defines.VISUAL_INSTALLER_FOLDER_VARIABLE_WITH_VALUE, Defines.GetVisualInstallerFolderVariable(uiProject.Name), docPayload);
			docPayload.Save(payloadFile);

        
			// 6) Move config (if available)
			XmlNamespaceManager nsmgrUi;
			XmlDocument docUi = XmlAccess.OpenXmlFile(uiProject.FullName, Defines.PROJECT_XML_NAMESPACE, out nsmgrUi);
			MoveLocalizationAndConfigFiles(ownerProject, uiProject, docVisualInstaller, nsmgrVisualInstaller,
				docUi, nsmgrUi);

			// Update License and Version of the new created UI project	
			Logger.Logger.WriteInfo("Update Version Major and Minor node");
			// Major and Minor come from the add-in's own assembly version.
			XmlAccess.UpdateNode(Defines.VISUAL_INSTALLER_MAJOR_VERSION_NODE, ProjectHelper.GetAssemblyVersion().Major.ToString(), docUi, nsmgrUi);
			XmlAccess.UpdateNode(Defines.VISUAL_INSTALLER_MINOR_VERSION_NODE, ProjectHelper.GetAssemblyVersion().Minor.ToString(), docUi, nsmgrUi);

			Logger.Logger.WriteInfo("Update Edition node for UI project");
			XmlAccess.UpdateNode(Defines.VISUAL_INSTALLER_EDITION_NODE, LicenseHelper.GetLicenseEdition().ToString(), docUi, nsmgrUi);
			
			Logger.Logger.WriteInfo("Update HasCustomUI node");
			// Marks the bundle as having a custom UI. From then on, Update skips the localization
			// refresh for it.
			XmlAccess.UpdateNode(Defines.VISUAL_INSTALLER_HAS_CUSTOM_UI_NODE, "true", docVisualInstaller, nsmgrVisualInstaller);
			Logger.Logger.WriteInfo("Update Edition node for bundle project");
			XmlAccess.UpdateNode(Defines.VISUAL_INSTALLER_EDITION_NODE, LicenseHelper.GetLicenseEdition().ToString(), docVisualInstaller, nsmgrVisualInstaller);

			
			// 7) Update the startup folder of the UI project. The path can be added as property. The path must be
			// the path of the actual build configuration.
			string startupFolder = Path.Combine(Path.GetDirectoryName(ownerProject.FullName), ownerProject.Properties.Item("OutputPath").Value.ToString());
			string filename = Path.Combine(startupFolder, ownerProject.Properties.Item("OutputFileName").Value.ToString());

			CreateUserCsprojFile(uiProject.FullName, filename, startupFolder);
			
			// save the project before fire the build
			docUi.Save(uiProject.FullName);
			// Both documents are saved only after every step has succeeded. An exception earlier
			// leaves them unsaved on disk.
			docVisualInstaller.Save(ownerProject.FullName);

			// 8) open the bundle project, because the new UI project has been added but the files are
			// modified by VisualStudio. Operating now and can cause errors!!! So please build the solution 
			// manually after you have click ok! ;)
			solution.Open(solution.FullName);

		}

		/// <summary>
		/// Sets the UI project to start the built bundle when debugging. Only the Debug|AnyCPU
		/// configuration gets these settings. Failures are only logged as a warning, because the UI
		/// project works without a .user file.
		/// </summary>
		private void CreateUserCsprojFile(string uiProjectFullName, string filename, string startupFolder)
		{
			try
			{
				Logger.Logger.WriteInfo("Create csproj.user file.");
				// The .user file sits beside the UI project file and takes its full name plus
				// ".user".
				string fileName = uiProjectFullName + ".user";
				FileStream file = File.Create(fileName);
				file.Close();
				string fileContent = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
							"<Project ToolsVersion=\"10.0\" xmlns=\"http://schemas.microsoft.com/developer/msbuild/2003\">" +
							"  <PropertyGroup Condition=\"'$(Configuration)|$(Platform)' == 'Debug|AnyCPU'\">" +
							"    <StartAction>Program</StartAction>" +
							"    <StartProgram>" + filename + "</StartProgram>" +
							"    <StartWorkingDirectory>" + startupFolder + "</StartWorkingDirectory>" +
							"  </PropertyGroup></Project>";

				File.WriteAllText(fileName, fileContent);
			}
			catch (Exception e)
			{
				Logger.Logger.WriteWarn("Error creating csproj.user file:.\n{0}", e.Message);
			}

		}

}
}
