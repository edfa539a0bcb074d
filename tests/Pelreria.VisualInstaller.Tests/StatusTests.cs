/*
 * Checks the status side of the setup UI. This covers the Logger's text as it reaches the engine
 * log, how StatusInfo folds package results into a final result and uploads metrics, and how a
 * Payload alternates downloaders between retries. It also checks that SystemInfo gathers drives
 * and the OS name on the machine running the tests. Packages are made with the helpers below and
 * given cache and install results directly, before ProcessFinalResult or SetResult combines them.
 */
using System;
using System.Collections.Generic;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Pelreria.VisualInstaller.Status;
using Pelreria.VisualInstaller.Utilities;
using Xunit;

namespace Pelreria.VisualInstaller.Tests
{
	public class LoggerTests
	{
		[Fact]
		public void MessagesReachTheEngineLogWithTheirType()
		{
			var burn = new BurnEngine.BurnEngine();
			var logger = new Logger(ShippedFiles.Start(burn));
			logger.Log("Detect started");
			logger.Log("Disk full", LogType.Error);
			logger.Log("Low memory", LogType.Warning);

			Assert.Equal(new List<string>
			{
				"VisualInstaller : Message: Detect started",
				"VisualInstaller : ERROR: Disk full",
				"VisualInstaller : WARNING: Low memory",
			}, burn.LogLines);
		}
	}

	public class StatusInfoTests
	{
		/// <summary>
		/// FinalResult starts as Unknown with no message and a zero code, the base that SetResult
		/// and ProcessFinalResult then raise.
		/// </summary>
		private static StatusInfo WithPackages(params Package[] packages)
		{
			return new StatusInfo
			{
				Packages = new List<Package>(packages),
				FinalResult = new StatusResult(InstallationResult.Unknown, "", 0, ""),
			};
		}

		private static Package NewPackage(string id)
		{
			return new Package(id, new BundleInfo(), PackageState.Absent);
		}

		[Fact]
		public void TheMetricsUploadPostsTheStatusWithItsFeatures()
		{
			var package = NewPackage("Server");
			package.MsiFeatureStates.Add(new MsiFeatureState("Docs", "Documentation", "", 10, FeatureState.Local));
			using (var service = new UpdateServer("1.0"))
			{
				// Send posts to the server's URL with the third argument in the AppSecret header;
				// the body is JSON that names each package and its MSI features.
				var answer = UploadInstallMetrics.Send(service.Url, WithPackages(package), "secret");

				Assert.StartsWith("200", answer);
				Assert.Equal("secret", service.Secret);
				Assert.Contains("\"FeatureId\":\"Docs\"", service.Received);
				Assert.Contains("\"PackageId\":\"Server\"", service.Received);
			}
		}

		[Fact]
		public void TheFinalResultIsTheWorstPackageResultAndKeepsARestart()
		{
			var first = NewPackage("First");
			var second = NewPackage("Second");
			first.SetCacheResult("", 0);
			second.SetCacheResult("", 0);
			first.SetInstallResult(ApplyRestart.RestartRequired, "", 0);
			// The failure overload marks a non-vital package Warning, and the next line sets that
			// explicitly. The final result then combines the first package's restart with the
			// second's warning into WarningRestartRequired.
			second.SetInstallResult("blocked", 1, ErrorType.WindowsInstaller);
			second.InstallResult.Result = InstallationResult.Warning;
			var status = WithPackages(first, second);

			status.ProcessFinalResult(0);

			Assert.Equal(InstallationResult.Success, status.CacheResult.Result);
			Assert.Equal(InstallationResult.WarningRestartRequired, status.FinalResult.Result);
		}

		[Fact]
		public void AFailingEngineCodeTurnsSuccessIntoErrorButKeepsACancel()
		{
			var package = NewPackage("Only");
			package.SetCacheResult("", 0);
			package.SetInstallResult(ApplyRestart.None, "", 0);
			var status = WithPackages(package);
			// The package succeeded, yet a negative engine code makes the final result Error and
			// is kept as its error code; a package result of Canceled is not replaced by the same
			// kind of code.
			status.ProcessFinalResult(unchecked((int)0x80070643));
			Assert.Equal(InstallationResult.Error, status.FinalResult.Result);
			Assert.Equal(unchecked((int)0x80070643), status.FinalResult.ErrorCode);

			var canceled = NewPackage("Canceled");
			canceled.SetCacheResult("", 0);
			canceled.InstallResult.Result = InstallationResult.Canceled;
			status = WithPackages(canceled);
			status.ProcessFinalResult(unchecked((int)0x80070642));
			Assert.Equal(InstallationResult.Canceled, status.FinalResult.Result);
		}

