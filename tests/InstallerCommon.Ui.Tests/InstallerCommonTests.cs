/*
 * Checks three installer helpers: the referrer taken from an executable's name, detection through
 * a registry value, and the QA analytics switch read from a settings file. Cases that depend on
 * the executable's name or on the settings file run a renamed copy of an example program under
 * mono and look for the lines it prints.
 */
using System;
using System.Diagnostics;
using System.IO;
using InstallerCommon.Ui;
using InstallerCommon.Ui.Utils;
using Microsoft.Win32;
using Xunit;

namespace InstallerCommon.Ui.Tests
{
	public class ReferrerProviderTests
	{
		/// <summary>
		/// Runs a copy of the example under the given name in a folder of its own, which is its
		/// working folder: under Mono the QA settings path is a file name there.
		/// </summary>
		public static string RunExampleAs(string exeName, string settings = null)
		{
			var sourceDir = AppDomain.CurrentDomain.BaseDirectory;
			var dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			File.Copy(Path.Combine(sourceDir, "InstallerCommonExample.exe"), Path.Combine(dir, exeName));
			File.Copy(Path.Combine(sourceDir, "InstallerCommon.Ui.dll"), Path.Combine(dir, "InstallerCommon.Ui.dll"));
			if (settings != null)
			{
				File.WriteAllText(Path.Combine(dir, @"c:\_MS_\MSOS_test_config.xml"), settings);
			}
			var info = new ProcessStartInfo("mono", "\"" + Path.Combine(dir, exeName) + "\"")
			{
				WorkingDirectory = dir,
				UseShellExecute = false,
				RedirectStandardOutput = true,
			};
			using (var process = Process.Start(info))
			{
				// The output is read to its end before WaitForExit, so a full output pipe cannot
				// stall the child while the test waits for it to exit.
				var output = process.StandardOutput.ReadToEnd();
				process.WaitForExit();
				Directory.Delete(dir, true);
				return output;
			}
		}

		[Fact]
		public void ReferrerIsThePartAfterTheDelimiterWithoutTheCounter()
		{
			// Only the part after _RFR_ counts, with a trailing counter such as (2) removed, so
			// setup_RFR_abc(2).exe gives abc.
			Assert.Contains("Referrer: 'abc'", RunExampleAs("setup_RFR_abc(2).exe"));
			Assert.Contains("Referrer: 'xyz'", RunExampleAs("s_RFR_xyz.exe"));
		}

		[Fact]
		public void NoDelimiterGivesNoReferrer()
		{
			// This runs in the test process itself, whose name carries no delimiter.
			Assert.Equal(string.Empty, new ReferrerProvider().GetReferrer());
		}
	}

	public class PdfExtraDetectorTests
	{
		private const string Path64 = @"Software\Quarefen\OfficeSuite";

		private static void WithValue(object value, Action check)
		{
			using (var baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
			{
				using (var key = baseKey.CreateSubKey(Path64))
				{
					// The value is written to the 64-bit registry view. The whole parent key is
					// deleted afterwards, even when the check fails, so each call starts clean.
					key.SetValue("IsPdfExtra", value);
				}

				try
				{
					check();
				}
				finally
				{
					baseKey.DeleteSubKeyTree(@"Software\Quarefen");
				}
			}
		}

		[Fact]
		public void DetectsPdfExtraOnlyWhenTheValueIsOne()
		{
			WithValue(1, () => Assert.True(new PdfExtraDetector().Detect()));
			WithValue(2, () => Assert.False(new PdfExtraDetector().Detect()));
			// Only the number 1 counts. The text "1" is stored as a string value, not a number,
			// and is refused.
			WithValue("1", () => Assert.False(new PdfExtraDetector().Detect()));
		}

		[Fact]
		public void MissingKeyMeansNotInstalled()
		{
			int value;
			Assert.False(RegistryReader.TryReadRegistry(RegistryHive.LocalMachine, @"Software\Quarefen\Missing", "IsPdfExtra", out value, RegistryView.Registry32));
			Assert.False(new PdfExtraDetector().Detect());
		}
	}

	public class AppConfigurationTests
	{
		[Fact]
		public void QAAnalyticsIsOffWithoutTheSettingsFile()
		{
			Assert.False(AppConfiguration.QAAnalytics);
		}

		[Fact]
		public void QAAnalyticsFollowsTheSettingsFileWhenItHoldsABool()
		{
			Assert.Contains("QA analytics: True", ReferrerProviderTests.RunExampleAs("setup.exe", "<Settings><QAAnalytics>True</QAAnalytics></Settings>"));
			// A value that is not a bool, or a settings file that is not well-formed XML, leaves
			// the switch off.
			Assert.Contains("QA analytics: False", ReferrerProviderTests.RunExampleAs("setup.exe", "<Settings><QAAnalytics>yes</QAAnalytics></Settings>"));
			Assert.Contains("QA analytics: False", ReferrerProviderTests.RunExampleAs("setup.exe", "<Settings>"));
		}
	}
}
