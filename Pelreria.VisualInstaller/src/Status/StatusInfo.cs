/*
 * Gathers the state of one installer run in a serializable object: installer identity, engine
 * phase and action, timings, the packages seen, system information and the combined results. The
 * constructor reads bundle attributes and engine variables from the view model. Packages are then
 * added, planned and looked up by id through the helper methods. At the end, ProcessFinalResult
 * folds each package's cache and install result into the worst cache, install and final results. A
 * larger InstallationResult value counts as worse, and SuccessRestartRequired combined with
 * Warning becomes WarningRestartRequired.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Pelreria.VisualInstaller.Utilities;
using Pelreria.VisualInstaller.Data.Configuration;
using System.Reflection;
using Pelreria.VisualInstaller.Data.UpdateInfo;
using Pelreria.VisualInstaller.Status;

namespace Pelreria.VisualInstaller.Status
{
    [Serializable]
    public class StatusInfo
    {
        public InstallerInfo InstallerInfo { get; set; }
        public List<Package> Packages { get; set; }

        public BurnStates BurnState { get; set; }
        public LaunchAction BurnAction { get; set; }

        public InstallationMode InstallMode { get; set; }

        public DateTime CacheStarted { get; set; }
        public DateTime CacheFinished { get; set; }

        public DateTime ApplyStarted { get; set; }
        public DateTime ApplyFinished { get; set; }

        public string CurrentCachePackageId { get; set; }
        public string CurrentCachePayloadId { get; set; }
        public string CurrentApplyPackageId { get; set; }

        public string LastErrorMessage { get; set; }

        public bool CanceledByUser { get; set; }

        public bool ElevationError { get; set; }

        public ProductInstallationState ProductInstallationState { get; set; }
        public Version NewerProductInstalledVersion { get; set; }

        public RelatedOperation BundleOperation { get; set; }

        public StatusResult FinalResult { get; set; }
        public StatusResult CacheResult { get; set; }
        public StatusResult InstallResult { get; set; }

        public bool DownloadFiles { get; set; }

        public string UpdateUrl { get; set; }
        public VisualInstallerUpdateInfo AvailableUpdate { get; set; }

        public bool CommandLineValid { get; set; }

        public EvnonexWixBootstrapper VisualInstallerConfiguration { get; set; }

        public SystemInfo SystemInformation { get; set; }
        public bool AdditionalSystemInformationCollected { get; set; }

        public string LogfileName { get; set; }

        public StatusInfo()
        { }

        /// <summary>
        /// Fills InstallerInfo from the bundle attributes, the engine variables WixBundleVersion,
        /// InstallerName and InstallerVersion, and the running assembly's version. FeedbackId is
        /// new for each StatusInfo, while FeedbackMachineId comes from the user's registry.
        /// </summary>
        public StatusInfo(Command command, MainWindowViewModel model)
        {
            this.Packages = new List<Package>();
            this.BurnState = BurnStates.Unknown;
            this.BurnAction = command.Action;
            this.FinalResult = new StatusResult(InstallationResult.Unknown, "", 0, "");
            this.ProductInstallationState = ProductInstallationState.NotInstalled;
            this.DownloadFiles = false;
            this.SystemInformation = new SystemInfo();
            this.AdditionalSystemInformationCollected = false;
            this.BundleOperation = RelatedOperation.None;
            this.InstallerInfo = new InstallerInfo();
            this.InstallerInfo.ProductName = model.Model.BundleInfo.BundleAttributes.DisplayName;
            this.InstallerInfo.BundleUpgradeCode = model.Model.BundleInfo.BundleAttributes.UpgradeCode;
            this.InstallerInfo.BundleId = model.Model.BundleInfo.BundleAttributes.Id;
            this.InstallerInfo.ProductVersion = model.Model.Engine.StringVariables["WixBundleVersion"];
            this.InstallerInfo.WixName = model.Model.Engine.StringVariables["InstallerName"];
            this.InstallerInfo.WixVersion = model.Model.Engine.StringVariables["InstallerVersion"];
            this.InstallerInfo.VisualInstallerVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            this.InstallerInfo.FeedbackId = Guid.NewGuid().ToString();
            this.InstallerInfo.FeedbackMachineId = this.InstallerInfo.GetFeedbackMachineId(model.Model.Logger);

            this.VisualInstallerConfiguration = model.Model.Configuration;

            this.LogfileName = model.ReadVariableFromBundle("WixBundleLog");
        }

        public void CollectSystemInfo(Logger log)
        {
            this.SystemInformation.CollectInformation(log);
        }

        public void CollectAdditionalSystemInfo(Logger log)
        {
            this.SystemInformation.CollectAdditionalInformation(log);
            // The flag is set only after the collection call returns, so it stays false if that
            // call throws.
            this.AdditionalSystemInformationCollected = true;
        }

        public void SetBurnState(BurnStates burnState)
        {
            this.BurnState = burnState;
        }

        /// <summary>
        /// Never adds a second package with the same id. An existing package only has its
        /// InitialState updated, and its other data is not read again from info.
        /// </summary>
        public Package AddPackage(string packageId, BundleInfo info, PackageState state)
        {
            Package package = GetPackageById(packageId);
            if (package == null)
            {
                package = new Package(packageId, info, state);
                this.Packages.Add(package);
            }
            else
            {
                package.InitialState = state;
            }
            return package;
        }

        /// <summary>
        /// A package id that has not been added is ignored, so its plan is not recorded.
        /// </summary>
        public void SetPlannedPackage(string packageId, ActionState state)
        {
            Package package = GetPackageById(packageId);
            if (package != null)
            {
                package.SetPlanned(state);
            }
        }

        public Package GetPackageById(string packageId)
        {
            foreach (Package package in this.Packages)
            {
                if (package.PackageId == packageId)
                {
                    return package;
                }
            }

            return null;
        }

        /// <summary>
        /// Packages created here get PackageState.Unknown as their initial state.
        /// </summary>
        public Package GetPackageByIdAddIfNotFound(string packageOrContainerId, BundleInfo info)
        {
            Package package = GetPackageById(packageOrContainerId);
            if (package == null)
            {
                package = AddPackage(packageOrContainerId, info, PackageState.Unknown);
            }
            return package;
        }


        /// <summary>
        /// Lets the final result only get worse. A value that is not worse than the current one is
        /// ignored. Example: from SuccessRestartRequired, a Warning becomes WarningRestartRequired,
        /// so the restart need is kept.
        /// </summary>
        public void SetResult(InstallationResult result)
        {
            // prevent from setting a better result
            if (this.FinalResult.Result < result)
            {
                if (this.FinalResult.Result == InstallationResult.SuccessRestartRequired && result == InstallationResult.Warning)
                {
                    this.FinalResult.Result = InstallationResult.WarningRestartRequired;
                }
                else
                {
                    this.FinalResult.Result = result;
                }
            }
        }

        /// <summary>
        /// Call after all package results are in. It replaces FinalResult with the worse of the
        /// worst cache result and the worst install result, so anything set earlier through
        /// SetResult is lost. A failing errorCode then forces Error with that code unless the
        /// result is already Error or Canceled; the message is left as it was.
        /// </summary>
        public void ProcessFinalResult(int errorCode)
        {
            this.CacheResult = this.GetWorstCacheResult();
            this.InstallResult = this.GetWorstInstallResult();
            this.FinalResult = GetMoreWorseResult(this.CacheResult, this.InstallResult);

            // FinalResult can be the same object as a package's own StatusResult, so the Result
            // and ErrorCode set here also show on that package.
            if (!LittleHelpers.Succeeded(errorCode)
                && this.FinalResult.Result != InstallationResult.Error
                && this.FinalResult.Result != InstallationResult.Canceled)
            {
                this.FinalResult.Result = InstallationResult.Error;
                this.FinalResult.ErrorCode = errorCode;
            }
        }

        /// <summary>
        /// Starts from a fresh Success, so with no packages the worst result is Success with no
        /// error; the install variant below works the same way.
        /// </summary>
        private StatusResult GetWorstCacheResult()
        {
            StatusResult res = new StatusResult(InstallationResult.Success, "", 0, "");

            foreach (Package package in this.Packages)
            {
                res = this.GetMoreWorseResult(package.CacheResult, res);
            }
            return res;
        }

        private StatusResult GetWorstInstallResult()
        {
            StatusResult res = new StatusResult(InstallationResult.Success, "", 0, "");

            foreach (Package package in this.Packages)
            {
                res = this.GetMoreWorseResult(package.InstallResult, res);
            }
            return res;


        }

        /// <summary>
        /// Returns whichever argument has the larger Result, with res1 winning ties, and makes no
        /// copy. When one side is SuccessRestartRequired and the other is Warning, the Warning side
        /// is returned after its Result is changed in place to WarningRestartRequired. That changes
        /// the caller's object, which may be a package's own result.
        /// </summary>
        private StatusResult GetMoreWorseResult(StatusResult res1, StatusResult res2)
        {
            if (res1.Result < res2.Result)
            {
                if (res1.Result == InstallationResult.SuccessRestartRequired && res2.Result == InstallationResult.Warning)
                {
                    res2.Result = InstallationResult.WarningRestartRequired;
                }

                return res2;
            }

            if (res2.Result == InstallationResult.SuccessRestartRequired && res1.Result == InstallationResult.Warning)
            {
                res1.Result = InstallationResult.WarningRestartRequired;
            }

            return res1;
        }

    }
}
