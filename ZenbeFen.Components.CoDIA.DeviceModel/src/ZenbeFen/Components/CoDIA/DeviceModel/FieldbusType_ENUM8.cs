/*
 * Builds the selection list for the fieldbus type parameter, which holds only the "No Fieldbus"
 * entry at raw value 0; GetList returns a new EnumItemsList per call, and FieldbusType_List names
 * that value.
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
	//  From ENUM FieldbusType

	public class FieldbusType_ENUM8 : IEDDEnumerationListProvider
    {
		public enum FieldbusType_List : uint
		{
	   		/// <summary>
	   		/// The u suffix fits the uint base type, and 0u equals the raw value 0 given to the
	   		/// list entry in GetList.
	   		/// </summary>
	   		FieldbusNone=0u,
		}

        #region Implementation of interface IEDDEnumerationListProvider

        public EnumItemsList GetList()
        {
        	// A further fieldbus type would need both a new list item here and a matching member
        	// of FieldbusType_List, so that comparisons against the enum keep finding the listed
        	// entries.
        	IEnumListItem[] items={new EnumListItem(0, (UInt32) 0, new LocalizedString("DeviceModelResources","FieldbusType_FieldbusNone_Enum", "b2cdc7e1-d7b0-e4e1-b9d8-b5d3d4b36965", "No Fieldbus", "no description available"))};
								
         	EnumItemsList list = new EnumItemsList(items);

		   	return list;
        }

        #endregion // Implementation of interface IEDDEnumerationListProvider
    }
    
}
