/*
 * Compares the solution's installer projects with the Major.Minor of
 * ProjectHelper.GetAssemblyVersion and offers to update the older ones. If any project is newer,
 * it only shows a warning listing those projects and stops, so in that case no project is offered
 * for update. Otherwise the older projects go into an UpdateProjectModel list shown in
 * UpdateProjectsDialog. The solution is reopened when the dialog's view model reports that at
 * least one project was updated without errors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pelreria.Base.UI;
using EnvDTE;

namespace Pelreria.VisualInstaller.Project
{
    public static class ProjectUpdate
    {
        public static void UpdateProjectsIfNecessary(Solution solution)
        {
            Logger.Logger.WriteInfo("Check solution items.");
            IList<UpdateProjectModel> updateProjectList = new List<UpdateProjectModel>();

            // get all pelreria visual installer projects
            var projectList = ProjectListAccess.GetAllVisualInstallerProjects(solution);
            if (projectList != null && projectList.Count > 0)
            {
                // check which installer projects are newer than our pelreria visual installer version
                // we are not updateable
                var currentVersion = ProjectHelper.GetAssemblyVersion();
                var projectListWithNewVersion = ProjectListAccess.GetProjectsWithNewerVersion(projectList, currentVersion);
                if (projectListWithNewVersion != null && projectListWithNewVersion.Count > 0)
                {
                    var newProjectsWarningText = string.Empty;
                    foreach (var project in projectListWithNewVersion)
                    {
                        // Each newer project adds a line such as "Setup Version: 4.0"; Build and
                        // Revision are not shown.
                        newProjectsWarningText += string.Format("\n{0} Version: {1}.{2}", project.Name, project.Version.Major, project.Version.Minor);
                    }
                    
                    var message = string.Format("Installed version of pelreria Visual Installer on this computer is {0}.{1}." +
                        "\n\nThe following projects have a newer version than your installed version:" +
                        "\n{2}\n\nWe recommend you to install the newer version of pelreria Visual Installer on your computer.",
                        currentVersion.Major, currentVersion.Minor, newProjectsWarningText);

                    MessageBox.Show(message, "pelreria Visual Installer");
                        // Returning here skips the update list even for projects that are older.
                        return;
                }
                
                // get all pelreria visual installer solution items with an older version
                // we have to update these projects
                var projectsToUpdateList = ProjectListAccess.GetProjectsToUpdate(projectList, currentVersion);
                foreach (var project in projectsToUpdateList)
                {
                    // if the project has to be updated it can not be unchecked
                    updateProjectList.Add(new UpdateProjectModel(project, true));
                }
            }

            // Nothing is shown when no project is older; equal Major.Minor versions count as
            // current.
            if (updateProjectList.Count > 0)
            {
                var updateSolutionViewModel = new UpdateProjectViewModel();
                updateSolutionViewModel.ProjectModelList = updateProjectList;
                // ProjectsSelected starts true only if some model in the list is checked.
                updateSolutionViewModel.ProjectsSelected = updateSolutionViewModel.ProjectModelList != null &&
                                                         updateSolutionViewModel.ProjectModelList.Any(el => el.IsChecked);

                var updateSolutionDialog = new UpdateProjectsDialog(updateSolutionViewModel);
                updateSolutionDialog.ShowDialog();
                // The dialog fills AtLeastOneProjectUpdated and ErrorsDuringUpdate on the shared
                // view model. Opening the solution again by its own path reloads the changed
                // project files, and this is skipped after any update error.
                if (updateSolutionViewModel.AtLeastOneProjectUpdated)
                {
                    if (!updateSolutionViewModel.ErrorsDuringUpdate)
                    {
                        // reload the solution
                        solution.Open(solution.FullName);
                    }
                }
            }
        }
    }
}
