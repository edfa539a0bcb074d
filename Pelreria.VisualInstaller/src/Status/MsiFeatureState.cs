/*
 * Serializable snapshot of one MSI feature in a package: its id, name, description and size, the
 * state it was found in, and the state later requested for it.
 */
using System;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Pelreria.VisualInstaller.Status
{
    [Serializable]
    public class MsiFeatureState
    {
        public string FeatureId { get; set; }
        public string FeatureName { get; set; }
        public string FeatureDescription { get; set; }
        public ulong FeatureSize { get; set; }
        public FeatureState InitialState { get; set; }
        public FeatureState RequestState { get; set; }

        /// <summary>
        /// RequestState starts as Unknown, so no change is asked for until a caller sets it;
        /// InitialState keeps the state passed in.
        /// </summary>
        public MsiFeatureState(string featureId,
            string name,
            string description,
            ulong size,
            FeatureState state)
        {
            this.FeatureId = featureId;
            this.FeatureName = name;
            this.FeatureDescription = description;
            this.FeatureSize = size;
            this.InitialState = state;
            this.RequestState = FeatureState.Unknown;
        }
    }
}
