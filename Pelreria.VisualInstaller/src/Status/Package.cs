/*
 * Tracks one bundle package through an install run. It holds facts copied from the bundle's
 * package and payload tables, the plan chosen for the package, its MSI features and payloads, and
 * separate cache and install outcomes. The bundle constructor fills in the facts and builds a
 * Payload for each payload tied to the package id, and lookup helpers find or add payloads and
 * features by id. Cache and install outcomes both go through one merge routine. That routine keeps
 * the first error seen and lets the result only get worse, and the Vital flag decides whether a
 * failure counts as an error or a warning.
 */
using System;
using System.Collections.Generic;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Pelreria.VisualInstaller.Utilities;

namespace Pelreria.VisualInstaller.Status
{
    [Serializable]
    public class Package
    {
        public string Description { get; set; }
        public string DisplayName { get; set; }
        public bool Compressed { get; set; }
        public bool DisplayInternalUi { get; set; }
        public bool Permanent { get; set; }
        public bool Vital { get; set; }
        public PackageType PackageType { get; set; }
        public ulong DownloadSize { get; set; }
        public ulong InstalledSize { get; set; }
        public ulong PackageSize { get; set; }
        public DateTime ApplyStarted { get; set; }
        public DateTime ApplyFinished { get; set; }

        public PackageInstallSize RequiredInstallSize { get; set; }
        public string LogPathVariable { get; set; }
        public string RollbackLogPathVariable { get; set; }

        public string PackageId { get; set; }
        public bool Planned { get; set; }

        public PackageState InitialState { get; set; }
        public RequestState RequestState { get; set; }
        public ActionState PlannedState { get; set; }
        public RelatedOperation PackageOperation { get; set; }

        public StatusResult InstallResult { get; set; }
        public StatusResult CacheResult { get; set; }

        public ErrorType LastErrorType { get; set; }

        public List<Payload> Payloads { get; set; }

        public bool IsSelectable { get; set; }
        public List<MsiFeatureState> MsiFeatureStates { get; set; }

        public Package()
        {
        }

        /// <summary>
        /// Copies attributes from the first entry in info.Packages whose Id equals packageId. If
        /// none matches, those attributes keep their defaults and RequiredInstallSize stays null.
        /// Both results start as Unknown with no error, so the first report sets them.
        /// </summary>
        public Package(string packageId, BundleInfo info, PackageState state)
        {
            this.PackageId = packageId;
            this.InitialState = state;
            this.IsSelectable = false;
            this.PackageOperation = RelatedOperation.None;
            this.Payloads = new List<Payload>();
            this.MsiFeatureStates = new List<MsiFeatureState>();
            this.InstallResult = new StatusResult(InstallationResult.Unknown, "", 0, packageId);
            this.CacheResult = new StatusResult(InstallationResult.Unknown, "", 0, packageId);

            foreach (PackageInfo packageInfo in info.Packages)
            {
                if (packageInfo.Id == packageId)
                {
                    this.Description = packageInfo.Description;
                    // Yes/no attributes go through PackageHelper: a null attribute throws there,
                    // and any value other than a case-insensitive "yes" gives false.
                    this.Compressed = PackageHelper.ConvertStringYesNoToBool(packageInfo.Compressed);
                    this.DisplayInternalUi = PackageHelper.ConvertStringYesNoToBool(packageInfo.DisplayInternalUI);
                    this.DisplayName = packageInfo.DisplayName;
                    this.DownloadSize = Convert.ToUInt64(packageInfo.DownloadSize);
                    this.InstalledSize = Convert.ToUInt64(packageInfo.InstalledSize);
                    this.PackageSize = Convert.ToUInt64(packageInfo.PackageSize);
                    this.LogPathVariable = packageInfo.LogPathVariable;
                    this.RollbackLogPathVariable = packageInfo.RollbackLogPathVariable;
                    this.PackageType = PackageHelper.ConvertStringToPackageType(packageInfo.PackageType);
                    this.Permanent = PackageHelper.ConvertStringYesNoToBool(packageInfo.Permanent);
                    this.Vital = PackageHelper.ConvertStringYesNoToBool(packageInfo.Vital);
                    // Size details come from the bundle's size table for this package, and
                    // InstalledSize is the fallback when the table has no entry for it.
                    this.RequiredInstallSize = new PackageInstallSize(packageId, this.InstalledSize, info);
                    break;
                }
            }

            // Unlike the package search, this loop does not stop at the first hit: every payload
            // whose PackageId matches is added, each built from the bundle data.
            foreach (PayloadInfo payloadInfo in info.Payloads)
            {
                if (payloadInfo.PackageId == packageId)
                {
                    var payload = new Payload(payloadInfo.Id, info);
                    this.Payloads.Add(payload);
                }
            }
        }

