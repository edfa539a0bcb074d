/*
 * Defines a dataset container that starts from an offline device model, plus offline and online
 * model classes sharing one shape: each exposes a public DatasetParameterContainer field named
 * Parameters, left null when constructed.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel.CDI_11_25_0101_CLD18
{
    using global::CoDIA.Extension.EDDDataTypes;
    using global::CoDIA.Extension.Frameworks.DataObjects;
    using global::CoDIA.Extension.Frameworks.DataObjects.Framework;
    using global::CoDIA.Extension.Frameworks.DataObjects.ProtocolSpecific.CDI;
    using global::CoDIA.Extension.Frameworks.DeviceApplicationModules.BaseModules;
    using global::CoDIA.Frameworks.DeviceApplicationModules.DeviceApplicationModuleBuilder.Interfaces.Attributes;
    using global::ZenbeFen.Components.CoDIA.DMC.DeviceModel;

    [DatasetAttribute()]
    public class Dataset : DataObjectContainerDatasetBase
    {
        /// <summary>
        /// Each Dataset builds its own offline model and passes it to the base container; no online
        /// model is created here.
        /// </summary>
        public Dataset() :
            base(new OfflineDeviceModelDataset())
        { }
    }

    public class OfflineDeviceModelDataset : CDIOfflineDeviceModelBase
    {
        public DatasetParameterContainer Parameters = null;

        public OfflineDeviceModelDataset()
            : base()
        { }
    }

    public class OnlineDeviceModelDataset : CDIOnlineDeviceModelBase
    {
        /// <summary>
        /// Like the offline field, this starts null and no code in these classes assigns it, so
        /// callers must check before use.
        /// </summary>
        public DatasetParameterContainer Parameters = null;

        public OnlineDeviceModelDataset()
            : base()
        { }
    }

}
