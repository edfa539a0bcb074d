/*
 * Serializable outcome of one package step or of the whole run: result state, error message, error
 * code and the package id it belongs to.
 */
using System;

namespace Pelreria.VisualInstaller.Status
{
    [Serializable]
    public class StatusResult
    {
        public InstallationResult Result { get; set; }
        public string ErrorMessage { get; set; }
        public int ErrorCode { get; set; }
        public string PackageId { get; set; }

        public StatusResult(InstallationResult installResult, string errorMessage, int errorCode, string packageId)
        {
            this.Result = installResult;
            this.ErrorMessage = errorMessage;
            this.ErrorCode = errorCode;
            this.PackageId = packageId;
        }

        /// <summary>
        /// Leaves Result at the enum's zero value and the message and package id null.
        /// </summary>
        public StatusResult()
        {
        }
    }
}
