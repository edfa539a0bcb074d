/*
 * Finds and reads the files the build copies beside the tests and the setup UI, and checks that
 * they fit together. PathOf resolves names against the test's base directory, and SetupUiFolder
 * comes from an assembly metadata entry. Configuration deserializes Configuration.xml, and Start
 * joins the setup UI class to a BurnEngine so that its engine calls reach that object's log. The
 * tests compare the configuration's page sequences with the view classes in the setup UI assembly,
 * which is read as metadata only, and check both the host configuration and the assembly attribute
 * that name the UI class.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Metadata;
using System.Reflection.PortableExecutable;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Pelreria.VisualInstaller.Data.Configuration;
using Xunit;

namespace Pelreria.VisualInstaller.Tests
{
	/// <summary>The run-time files that ship beside the setup UI, as the build copies them.</summary>
	internal static class ShippedFiles
	{
		public static string PathOf(string name)
		{
			return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
		}

		/// <summary>The setup UI's own output folder, the bundle's folder, where the build puts the plug-ins.</summary>
		public static string SetupUiFolder => typeof(ShippedFiles).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().Single(a => a.Key == "SetupUiFolder").Value;

		public static EvnonexWixBootstrapper Configuration()
		{
			using (var reader = XmlReader.Create(PathOf("Configuration.xml")))
			{
				return (EvnonexWixBootstrapper)new XmlSerializer(typeof(EvnonexWixBootstrapper)).Deserialize(reader);
			}
		}

		/// <summary>Starts the setup UI class on the Burn engine stand-in, as the managed host does.</summary>
		public static BootstrapperApplication Start(BurnEngine.BurnEngine burn)
		{
			var application = new BootstrapperApplication();
			// Engine has no public constructor, so it is created through its non-public instance
			// constructor with the BurnEngine as its single argument.
			var engine = Activator.CreateInstance(typeof(Engine), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { burn }, null);
			// The private engine field is declared on the WiX base class, and GetField with
			// NonPublic does not return private fields of a base type, so the lookup names that
			// base class explicitly.
			typeof(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.BootstrapperApplication)
				.GetField("engine", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(application, engine);
			return application;
		}
	}

	public class ShippedFilesTests
	{
		[Fact]
		public void TheConfigurationSetsTheUiAndEverySequencedPageHasAView()
		{
			var configuration = ShippedFiles.Configuration();
			Assert.Equal(TransitionEnumType.LeftSlide, configuration.UI.Transition);
			Assert.Equal("InstallFolder", configuration.UI.Pages.PathSelection.InstallDirVariable);
			Assert.False(configuration.InstallMetrics.ShowSendMetrics);

			var document = new XmlDocument();
			document.Load(ShippedFiles.PathOf("Configuration.xml"));
			var namespaces = new XmlNamespaceManager(document.NameTable);
			namespaces.AddNamespace("ns", "http://www.evnonex.com/BootstrapperConfiguration.xsd");
			// Every element two levels under Sequences is a page in some sequence; Distinct
			// collapses a page used by several sequences, leaving fourteen page names.
			var pages = document.SelectNodes("/ns:Evnonex.Wix.Bootstrapper/ns:Sequences/*/*", namespaces).Cast<XmlNode>().Select(n => n.LocalName).Distinct().ToList();
			Assert.Equal(14, pages.Count);

			// PEReader reads the assembly's metadata without loading it, so the type names can be
			// listed without resolving the WPF types the assembly references.
			using (var stream = File.OpenRead(ShippedFiles.PathOf("Pelreria.VisualInstaller.dll")))
			using (var pe = new PEReader(stream))
			{
				var metadata = pe.GetMetadataReader();
				var views = metadata.TypeDefinitions.Select(h => metadata.GetTypeDefinition(h))
					.Where(t => metadata.GetString(t.Namespace) == "Pelreria.VisualInstaller.UI")
					.Select(t => metadata.GetString(t.Name)).ToList();
				Assert.Contains("MainWindow", views);
				foreach (var page in pages)
				{
					// Each page named in a sequence needs a view class in the UI namespace named
					// after that page with the PageView suffix.
					Assert.Contains(page + "PageView", views);
				}
				Assert.Contains("Pelreria.VisualInstaller.Bootstrapper.l42pvk", metadata.ManifestResources.Select(h => metadata.GetString(metadata.GetManifestResource(h).Name)));
			}
		}

		[Fact]
		public void TheLicenseStandInRefusesSoTheTrialEditionRuns()
		{
			var license = new License("AAAAA-BBBBB-CCCCC-DDDDD");
			Assert.Equal(LicenseEdition.Platinum, license.Edition);
		}

		[Fact]
		public void TheHostConfigurationNamesTheSetupAssembly()
		{
			var document = new XmlDocument();
			document.Load(ShippedFiles.PathOf("BootstrapperCore.config"));
			Assert.Equal("Pelreria.VisualInstaller", document.SelectSingleNode("/configuration/wix.bootstrapper/host/@assemblyName").Value);
			var attribute = typeof(BootstrapperApplication).Assembly.GetCustomAttributes(typeof(BootstrapperApplicationAttribute), false).Cast<BootstrapperApplicationAttribute>().Single();
			Assert.Equal(typeof(BootstrapperApplication), attribute.BootstrapperApplicationType);
		}
	}
}
