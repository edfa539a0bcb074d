/*
 * Gives the host the device's five user levels as an enumeration list. Each item pairs a list
 * index with the raw uint the device uses and a localized display name from the
 * DeviceModelResources resource set. The enum lets code name each raw value with a typed member.
 * GetList builds a fresh list on each call and keeps no shared state.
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
	//  From ENUM UserLevel

	public class UserLevel_ENUM16 : IEDDEnumerationListProvider
    {
		/// <summary>
		/// Each sum gives the raw device value: Operator 33014, Maintenance 32959, ProductionLabel
		/// 2128, Production 32807, Development 32791. Each sum must stay equal to the matching
		/// number in GetList.
		/// </summary>
		public enum UserLevel_List : uint
		{
	  		/// <summary>
	  		/// The enum's underlying type is uint, the same type as the UInt32 casts in GetList. So
	  		/// a raw uint can be cast to UserLevel_List and compared with these members.
	  		/// </summary>
	  		Operator=32751u+263u,
	   		Maintenance=32951u+8u,
	   		ProductionLabel=2121u+7u,
	   		Production=32799u+8u,
	   		Development=32791u,
		}

        #region Implementation of interface IEDDEnumerationListProvider

        /// <summary>
        /// The list indexes 0 to 4 follow the order of the enum members. The raw values are not in
        /// ascending order.
        /// </summary>
        public EnumItemsList GetList()
        {
        	// Each item takes the list index, the raw value and a LocalizedString. The
        	// LocalizedString holds the resource set, a key of the form UserLevel_<member>_Enum,
        	// an id, a default text and a description.
        	IEnumListItem[] items={
				 	 new EnumListItem(0,(UInt32) 33014, new LocalizedString("DeviceModelResources","UserLevel_Operator_Enum", "c4e5c4b7-bada-e365-6c5f-4f7065726174", "Operator", "no description available"))
				 	,new EnumListItem(1,(UInt32) 32959, new LocalizedString("DeviceModelResources","UserLevel_Maintenance_Enum", "c3d4d3d5-b1c4-bbd3-e1cc-4d61696e7465", "Maintenance", "no description available"))
				 	,new EnumListItem(2,(UInt32) 2128, new LocalizedString("DeviceModelResources","UserLevel_ProductionLabel_Enum", "c9dcd4e0-98c6-d8ca-d8be-95e0e4d17563", "Production label", "no description available"))
				 	,new EnumListItem(3,(UInt32) 32807, new LocalizedString("DeviceModelResources","UserLevel_Production_Enum", "c9dcd4e0-abaa-e4da-d95f-50726f647563", "Production", "no description available"))
				    ,new EnumListItem(4,(UInt32) 32791, new LocalizedString("DeviceModelResources","UserLevel_Development_Enum", "c5e0cae0-c0c4-bbd3-e1cc-446576656c6f", "Development", "no description available"))
									};
								
         	// The array and the list are built anew on every call. A caller that changes the
         	// returned list or its items therefore does not affect later calls.
         	EnumItemsList list = new EnumItemsList(items);

		   	return list;
        }

        #endregion // Implementation of interface IEDDEnumerationListProvider
    }
    
}