		[Fact]
		public void AFailureIsKeptAgainstALaterSuccessAndOnlyFailsVitalPackages()
		{
			var vital = NewPackage("Vital");
			vital.Vital = true;
			vital.SetInstallResult("failed", unchecked((int)0x80070643), ErrorType.WindowsInstaller);
			// The success overload does not clear the earlier failure, so the vital package stays
			// Error with its first message and error type.
			vital.SetInstallResult(ApplyRestart.None, "", 0);
			Assert.Equal(InstallationResult.Error, vital.InstallResult.Result);
			Assert.Equal("failed", vital.InstallResult.ErrorMessage);
			Assert.Equal(ErrorType.WindowsInstaller, vital.LastErrorType);

			var optional = NewPackage("Optional");
			optional.SetInstallResult("failed", unchecked((int)0x80070643), ErrorType.WindowsInstaller);
			Assert.Equal(InstallationResult.Warning, optional.InstallResult.Result);
		}

		[Fact]
		public void SetResultNeverMakesTheResultBetter()
		{
			var status = WithPackages();
			// SetResult only moves the result towards worse: SuccessRestartRequired followed by
			// Warning gives WarningRestartRequired, keeping the restart, and a later Success
			// changes nothing.
			status.SetResult(InstallationResult.SuccessRestartRequired);
			status.SetResult(InstallationResult.Warning);
			Assert.Equal(InstallationResult.WarningRestartRequired, status.FinalResult.Result);
			status.SetResult(InstallationResult.Success);
			Assert.Equal(InstallationResult.WarningRestartRequired, status.FinalResult.Result);
		}

		[Fact]
		public void DownloadRetriesAlternateBetweenTheTwoDownloaders()
		{
			var payload = new Payload("cab1", new BundleInfo());
			// Without a download URL the method throws ArgumentException.
			Assert.Throws<ArgumentException>(() => payload.IncrementDownloadAttemptsAndChangeDownloadMethod());

			payload.SetDownloadUrl("http://downloads.example/cab1.cab");
			// Only the first URL is kept; this second one is ignored, as the later asserts show.
			payload.SetDownloadUrl("http://other.example/ignored.cab");
			// Attempts alternate starting from WinINet. The first gives WinINet, the second gives
			// BITS with the URL scheme changed to bits, and the third gives WinINet with http
			// restored, for three attempts in all.
			payload.IncrementDownloadAttemptsAndChangeDownloadMethod();
			Assert.Equal(Downloader.WinINet, payload.CurrentDownloadMethod);
			payload.IncrementDownloadAttemptsAndChangeDownloadMethod();
			Assert.Equal(Downloader.BITS, payload.CurrentDownloadMethod);
			Assert.Equal("bits://downloads.example/cab1.cab", payload.DownloadUrl);
			payload.IncrementDownloadAttemptsAndChangeDownloadMethod();
			Assert.Equal(Downloader.WinINet, payload.CurrentDownloadMethod);
			Assert.Equal("http://downloads.example/cab1.cab", payload.DownloadUrl);
			Assert.Equal(3, payload.NumberOfDownloadAttempts);
		}
	}

	public class SystemInfoTests
	{
		[Fact]
		public void DrivesAndTheOsNameAreCollected()
		{
			var logger = new Logger(ShippedFiles.Start(new BurnEngine.BurnEngine()));
			var info = new SystemInfo();
			// This reads the drives of the machine the tests run on, so it needs at least one
			// drive there.
			info.CollectInformation(logger);
			Assert.True(info.DrivesCollected);
			Assert.NotEmpty(info.Drives);

			info.CollectAdditionalInformation(logger);
			Assert.NotNull(info.OsFriendlyName);
		}
	}
}
