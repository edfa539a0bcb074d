using System;
using System.IO;
using System.Xml;
using EnvDTE;

namespace Pelreria.VisualInstaller.Project
{
	/// <summary>
	/// Reads the projects that Visual Studio hands in and the Visual Installer nodes of their files.
	/// </summary>
	public static class DTEAccess
	{
		public static EnvDTE.Project FindProjectByName(Solution solution, string name)
		{
			foreach (var element in solution.Projects)
			{
				var project = element as EnvDTE.Project;
				if (project != null && project.Name == name)
				{
					return project;
				}
			}
			return null;
		}

		public static bool IsPelreriaVisualInstallerBundle(EnvDTE.Project project)
		{
			return HasNodeText(project, Defines.VISUAL_INSTALLER_PROJECTTYPE_NODE, Defines.VISUAL_INSTALLER_PROJECTTYPE_BUNDLE);
		}

		public static bool IsPelreriaVisualInstallerUi(EnvDTE.Project project)
		{
			return HasNodeText(project, Defines.VISUAL_INSTALLER_PROJECTTYPE_NODE, Defines.VISUAL_INSTALLER_PROJECTTYPE_UI);
		}

		/// <summary>A bundle whose HasCustomUI node says true.</summary>
		public static bool IsPelreriaVisualInstallerWithUi(EnvDTE.Project project)
		{
			return HasNodeText(project, Defines.VISUAL_INSTALLER_HAS_CUSTOM_UI_NODE, "true");
		}

		/// <summary>
		/// Adds a ProjectReference to the UI project, with its name, so that the WiX toolset defines
		/// the $(var.Name.TargetDir) and $(var.Name.TargetPath) values the payload file uses.
		/// </summary>
		public static void AddReference(EnvDTE.Project owner, EnvDTE.Project ui, XmlDocument ownerDoc, XmlNamespaceManager nsmgr)
		{
			var ownerDir = new Uri(Path.GetDirectoryName(owner.FullName) + Path.DirectorySeparatorChar);
			string relativePath = Uri.UnescapeDataString(ownerDir.MakeRelativeUri(new Uri(ui.FullName)).ToString()).Replace('/', '\\');
			Logger.Logger.WriteInfo("Add project reference {0} to {1}.", relativePath, owner.FullName);

			XmlNode itemGroup = ownerDoc.CreateNode(XmlNodeType.Element, "ItemGroup", Defines.PROJECT_XML_NAMESPACE);
			itemGroup.AppendChild(XmlAccess.CreateElement(ownerDoc, Defines.PROJECT_XML_NAMESPACE, "ProjectReference",
				"Include", relativePath, "Name", ui.Name, "Private", "True"));
			ownerDoc.SelectSingleNode(Defines.PROJECT_NODE, nsmgr).AppendChild(itemGroup);
		}

		private static bool HasNodeText(EnvDTE.Project project, string xpath, string text)
		{
			if (project == null || string.IsNullOrEmpty(project.FullName) || !File.Exists(project.FullName))
			{
				return false;
			}
			XmlNode node = XmlAccess.FindNodeInProjectFile(project.FullName, xpath);
			return node != null && string.Compare(node.InnerText.Trim(), text, StringComparison.OrdinalIgnoreCase) == 0;
		}
	}
}
