using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.RulesAndDependencies.Method;
using CoDIA.Extension.Frameworks.EDDDataObjects.MethodSupport;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
    #region Method Dependency

    [MergeIn(Class = typeof(UpDownloadOfflineDeviceModelDatasetSession), Member = "StandardDS")]
    public class Button_SaveRestore_Method : global::CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.RulesAndDependencies.EDDMethodDependency
    {
        public override EventBase[] ExecuteMethod()
        {
            var thisDO = DataObject;
            var events = new EventBase[0];

            return events;
        }

    }

    #endregion

    #region Value Dependency

    [MergeIn(Class = typeof(UpDownloadDatasetOfflineMenuContainer), Member = "Upload_SaveRestore")]

    public class Button_SaveRestore_ValueDep : FarValueDependency
    {
        public override void DoCalculate(CalcInfo calcInfo)
        {
            var thisDO = DataObject;
        }
    }

    #endregion

    #region Validity Dependency

    /// <summary>
    /// Marks the save and restore menu as not applicable when the transmitter status is non-zero
    /// or the module ID is 0x80F6.
    /// </summary>
    [MergeIn(Class = typeof(UpDownloadDatasetOfflineMenuContainer), Member = "Upload_SaveRestore")]
    public class Button_Compare_GlobalDep : AttributeDependency
    {
        public override void DoCalculate(CalcInfo calcInfo)
        {
            EDDMenuDataObject thisDO = DataObject as EDDMenuDataObject;

            EDDBitEnumerated16DataObject Transmitter_Status_MA_Status = _arguments[0] as EDDBitEnumerated16DataObject;
            EDDU16DataObject Module_ID_1 = _arguments[1] as EDDU16DataObject;
            calcInfo.CheckArgument(Transmitter_Status_MA_Status);
            calcInfo.CheckArgument(Module_ID_1);
            // The flag is cleared first, so it ends as applicable only when the status is zero and
            // the module ID is not 0x80F6.
            thisDO.IsNotApplicable = false;
            if (Transmitter_Status_MA_Status.Value != 0x0000)
            {
                thisDO.IsNotApplicable = true;
            }
            if (Module_ID_1.Value == 0x80F6)
            {
                thisDO.IsNotApplicable = true;
            }
            // The validity attribute is checked last, after both conditions have set the flag.
            calcInfo.CheckAttribute(thisDO, "Validity");
        }
    }

    #endregion
}
