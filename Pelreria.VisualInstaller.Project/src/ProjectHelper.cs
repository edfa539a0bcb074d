using System;
using System.IO;
using System.Reflection;
using System.Xml;

namespace Pelreria.VisualInstaller.Project
{
	public static class ProjectHelper
	{
		/// <summary>
		/// The Major and Minor of the PelreriaVisualInstaller Version node; a missing or unreadable
		/// part counts as 0.
		/// </summary>
		public static Version GetProjectVersion(string projectFile)
		{
			XmlNamespaceManager nsmgr;
			XmlDocument doc = XmlAccess.OpenXmlFile(projectFile, Defines.PROJECT_XML_NAMESPACE, out nsmgr);
			return new Version(ReadNumber(doc, nsmgr, Defines.VISUAL_INSTALLER_MAJOR_VERSION_NODE), ReadNumber(doc, nsmgr, Defines.VISUAL_INSTALLER_MINOR_VERSION_NODE));
		}

		/// <summary>
		/// The installation folder of the Visual Installer, from its environment variable.
		/// </summary>
		public static string GetInstallationPath()
		{
			return Environment.GetEnvironmentVariable(Defines.ENVIRONMENT_VARIABLE_VISUAL_INSTALLER) ?? string.Empty;
		}

		public static Version GetAssemblyVersion()
		{
			return Assembly.GetExecutingAssembly().GetName().Version;
		}

		/// <summary>
		/// Copies the named file, or every file of fromDir when the name is empty, into toDir,
		/// which is created when missing. Without overwrite an existing file is kept.
		/// </summary>
		public static void CopyFiles(string fromDir, string toDir, string fileName, bool overwrite)
		{
			Directory.CreateDirectory(toDir);
			string[] files = string.IsNullOrEmpty(fileName) ? Directory.GetFiles(fromDir) : new[] { Path.Combine(fromDir, fileName) };
			foreach (string file in files)
			{
				string target = Path.Combine(toDir, Path.GetFileName(file));
				if (overwrite || !File.Exists(target))
				{
					Logger.Logger.WriteInfo("Copy {0} to {1}.", file, target);
					File.Copy(file, target, overwrite);
				}
			}
		}

		/// <summary>
		/// Replaces each key by the value at the same position, in the whole file.
		/// </summary>
		public static void ReplaceInFile(string file, string[] keys, string[] values)
		{
			string text = File.ReadAllText(file);
			for (int i = 0; i < keys.Length; i++)
			{
				text = text.Replace(keys[i], values[i]);
			}
			File.WriteAllText(file, text);
		}

		private static int ReadNumber(XmlDocument doc, XmlNamespaceManager nsmgr, string xpath)
		{
			XmlNode node = doc.SelectSingleNode(xpath, nsmgr);
			int number;
			return node != null && int.TryParse(node.InnerText.Trim(), out number) ? number : 0;
		}
	}
}
