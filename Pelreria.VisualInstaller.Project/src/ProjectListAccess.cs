/*
 * Finds the solution's installer projects and sorts them against a given version.
 * GetAllVisualInstallerProjects wraps each recognised project in a ProjectBase subclass, and the
 * two filters pick the projects ahead of or behind the target, comparing Major and Minor only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EnvDTE;

namespace Pelreria.VisualInstaller.Project
{
    public static class ProjectListAccess
    {
        public static List<ProjectBase> GetAllVisualInstallerProjects(Solution solution)
        {
            var resultList = new List<ProjectBase>();
            // A null or empty solution yields an empty list rather than null.
            if (solution == null || solution.Projects == null || solution.Projects.Count <= 0)
            {
                Logger.Logger.WriteWarn("Solution is null or empty.");
                return resultList;
            }

            // Only the direct entries of solution.Projects are inspected, and entries that are not
            // EnvDTE.Project are skipped.
            foreach (var element in solution.Projects)
            {
                var project = element as EnvDTE.Project;
                if (project != null)
                {
                    // The bundle check comes first, so a project that matches both tests becomes a
                    // ProjectBundle.
                    if (DTEAccess.IsPelreriaVisualInstallerBundle(project))
                    {
                        resultList.Add(new ProjectBundle(project.FullName));
                    }
                    else if (DTEAccess.IsPelreriaVisualInstallerUi(project))
                    {
                        resultList.Add(new ProjectUI(project.FullName));
                    }
                }
            }
            return resultList;
        }

        /// <summary>
        /// Newer means a higher major, or the same major with a higher minor. For a target of 3.2,
        /// projects at 3.3 and 4.0 qualify but 3.2.9 does not. A project equal on Major.Minor
        /// appears in neither this list nor GetProjectsToUpdate.
        /// </summary>
        public static List<ProjectBase> GetProjectsWithNewerVersion(List<ProjectBase> list, Version target)
        {
            var resultList = new List<ProjectBase>();
            foreach (var project in list.Where(project => project.Version.Major > target.Major || (project.Version.Major == target.Major && project.Version.Minor > target.Minor)))
            {
                resultList.Add(project);
            }
            return resultList;
        }

        /// <summary>
        /// Older means a lower major, or the same major and a lower minor; Build and Revision are
        /// ignored. For an installed 3.2, projects at 3.1 and 2.9 are older, but 4.0 and 3.2.5 are
        /// not.
        /// </summary>
        public static List<ProjectBase> GetProjectsToUpdate(List<ProjectBase> list, Version target)
        {
            var resultList = new List<ProjectBase>();
            foreach (var project in list.Where(project => project.Version.Major < target.Major || (project.Version.Major == target.Major && project.Version.Minor < target.Minor)))
            {
                resultList.Add(project);
            }
            return resultList;
        }
    }
}
