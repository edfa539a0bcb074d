/*
 * Describes the up-/download feature flags as a bit enumeration. UDLFeature_List names the two
 * bits, and GetList returns a new BitEnumItemsList with one localized entry per bit. Because each
 * entry has its own bit, one device value can carry both at once.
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
	//  From BITENUM UDLFeature

	public class UDLFeature_BIT_ENUM16 : IEDDBitEnumerationListProvider
    {
		public enum UDLFeature_List : uint
		{
	   		/// <summary>
	   		/// 1u&lt;&lt;0 is 1 and 1u&lt;&lt;1 is 2, the raw values of the list entries; a value
	   		/// of 3 is 1 | 2, with both upload and download support set.
	   		/// </summary>
	   		ULSupport=1u<<0,
	   		DLSupport=1u<<1,
		}

        #region Implementation of interface IEDDBitEnumerationListProvider

        public BitEnumItemsList GetList()
        {
        	// The first argument, 0 or 1, follows array order; the second is the bit mask and
        	// matches the corresponding UDLFeature_List member.
        	IBitEnumListItem[] items={
				 	 new BitEnumListItem(0,(UInt32) 1, new LocalizedString("DeviceModelResources","UDLFeature_ULSupport_Enum", "c5b3beba-c4a6-e2ea-df65-5f554c537570", "Upload support", "no description available"))
				  	,new BitEnumListItem(1,(UInt32) 2, new LocalizedString("DeviceModelResources","UDLFeature_DLSupport_Enum", "c5b3beba-c4a6-e2ea-df65-5f444c537570", "Download support", "no description available"))
									};
								
         	BitEnumItemsList list = new BitEnumItemsList(items);

		   	return list;
        }

        #endregion // Implementation of interface IEDDBitEnumerationListProvider
   }  

}
