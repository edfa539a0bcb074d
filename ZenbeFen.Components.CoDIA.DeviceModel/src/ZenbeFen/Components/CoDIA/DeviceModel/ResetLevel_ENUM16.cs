/*
 * Defines the reset level choices as a uint enum and a matching EnumItemsList of five localized
 * entries. Each enum member is written as a sum whose result equals the raw value of the
 * corresponding list item, so code comparing a reset parameter with ResetLevel_List matches the
 * entries GetList returns. GetList builds a new list on every call.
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
	//  From ENUM ResetLevel
	
	public class ResetLevel_ENUM16 : IEDDEnumerationListProvider
    {
		public enum ResetLevel_List : uint
		{
	   		/// <summary>
	   		/// Each sum resolves to the raw value of its list item, for example 32719 + 270 = 32989
	   		/// for None and 32861 + 264 = 33125 for Warmstart. The last member comes to 3259 + 264
	   		/// = 3523, far below the rest.
	   		/// </summary>
	   		None=(32719u+270u),
	   		Warmstart=32861u+264u,
	   		ToFactoryStandard=32789u+264u,
	   		ToSWDefaults=32792u+264u,
	   		ToSWDefaultsNoResetOfProduction=(3259u+264u),
		}

        #region Implementation of interface IEDDEnumerationListProvider

        public EnumItemsList GetList()
        {
        	// The first argument runs 0 to 4 in array order and the second is the raw value. The
        	// last two entries call the overload with an extra false argument that the first three
        	// omit; their raw values 33056 and 3523 come from 32792 + 264 and 3259 + 264.
        	IEnumListItem[] items=	{          	
				 									new EnumListItem(0,(UInt32) 32989, new LocalizedString("DeviceModelResources","ResetLevel_None_Enum",              "97d3e8d2-744c-6576-656c-5f4e6f6e655f", "Not active", "no description available"))
												   ,new EnumListItem(1,(UInt32) 33125, new LocalizedString("DeviceModelResources","ResetLevel_Warmstart_Enum",         "c6c6e5d9-d391-d3eb-d26c-5f5761726d73", "Restart device", "no description available"))
												   ,new EnumListItem(2,(UInt32) 33053, new LocalizedString("DeviceModelResources","ResetLevel_ToFactoryStandard_Enum", "34d4e5de-c7c0-c6e4-c9cd-d1b8ce8bcfd8", "To factory defaults", "no description available"))												   
	  											   ,new EnumListItem(3, false, (UInt32) 33056, new LocalizedString("DeviceModelResources","ResetLevel_ToSWDefaults_Enum",        "b7cbd4da-e0c0-d8d5-aada-d4c16f535744", "ToSWDefaults", "no description available"))
												   ,new EnumListItem(4, false, (UInt32)  3523, new LocalizedString("DeviceModelResources","ResetLevel_ToSWDefaultsNoResetOfProduction_Enum",        "083e443f-5624-4d2e-442d-240d433d14aa", "ToSWDefaultsNoResetOfProduction", "no description available"))
												  };
								
         	EnumItemsList list = new EnumItemsList(items);

		   	return list;

        }

        #endregion // Implementation of interface IEDDEnumerationListProvider
    }
}
