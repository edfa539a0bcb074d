/*
 * Provides the selection list for the download mode parameter with a single entry at raw value 0,
 * labelled as a download to an identical device. GetList builds a new array and EnumItemsList on
 * every call. DownloadMode_List names that value DLInitiateStrict, which takes 0 as the first
 * implicit member of the enum.
 */
using System;
using CoDIA.Extension.GenericClass.EDDDataObjects.Attributes;
using CoDIA.Extension.Interfaces.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Interfaces.Frameworks.EDDDataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.List;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.EDDDataTypes.ErrorChecking;
using CoDIA.Extension.Interfaces.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Extension.Frameworks.EDDDataObjects.Framework;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes.AttributeExtensions;
using CoDIA.Infrastructure.Localization;
using CoDIA.Extension.Frameworks.EDDDataObjects.Attributes;
using CoDIA.Infrastructure.Logging;
using CoDIA.Extension.Frameworks.WellKnownType;
using CoDIA.Extension.Frameworks.DataObjects;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
	//  From ENUM DownloadMode

	public class DownloadMode_ENUM8 : IEDDEnumerationListProvider
    {
		public enum DownloadMode_List
		{
	        DLInitiateStrict,
		}

        #region Implementation of interface IEDDEnumerationListProvider

        public EnumItemsList GetList()
        {
        	// The same LocalizedString, with the same resource key and identifier, is passed in
        	// both text positions. UDLOperationCode_ENUM16 uses this key too, but there the raw
        	// value is 33426 rather than 0.
        	IEnumListItem[] items={
				 	 new EnumListItem(0,(UInt32) 0,
				 	 	new LocalizedString("DeviceModelResources","UDLOperationCode_DLInitiateStrict_Enum", "29e7dd07-543c-e6ca-d5dd-d4c1b7e1cdc8", "Download to identical device", "no description available"),
				 	 	new LocalizedString("DeviceModelResources","UDLOperationCode_DLInitiateStrict_Enum", "29e7dd07-543c-e6ca-d5dd-d4c1b7e1cdc8", "Download to identical device", "no description available"))
									};
								
         	EnumItemsList list = new EnumItemsList(items);
		   	return list;
        }

        #endregion // Implementation of interface IEDDEnumerationListProvider
    }
    
}
