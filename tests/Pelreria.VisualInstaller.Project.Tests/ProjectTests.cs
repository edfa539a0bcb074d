/*
 * Checks how installer projects are brought up to date from an installation folder, and the XML
 * helpers behind that. Each test class builds a Workspace in a temporary folder: design-time
 * localization files and page templates under the installation folder, plus project files written
 * by WriteProject. The update code finds that folder through the environment variable the
 * Workspace sets. Tests then reload the written files with Load and Strings and compare the
 * strings, copied files, project entries and recorded version.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Xunit;

// The installation folder is the process-wide environment variable that the projects read.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Pelreria.VisualInstaller.Project.Tests
{
	/// <summary>
	/// An installation folder with its design-time localization and pages, and a bundle and a UI
	/// project whose entries use this platform's path separator, as Path.Combine writes them.
	/// </summary>
	public sealed class Workspace : IDisposable
	{
		private const string Msbuild = "http://schemas.microsoft.com/developer/msbuild/2003";
		private const string Localization = "http://schemas.microsoft.com/wix/2006/localization";

		public Workspace()
		{
			Root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			Install = Path.Combine(Root, "install");
			// These folders are the sources an update copies from. en-US has two strings and de-DE
			// has only one, and the page templates carry the $safeprojectname$ placeholder.
			var design = Path.Combine(Install, "DesignTimeConfig");
			Directory.CreateDirectory(Path.Combine(design, "Localization"));
			Directory.CreateDirectory(Path.Combine(design, "IntegratedPages"));
			WriteWxl(Path.Combine(design, "Localization", "en-US.wxl"), "en-US", "Button_Next=Next", "Button_Back=Back");
			WriteWxl(Path.Combine(design, "Localization", "de-DE.wxl"), "de-DE", "Button_Next=Weiter");
			File.WriteAllText(Path.Combine(design, "IntegratedPages", "Page1.xaml"), "<UserControl x:Class=\"$safeprojectname$.IntegratedPages.Page1\" />");
			File.WriteAllText(Path.Combine(design, "IntegratedPages", "Page1.xaml.cs"), "namespace $safeprojectname$.IntegratedPages { }");
			// Each new Workspace overwrites the variable, so the most recently created one decides
			// which folder updates read.
			Environment.SetEnvironmentVariable(Defines.ENVIRONMENT_VARIABLE_VISUAL_INSTALLER, Install);
		}

		public string Root { get; private set; }

		public string Install { get; private set; }

		public static string Sep(string path)
		{
			// Only backslashes are replaced, so on Windows the path comes back unchanged.
			return path.Replace('\\', Path.DirectorySeparatorChar);
		}

		public static void WriteWxl(string path, string culture, params string[] strings)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			// Each entry is "Id=Text" split at '=', so a text that itself holds '=' is cut short
			// there. The root element carries the culture and the localization namespace.
			File.WriteAllText(path, "<?xml version=\"1.0\" encoding=\"utf-8\"?><WixLocalization Culture=\"" + culture + "\" xmlns=\"" + Localization + "\">" +
				string.Concat(strings.Select(s => s.Split('=')).Select(s => "<String Id=\"" + s[0] + "\">" + s[1] + "</String>")) + "</WixLocalization>");
		}

		public string WriteProject(string name, string type, int major, int minor, bool hasCustomUi = false, string items = "")
		{
			// A Bundle gets a .wixproj and any other type a .csproj, each in a folder named after
			// the project under Root.
			var path = Path.Combine(Root, name, name + (type == "Bundle" ? ".wixproj" : ".csproj"));
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			// HasCustomUI is lower-cased because bool.ToString gives True or False. The items
			// string is inserted into the ItemGroup as raw XML.
			File.WriteAllText(path, "<?xml version=\"1.0\" encoding=\"utf-8\"?><Project xmlns=\"" + Msbuild + "\"><PropertyGroup><RootNamespace>" + name + "</RootNamespace>" +
				"<PelreriaVisualInstaller><ProjectType>" + type + "</ProjectType><HasCustomUI>" + hasCustomUi.ToString().ToLower() + "</HasCustomUI>" +
				"<Version><Major>" + major + "</Major><Minor>" + minor + "</Minor></Version><LicenseEdition>Bronze</LicenseEdition></PelreriaVisualInstaller></PropertyGroup>" +
				"<ItemGroup>" + items + "</ItemGroup></Project>");
			return path;
		}

		public static XmlDocument Load(string path, out XmlNamespaceManager nsmgr)
		{
			var doc = new XmlDocument();
			doc.Load(path);
			nsmgr = new XmlNamespaceManager(doc.NameTable);
			// The default namespace is bound to the prefix ns because XPath 1.0 has no default
			// namespace. An unprefixed name in a query would match only elements in no namespace.
			nsmgr.AddNamespace("ns", doc.DocumentElement.NamespaceURI);
			return doc;
		}

		public static Dictionary<string, string> Strings(string wxl)
		{
			XmlNamespaceManager nsmgr;
			// ToDictionary throws on a repeated Id, so a duplicated string fails the test instead
			// of being hidden.
			return Load(wxl, out nsmgr).SelectNodes("/ns:WixLocalization/ns:String", nsmgr).Cast<XmlNode>()
				.ToDictionary(n => n.Attributes["Id"].Value, n => n.InnerText);
		}

		public void Dispose()
		{
			Directory.Delete(Root, true);
		}
	}

	public class ProjectUpdateTests : IDisposable
	{
		private readonly Workspace _workspace = new Workspace();

		public void Dispose()
		{
			_workspace.Dispose();
		}

		private static Version Current
		{
			// Updated projects are expected to end on the major and minor parts of this assembly's
			// version.
			get { return ProjectHelper.GetAssemblyVersion(); }
		}

		[Fact]
		public void ABundleGetsTheMissingStringsAndFilesAndTheCurrentVersion()
		{
			var listed = Workspace.Sep(@"VisualInstaller\Localization\en-US.wxl");
			var path = _workspace.WriteProject("Setup", "Bundle", 0, 9, false, "<None Include=\"" + listed + "\" />");
			var ownWxl = Path.Combine(Path.GetDirectoryName(path), listed);
			// The project's own en-US file already has Button_Next, so the update must keep
			// Continue and add only the missing Button_Back. de-DE is absent from the project, so
			// it must be copied in and listed.
			Workspace.WriteWxl(ownWxl, "en-US", "Button_Next=Continue");

			new ProjectBundle(path).Update();

			Assert.Equal(new Dictionary<string, string> { { "Button_Next", "Continue" }, { "Button_Back", "Back" } }, Workspace.Strings(ownWxl));
			var copied = Path.Combine(Path.GetDirectoryName(path), Workspace.Sep(@"VisualInstaller\Localization\de-DE.wxl"));
			Assert.Equal("Weiter", Workspace.Strings(copied)["Button_Next"]);
			XmlNamespaceManager nsmgr;
			var doc = Workspace.Load(path, out nsmgr);
			Assert.NotNull(doc.SelectSingleNode(Defines.GetLocFileNode(Workspace.Sep(@"VisualInstaller\Localization\de-DE.wxl")), nsmgr));
			Assert.Equal(new Version(Current.Major, Current.Minor), ProjectHelper.GetProjectVersion(path));
		}

		[Fact]
		public void ABundleWithACustomUiOnlyGetsTheVersion()
		{
			var path = _workspace.WriteProject("Setup", "Bundle", 0, 9, true);
			new ProjectBundle(path).Update();
			// With a custom UI, no localization folder is made and only the version is raised.
			Assert.False(Directory.Exists(Path.Combine(Path.GetDirectoryName(path), "VisualInstaller")));
			Assert.Equal(new Version(Current.Major, Current.Minor), ProjectHelper.GetProjectVersion(path));
		}

		[Fact]
		public void AUiProjectGetsTheIntegratedPagesInItsNamespaceAndTheLocalization()
		{
			var path = _workspace.WriteProject("Setup.Ui", "CustomUI", 0, 5);
			new ProjectUI(path).Update();

			var dir = Path.GetDirectoryName(path);
			// The placeholder becomes the project's RootNamespace, Setup.Ui, in both the page and
			// its code-behind.
			Assert.Equal("<UserControl x:Class=\"Setup.Ui.IntegratedPages.Page1\" />", File.ReadAllText(Path.Combine(dir, "IntegratedPages", "Page1.xaml")));
			Assert.Equal("namespace Setup.Ui.IntegratedPages { }", File.ReadAllText(Path.Combine(dir, "IntegratedPages", "Page1.xaml.cs")));
			Assert.True(File.Exists(Path.Combine(dir, "Localization", "en-US.wxl")));
			XmlNamespaceManager nsmgr;
			var doc = Workspace.Load(path, out nsmgr);
			Assert.NotNull(doc.SelectSingleNode(Defines.GetIntegratedPageNode(Path.Combine("IntegratedPages", "Page1.xaml")), nsmgr));
			Assert.NotNull(doc.SelectSingleNode("/ns:Project/ns:ItemGroup/ns:Compile[@Include=\"" + Path.Combine("IntegratedPages", "Page1.xaml.cs") + "\"]", nsmgr));
			Assert.Equal(new Version(Current.Major, Current.Minor), ProjectHelper.GetProjectVersion(path));
		}

		[Fact]
		public void AUiProjectWithoutRootNamespaceFailsAsAProjectError()
		{
			var path = _workspace.WriteProject("Broken", "CustomUI", 0, 5);
			File.WriteAllText(path, File.ReadAllText(path).Replace("<RootNamespace>Broken</RootNamespace>", ""));
			// Without RootNamespace the update must fail with ProjectException, not with any other
			// exception.
			Assert.Throws<ProjectException>(() => new ProjectUI(path).Update());
		}

		[Fact]
		public void OnlyOlderProjectsAreUpdatedAndNewerOnesReported()
		{
			var target = new Version(3, 2);
			var projects = new List<ProjectBase>
			{
				new ProjectBundle(_workspace.WriteProject("Older", "Bundle", 3, 1)),
				new ProjectBundle(_workspace.WriteProject("OlderMajor", "Bundle", 2, 7)),
				new ProjectBundle(_workspace.WriteProject("Same", "Bundle", 3, 2)),
				new ProjectBundle(_workspace.WriteProject("NewerMajor", "Bundle", 4, 0)),
				new ProjectUI(_workspace.WriteProject("NewerMinor", "CustomUI", 3, 3)),
			};

			// Against 3.2, major and minor are compared in turn. 3.1 and 2.7 are older and listed
			// for update, 3.2 is in neither list, and 4.0 and 3.3 are newer. Each list keeps the
			// input order.
			Assert.Equal(new[] { "Older", "OlderMajor" }, ProjectListAccess.GetProjectsToUpdate(projects, target).Select(p => p.Name));
			Assert.Equal(new[] { "NewerMajor", "NewerMinor" }, ProjectListAccess.GetProjectsWithNewerVersion(projects, target).Select(p => p.Name));
		}
	}

	public class XmlAccessTests : IDisposable
	{
		private readonly Workspace _workspace = new Workspace();

		public void Dispose()
		{
			_workspace.Dispose();
		}

		[Fact]
		public void AFileThatIsNoXmlIsAProjectError()
		{
			var path = Path.Combine(_workspace.Root, "broken.wixproj");
			File.WriteAllText(path, "<Project>");
			XmlNamespaceManager nsmgr;
			// An unclosed root is not well-formed XML, and the XmlException must come wrapped as
			// the inner exception of a ProjectException.
			var error = Assert.Throws<ProjectException>(() => XmlAccess.OpenXmlFile(path, Defines.PROJECT_XML_NAMESPACE, out nsmgr));
			Assert.IsAssignableFrom<XmlException>(error.InnerException);
		}

		[Fact]
		public void NodesAreFoundAndProcessingInstructionsReplacedByTheirValue()
		{
			var path = _workspace.WriteProject("Setup", "Bundle", 1, 0);
			Assert.Equal("Bundle", XmlAccess.FindNodeInProjectFile(path, Defines.VISUAL_INSTALLER_PROJECTTYPE_NODE).InnerText);
			// A node the project does not have gives null instead of an error.
			Assert.Null(XmlAccess.FindNodeInProjectFile(path, Defines.CONFIG_NODE));

			var payload = new XmlDocument();
			payload.LoadXml("<Wix xmlns=\"" + Defines.WIX_XML_NAMESPACE + "\"><?define VisualInstallerUiOutDir = $(env.VisualInstaller)?><?define Other=1?></Wix>");
			// Only the define whose name matches is rewritten, to the UI project's target folder
			// with a trailing backslash. The other define stays as it was.
			XmlAccess.UpdateProcessingInstruction("payload.wxs", "define", Defines.VISUAL_INSTALLER_UI_OUTDIR_VARIABLE_WITH_VALUE, Defines.GetVisualInstallerUIOutDirVariable("Setup.Ui"), payload);
			var defines = payload.SelectNodes("//processing-instruction('define')").Cast<XmlProcessingInstruction>().Select(p => p.Value).ToList();
			Assert.Equal(new[] { "VisualInstallerUiOutDir=$(var.Setup.Ui.TargetDir)\\", "Other=1" }, defines);
		}

		[Fact]
		public void ACopiedNodeTakesTheTargetNamespaceWithItsAttributes()
		{
			var from = new XmlDocument();
			from.LoadXml("<WixLocalization xmlns=\"urn:a\"><String Id=\"Title\" Overridable=\"yes\">Hello</String></WixLocalization>");
			var to = new XmlDocument();
			to.LoadXml("<WixLocalization xmlns=\"urn:b\" />");
			// The copy moves from urn:a to urn:b, the namespace the caller names, and keeps its
			// attributes.
			var copy = XmlAccess.CreateCopyOfNodeInDocument(from.DocumentElement.FirstChild, to, "urn:b");
			to.DocumentElement.AppendChild(copy);
			Assert.Equal("urn:b", copy.NamespaceURI);
			Assert.Equal("Title", copy.Attributes["Id"].Value);
			Assert.Equal("yes", copy.Attributes["Overridable"].Value);
		}
	}
}
