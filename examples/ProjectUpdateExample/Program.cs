using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Pelreria.VisualInstaller.Project;

namespace ProjectUpdateExample
{
	/// <summary>
	/// Plays the add-in for the jobs that need no Visual Studio: picks, by version, which of the
	/// given bundle and UI projects to update from the installation folder, updates them and
	/// prints the files that changed. When a project is newer than the add-in, none is updated.
	/// Usage: ProjectUpdateExample.exe BUNDLE.wixproj UI.csproj INSTALLATION_FOLDER
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length != 3)
			{
				Console.WriteLine("Usage: ProjectUpdateExample.exe BUNDLE.wixproj UI.csproj INSTALLATION_FOLDER");
				return 2;
			}
			Environment.SetEnvironmentVariable(Defines.ENVIRONMENT_VARIABLE_VISUAL_INSTALLER, Path.GetFullPath(args[2]));

			List<ProjectBase> projects;
			try
			{
				projects = new List<ProjectBase> { new ProjectBundle(Path.GetFullPath(args[0])), new ProjectUI(Path.GetFullPath(args[1])) };
			}
			catch (ProjectException e)
			{
				Console.WriteLine("failed: {0} ({1})", e.Message, e.InnerException?.Message);
				return 1;
			}
			var current = ProjectHelper.GetAssemblyVersion();
			Console.WriteLine("Installed Visual Installer version: {0}.{1}", current.Major, current.Minor);
			var newer = ProjectListAccess.GetProjectsWithNewerVersion(projects, current);
			foreach (var project in newer)
			{
				Console.WriteLine("{0} {1}.{2}: newer than the installed version", project.Name, project.Version.Major, project.Version.Minor);
			}
			if (newer.Count > 0)
			{
				// As in the add-in, a newer project stops the check and no project is updated.
				Console.WriteLine("No project updated: install the newer Visual Installer first.");
				return 1;
			}

			foreach (var project in ProjectListAccess.GetProjectsToUpdate(projects, current))
			{
				Console.WriteLine("{0} {1}.{2}: updating", project.Name, project.Version.Major, project.Version.Minor);
				var before = Snapshot(project.Dir);
				try
				{
					project.Update();
				}
				catch (ProjectException e)
				{
					Console.WriteLine("  failed: {0} ({1})", e.Message, e.InnerException?.Message);
					continue;
				}
				var after = Snapshot(project.Dir);
				foreach (var file in after.Keys.OrderBy(f => f))
				{
					string old;
					if (!before.TryGetValue(file, out old))
					{
						Console.WriteLine("  added   {0}", file);
					}
					else if (old != after[file])
					{
						Console.WriteLine("  changed {0}", file);
					}
				}
				var version = ProjectHelper.GetProjectVersion(project.FullName);
				Console.WriteLine("  version is now {0}.{1}", version.Major, version.Minor);
			}
			return 0;
		}

		private static Dictionary<string, string> Snapshot(string folder)
		{
			return Directory.GetFiles(folder, "*", SearchOption.AllDirectories)
				.ToDictionary(f => f.Substring(folder.Length + 1), File.ReadAllText);
		}
	}
}
