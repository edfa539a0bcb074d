/*
 * Tests that the shipped plug-ins work the way the setup UI uses them. The licence validator named
 * by the shipped configuration is loaded by reflection from the bundle's folder and asked about
 * keys. The system-validation plug-ins are checked to be in that folder, and the dummy validation
 * item is run to completion. Two LittleHelpers functions are checked: how they read engine status
 * codes and how they map Burn launch actions to installation modes. ShippedFiles supplies both the
 * configuration and the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Pelreria.DummySystemValidation;
using Pelreria.VisualInstaller.Data.Configuration;
using Pelreria.VisualInstaller.Status;
using Pelreria.VisualInstaller.SystemValidation;
using Pelreria.VisualInstaller.Utilities;
using Xunit;

namespace Pelreria.VisualInstaller.Tests
{
	public class LicenseValidatorPluginTests
	{
		/// <summary>
		/// Loads the validator the way the licence page does: the assembly beside the setup UI in
		/// the bundle's folder and the class that the configuration names, checked against
		/// ILicenseValidator.
		/// </summary>
		[Fact]
		public void TheConfiguredValidatorChecksKeys()
		{
			var configuration = ShippedFiles.Configuration();
			var page = configuration.UI.Pages.LicenseValidation;
			Assert.True(page.UpperCase);

			var setupUi = Path.Combine(ShippedFiles.SetupUiFolder, "Pelreria.VisualInstaller.dll");
			Assert.True(File.Exists(setupUi));
			// The assembly name from the configuration is taken relative to the setup UI's folder,
			// which gives Assembly.LoadFile the absolute path it requires.
			var path = Path.Combine(Path.GetDirectoryName(setupUi), page.LicenseAssembly);
			var type = Assembly.LoadFile(path).GetType(page.LicenseClassWithNamespace);
			// IsAssignableFrom returns false when GetType gives null for a class name the assembly
			// lacks, so a wrong name fails here rather than in CreateInstance.
			Assert.True(typeof(ILicenseValidator).IsAssignableFrom(type));
			var validator = (ILicenseValidator)Activator.CreateInstance(type);

			Assert.True(validator.IsKeyValid("11111-11111-11111-11111"));
			Assert.False(validator.IsKeyValid("11111-11111-11111-11112"));
			Assert.False(validator.IsKeyValid(null));
			Assert.Equal("12345678901234567890", validator.GetMachineKey());
		}
	}

	public class SystemValidationPluginTests
	{
		/// <summary>
		/// The page composes its validations from the plug-ins in the bundle's folder (MEF cannot
		/// read them under Mono, where their WPF types do not load).
		/// </summary>
		[Fact]
		public void TheBundlesFolderHoldsTheValidationPlugins()
		{
			foreach (var plugin in new[] { "Pelreria.VisualInstaller.SystemValidation.dll", "Pelreria.DummySystemValidation.dll" })
			{
				Assert.True(File.Exists(Path.Combine(ShippedFiles.SetupUiFolder, plugin)), plugin);
			}
		}

		[Fact]
		public void TheDummyItemRunsToOk()
		{
			ISystemValidationItem item = new MyValidation();
			var progress = new List<int>();
			var states = new List<ValidationState>();
			// Both handlers are attached before Execute so that every report is recorded; the test
			// expects one hundred progress events and exactly one Completed event.
			item.ProgressChanged += (s, e) => progress.Add(e.Percent);
			item.Completed += (s, e) => states.Add(e.Result);

			item.OnLoad();
			Assert.False(item.Deactivated);
			Assert.Equal("My name is MyValidation", item.Text);
			item.Execute();

			Assert.Equal(100, progress.Count);
			Assert.Equal(ValidationState.Ok, Assert.Single(states));
		}
	}

	public class LittleHelpersTests
	{
		[Fact]
		public void OnlyNegativeStatusCodesFail()
		{
			Assert.True(LittleHelpers.Succeeded(0));
			Assert.True(LittleHelpers.Succeeded(3010));
			// The cast is unchecked because the literal exceeds int.MaxValue; it becomes a
			// negative int and so counts as a failure, while zero and the positive 3010 both count
			// as success.
			Assert.False(LittleHelpers.Succeeded(unchecked((int)0x80070642)));
		}

		[Theory]
		[InlineData(LaunchAction.Install, InstallationMode.Install)]
		[InlineData(LaunchAction.Uninstall, InstallationMode.Uninstall)]
		[InlineData(LaunchAction.Repair, InstallationMode.Repair)]
		[InlineData(LaunchAction.Modify, InstallationMode.Modify)]
		[InlineData(LaunchAction.Layout, InstallationMode.Layout)]
		[InlineData(LaunchAction.UpdateReplaceEmbedded, InstallationMode.UpdateReplace)]
		[InlineData(LaunchAction.Help, InstallationMode.Undefined)]
		public void SilentRunsTakeTheModeOfTheirAction(LaunchAction action, InstallationMode mode)
		{
			Assert.Equal(mode, LittleHelpers.GetInstallModeForBurnActionPassiveAndSilentMode(action));
		}
	}
}