        /// <summary>
        /// Marks the package as part of the plan and records the action chosen for it; nothing here
        /// sets Planned back to false.
        /// </summary>
        public void SetPlanned(ActionState state)
        {
            this.Planned = true;
            this.PlannedState = state;
        }

        public void SetSelectable()
        {
            this.IsSelectable = true;
        }

        public MsiFeatureState GetMsiFeatureById(string featureId)
        {
            foreach (MsiFeatureState msiFeatureState in this.MsiFeatureStates)
            {
                if (msiFeatureState.FeatureId == featureId)
                {
                    return msiFeatureState;
                }
            }
            return null;
        }

        public Payload GetPayloadById(string packageId)
        {
            foreach (Payload payload in this.Payloads)
            {
                if (payload.Id == packageId)
                {
                    return payload;
                }
            }

            return null;
        }

        /// <summary>
        /// Looks a payload up by id and, when it is missing, creates it from bundle data and
        /// appends it, so repeated calls for one id share a single Payload object.
        /// </summary>
        public Payload GetPayloadByIdAddIfNotFound(string payloadId, BundleInfo info)
        {
            Payload payload = GetPayloadById(payloadId);
            if (payload == null)
            {
                payload = new Payload(payloadId, info);
                this.Payloads.Add(payload);
            }
            return payload;
        }

        /// <summary>
        /// The error-type overloads record LastErrorType before merging. Cache results never carry
        /// a restart request, because ApplyRestart.None is always passed.
        /// </summary>
        public void SetCacheResult(string errorMessage, int errorCode, ErrorType errorType)
        {
            this.LastErrorType = errorType;
            this.SetCacheResult(errorMessage, errorCode);
        }

        public void SetCacheResult(string errorMessage, int errorCode)
        {
            this.SetResultInternal(this.CacheResult, ApplyRestart.None, errorMessage, errorCode);
        }

        public void SetInstallResult(string errorMessage, int errorCode, ErrorType errorType)
        {
            this.LastErrorType = errorType;
            this.SetInstallResult(ApplyRestart.None, errorMessage, errorCode);
        }

        public void SetInstallResult(ApplyRestart restart, string errorMessage, int errorCode)
        {
            this.SetResultInternal(this.InstallResult, restart, errorMessage, errorCode);
        }

        public bool HasFeatures()
        {
            return this.MsiFeatureStates.Count > 0;
        }


        /// <summary>
        /// Merges one report into sr in place. A success report only raises Unknown or Success, to
        /// Success or, when a restart is requested, to SuccessRestartRequired; an existing Warning,
        /// Error or SuccessRestartRequired is left alone. A failure report keeps the first nonzero
        /// error code and the first non-empty message. It then sets Error for a vital package or
        /// Warning otherwise, and never lowers an existing Error.
        /// </summary>
        private void SetResultInternal(StatusResult sr, ApplyRestart restart, string errorMessage, int errorCode)
        {
            if (LittleHelpers.Succeeded(errorCode))
            {
                if (sr.Result == InstallationResult.Success || sr.Result == InstallationResult.Unknown)
                {
                    if (restart != ApplyRestart.None)
                    {
                        sr.Result = InstallationResult.SuccessRestartRequired;
                    }
                    else
                    {
                        sr.Result = InstallationResult.Success;
                    }
                }
            }
            else
            {
                // Only the first failure's details survive: after failures with codes 5 and then
                // 1603, ErrorCode stays 5.
                if (sr.ErrorCode == 0)
                {
                    sr.ErrorCode = errorCode;
                }
                if (String.IsNullOrEmpty(sr.ErrorMessage))
                {
                    sr.ErrorMessage = errorMessage;
                }
                if (sr.Result != InstallationResult.Error)
                {
                    if (this.Vital)
                    {
                        sr.Result = InstallationResult.Error;
                    }
                    else
                    {
                        sr.Result = InstallationResult.Warning;
                    }
                }
            }
        }
    }
}
