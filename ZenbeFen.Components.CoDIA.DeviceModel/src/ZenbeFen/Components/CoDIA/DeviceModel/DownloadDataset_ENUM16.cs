/*
 * Supplies the one-entry selection list for the download dataset parameter. GetList builds a fresh
 * EnumItemsList on each call, holding a single item with raw value 0 and a localized "Restore"
 * label. The two nested enums give code a named constant for that entry, once as a plain value and
 * once as a bit flag.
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
	//  From ENUM DownloadDataset

	public class DownloadDataset_ENUM16 : IEDDEnumerationListProvider
    {
		public enum DownloadDataset_List
		{
             DownloadDataset_Restore = 0,
		}
		
		
		//  From BITENUM BitDownloadDataset

		public enum BitDownloadDataset_List
		{
             /// <summary>
             /// As a bit flag Restore is 1&lt;&lt;0, which is 1, whereas the plain enum member
             /// above is 0.
             /// </summary>
             BitDownloadDataset_Restore = 1<<0,
		}
		
        #region Implementation of interface IEDDEnumerationListProvider

        public EnumItemsList GetList()
        {
        	// The raw value 0 equals DownloadDataset_Restore, the only member of the plain enum,
        	// so a comparison against that member finds this entry.
        	IEnumListItem[] items={
				 	new EnumListItem(0, (UInt32) 0, new LocalizedString("DeviceModelResources","Restore_UpDownloadTexts","b3c9c7d9-e7e6-d85f-5570-446f776e6c6f","Restore","no description available"))						    					

									};
								
         	EnumItemsList list = new EnumItemsList(items);

		   	return list;
        }

        #endregion // Implementation of interface IEDDEnumerationListProvider
    }
    
}
