/*
 * Holds the paths, version and install location of one installer project file, and supplies the
 * shared steps that bring such a project in line with the installed tool. The constructor reads
 * the project's version and the installation path once; the folder properties combine the
 * project's folder with the relative folder names each subclass supplies. UpdateLocalizationFiles
 * and UpdateVersion edit a project XML document that the caller opened and must save afterwards.
 * UpdateLocalizationFiles also copies .wxl files into the project folder and, for files already
 * listed, merges missing strings in through AddMissingLocalizationStrings. Source files come from
 * the DesignTimeConfig folder below the install directory.
 */
using System;
using System.IO;
using System.Xml;
using EnvDTE;
using EnvDTE80;

namespace Pelreria.VisualInstaller.Project
{
    /// <summary>
    /// The base class for all visual installer projects
    /// </summary>
    public abstract class ProjectBase
    {
        #region ctor
        /// <summary>
        /// Version and InstallDir are read once here and are not refreshed when FullName is later
        /// set. Name drops both folder and extension, so "Setup\Setup.wixproj" gives "Setup".
        /// </summary>
        public ProjectBase(string fullName)
        {
            FullName = fullName;
            Version = ProjectHelper.GetProjectVersion(fullName);
            InstallDir = ProjectHelper.GetInstallationPath();
            Name = Path.GetFileNameWithoutExtension(FullName);
        }
        #endregion

        #region Properties

