/*
 * Models an installer UI project; its update step adds the installed integrated XAML pages and
 * localization files and stamps the current version. Update opens the project file once, then
 * UpdateIntegratedPages, UpdateLocalizationFiles and UpdateVersion change the same in-memory
 * document in that order, and the document is saved at the end. Folder names are fixed relative
 * paths, the configuration file lives in the project folder itself, and there is no payload
 * folder.
 */
using System;
using System.IO;
using System.Xml;

namespace Pelreria.VisualInstaller.Project
{
    /// <summary>
    /// Class holds all informations of a pelreria visual installer UI project.
    /// </summary>
    public class ProjectUI : ProjectBase
    {
        #region ctor

        public ProjectUI(string fullName) : base(fullName)
        {
        }

        #endregion

        #region Properties

        public override string IntegratedPagesDir { get { return "IntegratedPages"; } }

        public override string LocalizationDir { get { return "Localization"; } }

        /// <summary>
        /// When Dir is absolute, Path.Combine(Dir, Dir) returns Dir, so ConfigFileFullDir is the
        /// project folder itself.
        /// </summary>
        public override string ConfigFileDir { get { return Dir; } }

        /// <summary>
        /// Reading PayloadFullDir on a UI project therefore throws as well.
        /// </summary>
        public override string PayloadDir { get { throw new NotSupportedException("The UI project does not have a PayloadDir"); } }
        
        #endregion

        #region Public functions

        /// <summary>
        /// If any step throws, Save is not reached and the project file keeps its old content,
        /// while files already copied into the project folder remain.
        /// </summary>
        public override void Update()
        {
            XmlNamespaceManager nsmgrProject;
            var docProject = XmlAccess.OpenXmlFile(FullName, "http://schemas.microsoft.com/developer/msbuild/2003", out nsmgrProject);

            UpdateIntegratedPages(docProject, nsmgrProject);
            UpdateLocalizationFiles(docProject, nsmgrProject);
            UpdateVersion(docProject, nsmgrProject);

            docProject.Save(FullName);
        }

        #endregion

        #region Private functions

        /// <summary>
        /// Copies each installed *.xaml page, with its .xaml.cs code-behind, that the project does
        /// not list yet, fills in the namespace and adds the matching items. Pages already listed
        /// are left alone; unlike localization files, nothing is merged into them.
        /// </summary>
        private void UpdateIntegratedPages(XmlDocument docToProject, XmlNamespaceManager nsmgrToProject)
        {
            Logger.Logger.WriteInfo("Copy integrated pages from {0} to {1}.", GetInstallDir("IntegratedPages"), IntegratedPagesFullDir);

            try
            {
                var root = docToProject.SelectSingleNode("/ns:Project", nsmgrToProject);
                // A project without RootNamespace makes this null, and reading its InnerText then
                // throws into the catch block.
                var rootNameSpace = docToProject.SelectSingleNode("/ns:Project/ns:PropertyGroup/ns:RootNamespace", nsmgrToProject);

                // The $safeprojectname$ placeholder in both copied files is replaced by the
                // project's root namespace.
                var replaceKeys = new string[] { "$safeprojectname$" };
                var replaceValues = new string[] { rootNameSpace.InnerText };

                XmlNode integratedPages = docToProject.CreateNode(XmlNodeType.Element, "ItemGroup", "http://schemas.microsoft.com/developer/msbuild/2003");

                foreach (var path in Directory.GetFiles(GetInstallDir("IntegratedPages"), "*.xaml"))
                {
                    Logger.Logger.WriteInfo("Check file: {0}", path);

                    var page = new FileInfo(path);
                    var relativeOutputPath = Path.Combine(IntegratedPagesDir, page.Name);

                    var integratedPageInXml = docToProject.SelectSingleNode(Defines.GetIntegratedPageNode(relativeOutputPath), nsmgrToProject);
                    if (integratedPageInXml == null)
                    {
                        Logger.Logger.WriteInfo("File: {0} does not exist. Copy it.", path);

                        ProjectHelper.CopyFiles(GetInstallDir("IntegratedPages"), IntegratedPagesFullDir, page.Name, true);
                        ProjectHelper.CopyFiles(GetInstallDir("IntegratedPages"), IntegratedPagesFullDir, page.Name + ".cs", true);
                        ProjectHelper.ReplaceInFile(Path.Combine(IntegratedPagesFullDir, page.Name), replaceKeys, replaceValues);
                        ProjectHelper.ReplaceInFile(Path.Combine(IntegratedPagesFullDir, page.Name + ".cs"), replaceKeys, replaceValues);

                        var pageNodeElement = XmlAccess.CreateElement(docToProject, "http://schemas.microsoft.com/developer/msbuild/2003", "Page",
                            "Include", relativeOutputPath, "Generator", "MSBuild:Compile", "SubType", "Designer");
                        integratedPages.AppendChild(pageNodeElement);

                        var csNodeElement = XmlAccess.CreateElement(docToProject, "http://schemas.microsoft.com/developer/msbuild/2003", "Compile",
                            "Include", relativeOutputPath + ".cs", "DependentUpon", page.Name, "", "");
                        integratedPages.AppendChild(csNodeElement);

                        // Appending the same ItemGroup again only moves it, so all newly added
                        // pages end up in one group.
                        root.AppendChild(integratedPages);
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Logger.WriteError("Could not update integrated pages:\n{0}", e.Message);
                throw new ProjectException("Could not update integrated pages.", e);
            }
        }

        #endregion
    }
}
