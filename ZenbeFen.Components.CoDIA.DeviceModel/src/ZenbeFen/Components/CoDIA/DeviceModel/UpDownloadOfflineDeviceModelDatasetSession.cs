/*
 * Defines the offline dataset session, which inherits the up/download menus and their merged rules
 * from UpDownloadDatasetOfflineMenuContainer and adds a Parameters container.
 */
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.Frameworks.DataObjects.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.RulesAndDependencies.Method;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
    #region Session Class Definition

    public class UpDownloadOfflineDeviceModelDatasetSession : UpDownloadDatasetOfflineMenuContainer
    {
		/// <summary>
		/// Its name matches the "Parameters." prefix that the menu dependencies use for their
		/// selection variables.
		/// </summary>
		public readonly DatasetParameterContainer Parameters = new DatasetParameterContainer(CommonContainerAttrProviders.NoAttribute);
    }
    #endregion
}