        public string FullName { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Each *FullDir property joins Dir with a relative folder from the subclass; if that
        /// folder is absolute, Path.Combine returns it alone.
        /// </summary>
        public string IntegratedPagesFullDir
        {
            get { return Path.Combine(Dir, IntegratedPagesDir); }
        }

        public string LocalizationFullDir
        {
            get { return Path.Combine(Dir, LocalizationDir); }
        }

        public string ConfigFileFullDir
        {
            get { return Path.Combine(Dir, ConfigFileDir); }
        }

        public string PayloadFullDir
        {
            get { return Path.Combine(Dir, PayloadDir); }
        }

        public string Dir
        {
            // Derived from FullName on every call, so it follows later changes to FullName.
            get { return Path.GetDirectoryName(FullName); }
        }

        public Version Version { get; set; }

        public string InstallDir { get; set; }

        public abstract string IntegratedPagesDir { get; }

        public abstract string LocalizationDir { get; }

        public abstract string ConfigFileDir { get; }

        public abstract string PayloadDir { get; }

        #endregion

        #region Public functions

        /// <summary>
        /// Defaults for project types without a UI step or update logic; subclasses override only
        /// what they support.
        /// </summary>
        public virtual void AddUiProject(DTE dte, DTE2 dte2, bool licenseIsBronze, bool showAddUiCheckBox = true)
        {
            // nothing to do
        }

        public virtual bool IsAddUiEnabled()
        {
            return false;
        }

        public virtual void Update()
        {
            // nothing to do
        }

        #endregion

        #region Protected functions

        protected void UpdateLocalizationFiles(XmlDocument docToProject, XmlNamespaceManager nsmgrToProject)
        {
            Logger.Logger.WriteInfo("Copy localization files from {0} to {1}.", GetInstallDir("Localization"), LocalizationFullDir);

            try
            {
                var root = docToProject.SelectSingleNode("/ns:Project", nsmgrToProject);
                // One new ItemGroup collects the items for all missing files. It is attached to
                // the project only once a first file is missing, and later AppendChild calls on
                // the same node move it rather than add a second group.
                XmlNode locFiles = docToProject.CreateNode(XmlNodeType.Element, "ItemGroup", "http://schemas.microsoft.com/developer/msbuild/2003");

                // Only *.wxl files directly in the installed Localization folder are considered.
                foreach (var path in Directory.GetFiles(GetInstallDir("Localization"), "*.wxl"))
                {
                    Logger.Logger.WriteInfo("Check file: {0}", path);
                    var locFile = new FileInfo(path);
                    var relativeOutputPath = Path.Combine(LocalizationDir, locFile.Name);

                    var locFileInXml = docToProject.SelectSingleNode(Defines.GetLocFileNode(relativeOutputPath), nsmgrToProject);
                    // Presence is judged by the project item, not by the file on disk: a file that
                    // exists but is not listed in the project is copied again and listed.
                    if (locFileInXml == null)
                    {
                        Logger.Logger.WriteInfo("File: {0} does not exist. Copy it.", path);
                        ProjectHelper.CopyFiles(GetInstallDir("Localization"), LocalizationFullDir, locFile.Name, true);

                        // Produces <None Include="Localization\name.wxl"> with a
                        // CopyToOutputDirectory child set to Always; the trailing empty strings
                        // skip the second child.
                        var locNodeElement = XmlAccess.CreateElement(docToProject, "http://schemas.microsoft.com/developer/msbuild/2003", "None",
                            "Include", relativeOutputPath, "CopyToOutputDirectory", "Always", "", "");
                        locFiles.AppendChild(locNodeElement);
                        root.AppendChild(locFiles);
                    }
                    else
                    {
                        Logger.Logger.WriteInfo("File: {0} exists. Check missing strings.", path);
                        var wixLocalizationToFile = Path.Combine(LocalizationFullDir, locFile.Name);

                        AddMissingLocalizationStrings(path, wixLocalizationToFile);
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Logger.WriteError("Could not update localization files:\n{0}", e.Message);
                // Files copied before the failure stay on disk; the original exception is kept as
                // the inner exception.
                throw new ProjectException("Could not update localization files", e);
            }
        }

        /// <summary>
        /// Merges by Id. Each String in the installed file whose Id is absent from the project's
        /// copy is appended to the copy's WixLocalization root, and strings already present keep
        /// their text even if the installed text differs. The target file is saved once at the end,
        /// so a failure midway leaves it unchanged on disk.
        /// </summary>
        private void AddMissingLocalizationStrings(string fromXmlFile, string toXmlFile)
        {
            XmlNamespaceManager nsmgrFrom, nsmgrTo;
            XmlDocument docFrom, docTo;
            XmlNodeList changedLangStrings;
            XmlNode wixLocalization;

            try
            {
                docFrom = XmlAccess.OpenXmlFile(fromXmlFile, "http://schemas.microsoft.com/wix/2006/localization", out nsmgrFrom);
                docTo = XmlAccess.OpenXmlFile(toXmlFile, "http://schemas.microsoft.com/wix/2006/localization", out nsmgrTo);
                changedLangStrings = docFrom.SelectNodes("/ns:WixLocalization/ns:String", nsmgrFrom);
                wixLocalization = docTo.SelectSingleNode("/ns:WixLocalization", nsmgrTo);

                foreach (XmlNode node in changedLangStrings)
                {
                    // A String element without an Id attribute makes this throw, which ends the
                    // merge through the catch block.
                    Logger.Logger.WriteInfo("Check string id: {0}.", node.Attributes["Id"].Value);
                    var stringNodeInTo = docTo.SelectSingleNode(string.Format("/ns:WixLocalization/ns:String[@Id=\"{0}\"]", node.Attributes["Id"].Value), nsmgrTo);
                    if (stringNodeInTo == null)
                    {
                        var newStringNode = XmlAccess.CreateCopyOfNodeInDocument(node, docTo, "http://schemas.microsoft.com/wix/2006/localization");
                        wixLocalization.AppendChild(newStringNode);
                        Logger.Logger.WriteInfo("Added missing string id: {0}.", node.Attributes["Id"].Value);
                    }
                    else
                    {
                        Logger.Logger.WriteInfo("Node {0} exists.", node.Attributes["Id"].Value);
                    }
                }
                docTo.Save(toXmlFile);
            }
            catch (Exception e)
            {
                Logger.Logger.WriteError("Could not add missing strings to localization file {0}:\n{1}", toXmlFile, e.Message);
                var message = string.Format("Could not add missing strings to localization file {0}", toXmlFile);
                throw new ProjectException(message, e);
            }
        }

        /// <summary>
        /// Writes the Major and Minor of ProjectHelper.GetAssemblyVersion into the project's
        /// PelreriaVisualInstaller Version nodes, in memory only; Build and Revision are not
        /// stored. A missing node makes UpdateNode throw, and that exception is wrapped as
        /// ProjectException.
        /// </summary>
        protected void UpdateVersion(XmlDocument docFile, XmlNamespaceManager nsmgrFile)
        {
            try
            {
                Logger.Logger.WriteInfo("Update Version Major and Minor node");
                XmlAccess.UpdateNode("/ns:Project/ns:PropertyGroup/ns:PelreriaVisualInstaller/ns:Version/ns:Major", ProjectHelper.GetAssemblyVersion().Major.ToString(), docFile, nsmgrFile);
                XmlAccess.UpdateNode("/ns:Project/ns:PropertyGroup/ns:PelreriaVisualInstaller/ns:Version/ns:Minor", ProjectHelper.GetAssemblyVersion().Minor.ToString(), docFile, nsmgrFile);
            }
            catch (Exception e)
            {
                Logger.Logger.WriteError("Could not update project version:\n{0}", e.Message);
                throw new ProjectException("Could not update project version.", e);
            }
        }

        /// <summary>
        /// For example, GetInstallDir("Localization") gives
        /// InstallDir\DesignTimeConfig\Localization.
        /// </summary>
        protected string GetInstallDir(string param)
        {
            return Path.Combine(GetDesignTimConfigDir(), param);
        }

        protected string GetDesignTimConfigDir()
        {
            return Path.Combine(InstallDir, "DesignTimeConfig");
        }

        #endregion
    }
}
