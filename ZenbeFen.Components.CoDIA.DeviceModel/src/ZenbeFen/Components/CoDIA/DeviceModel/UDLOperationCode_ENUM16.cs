/*
 * Defines the codes for starting, aborting, terminating and confirming up- and downloads as a uint
 * enum and a matching list of six localized entries. Each enum member is a sum equal to the raw
 * value in GetList, so comparisons against UDLOperationCode_List match the listed entries. GetList
 * builds a fresh array and list on each call.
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
	//  From ENUM UDLOperationCode
	
	public class UDLOperationCode_ENUM16 : IEDDEnumerationListProvider
    {
		public enum UDLOperationCode_List : uint
		{
	  		/// <summary>
	  		/// The sums resolve to the list values. ULInitiate adds 134, giving 32982 + 134 =
	  		/// 33116, while the others add 135, for example 32733 + 135 = 32868 for
	  		/// DLInitiateSmooth and 33291 + 135 = 33426 for DLInitiateStrict.
	  		/// </summary>
	  		ULInitiate=(32982u+134u),
	   		DLInitiateSmooth=32733u+135u,
	   		DLInitiateStrict=33291u+135u,
	   		/// <summary>
	   		/// UDLAbort and UDLTerminate come to 33113 and 33114, next to each other and just below
	   		/// ULInitiate at 33116; DLConfirm reaches 33327 + 135 = 33462.
	   		/// </summary>
	   		UDLAbort=32978u+135u,
	   		UDLTerminate=32979u+135u,
	   		DLConfirm=33327u+135u,
		}

        #region Implementation of interface IEDDEnumerationListProvider

        public EnumItemsList GetList()
        {
        	// Positions 0 to 5 follow the order of the enum members, but the raw values do not
        	// rise with them; for example, position 1 holds 32868 and position 2 holds 33426.
        	IEnumListItem[] items=	{          	
				 	  new EnumListItem(0,(UInt32) 33116, new LocalizedString("DeviceModelResources","UDLOperationCode_ULInitiate_Enum", "b4999898-dece-e6ca-d5dd-d4cd88ddd9d2", "Initiate upload", "no description available"))
				 	 ,new EnumListItem(1,(UInt32) 32868, new LocalizedString("DeviceModelResources","UDLOperationCode_DLInitiateSmooth_Enum", "1de7dd07-543c-e6ca-d5dd-d4c1b0ded3d9", "Download to different device", "no description available"))
				 	 ,new EnumListItem(2,(UInt32) 33426, new LocalizedString("DeviceModelResources","UDLOperationCode_DLInitiateStrict_Enum", "29e7dd07-543c-e6ca-d5dd-d4c1b7e1cdc8", "Download to identical device", "no description available"))
				  	 ,new EnumListItem(3,(UInt32) 33113, new LocalizedString("DeviceModelResources","UDLOperationCode_UDLAbort_Enum", "b499909b-b1c7-e1d3-e8c8-b4dcb8dc6465", "Abort up-/download", "no description available"))
				  	 ,new EnumListItem(4,(UInt32) 33114, new LocalizedString("DeviceModelResources","UDLOperationCode_UDLTerminate_Enum", "2a07909b-c4ca-e4ce-ddd7-d0e2a8cea9d3", "Terminate up-/download", "no description available"))
				    ,new EnumListItem(5,(UInt32) 33462, new LocalizedString("DeviceModelResources","UDLOperationCode_DLConfirm_Enum", "b4889892-dfd3-d8ca-e6d6-ceb3b1e4d165", "Confirm download status", "no description available"))
									};
								
         	EnumItemsList list = new EnumItemsList(items);

		   	return list;
		   	

        }

        #endregion // Implementation of interface IEDDEnumerationListProvider
    }
    
}
