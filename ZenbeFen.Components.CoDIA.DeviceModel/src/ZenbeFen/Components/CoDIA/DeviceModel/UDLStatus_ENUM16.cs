/*
 * Lists the states an up- or download can report, as a uint enum and a matching EnumItemsList of
 * eight localized entries. Each member is written as a sum whose result equals the raw value of
 * the corresponding list item, and the members appear in the same order as the items. GetList
 * creates a new array and list on every call, so callers never share one instance.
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
	//  From ENUM UDLStatus
	
	public class UDLStatus_ENUM16 : IEDDEnumerationListProvider
	{
		public enum UDLStatus_List : uint
		{
	  		/// <summary>
	  		/// The sums resolve as 32959 + 152 = 33111 for UDLInactive and 32786 + 80 = 32866 for
	  		/// DLTemporarayImpossible, each the raw value of its entry.
	  		/// </summary>
	  		UDLInactive=(32959u+152u),
	   		DLTemporarayImpossible=32786u+80u,
	   		/// <summary>
	   		/// 33111 + 4 = 33115, four above UDLInactive.
	   		/// </summary>
	   		ULActive=33111u+4u,
	   		/// <summary>
	   		/// 32787 + 76 = 32863. The verification and result states that follow come to 33112,
	   		/// 32865, 32867 and 32864.
	   		/// </summary>
	   		DLActive=32787u+76u,
	   		DLVerificationActive=32956u+156u,
	   		DLSuccess=32785u+80u,
	   		DLWarning=32787u+80u,
	   		DLFailed=32784u+80u,
		}

        #region Implementation of interface IEDDEnumerationListProvider

        public EnumItemsList GetList()
        {
        	// Positions 0 to 7 follow array order, while the raw values jump between 32863 and
        	// 33115, so a value's position in the list says nothing about its size.
        	IEnumListItem[] items=  {          	
				 	  new EnumListItem(0,(UInt32) 33111, new LocalizedString("DeviceModelResources","UDLStatus_UDLInactive_Enum", "b8b8b5c9-d9c0-b9e3-e8cc-55444c496e61", "Up-/download inactive", "no description available"))
				 	 ,new EnumListItem(1,(UInt32) 32866, new LocalizedString("DeviceModelResources","UDLStatus_DLTemporarayImpossible_Enum", "24fb1c3b-43da-bde2-e3ce-b7bfbdc7d9d5", "Download temporary impossible", "no description available"))
				 	 ,new EnumListItem(2,(UInt32) 33115, new LocalizedString("DeviceModelResources","UDLStatus_ULActive_Enum", "cba9ab98-e2d6-e175-735f-554c41637469", "Upload active", "no description available"))
				     ,new EnumListItem(3,(UInt32) 32863, new LocalizedString("DeviceModelResources","UDLStatus_DLActive_Enum", "cba9ab98-e2d6-e175-735f-444c41637469", "Download active", "no description available"))
				     ,new EnumListItem(4,(UInt32) 33112, new LocalizedString("DeviceModelResources","UDLStatus_DLVerificationActive_Enum", "2a231db4-e8ca-e3e3-b4c2-b8b5cccad1ae", "Up-/Download verification active", "no description available"))
				     ,new EnumListItem(5,(UInt32) 32865, new LocalizedString("DeviceModelResources","UDLStatus_DLSuccess_Enum", "bab7bfb2-b9cf-e9e2-735f-444c53756363", "Download succeeded", "no description available"))
				     ,new EnumListItem(6,(UInt32) 32867, new LocalizedString("DeviceModelResources","UDLStatus_DLWarning_Enum", "beb2b3b2-b9cf-e9e2-735f-444c5761726e", "Download terminated with warnings", "no description available"))
				     ,new EnumListItem(7,(UInt32) 32864, new LocalizedString("DeviceModelResources","UDLStatus_DLFailed_Enum", "baa8ab98-e2d6-e175-735f-444c4661696c", "Download failed", "no description available"))
									};
								
         	EnumItemsList list = new EnumItemsList(items);

		   	return list;
        }

        #endregion // Implementation of interface IEDDEnumerationListProvider
    }
    
}
