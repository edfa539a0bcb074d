/*
 * Holds the calculation hooks that keep the module identifier and several menus of the device
 * model consistent. Two value dependencies copy the module identifier in opposite directions
 * between a 16-bit device parameter and a local enumerated parameter, and the device-to-local copy
 * is skipped while that parameter is online. Four attribute dependencies each check one argument
 * through calcInfo.CheckArgument, switch the validity and printability of fixed menu items
 * together, and then pass the menu's MenuItems attribute to calcInfo.CheckAttribute. Every class
 * takes its target from DataObject and its input from _arguments[0] through as-casts, so both must
 * be of the expected types.
 */
using System;

using CoDIA.Services;
using CoDIA.Extension.Interfaces.Frameworks.BaseModules;
using CoDIA.Extension.Interfaces.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Interfaces.Frameworks.EDDDataObjects.DataObjectTypes;
using CoDIA.Extension.Interfaces.Frameworks.EDDDataObjects.AttributeEntries;
using CoDIA.Extension.Frameworks.DataObjects;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.DataObjects.EventHandling;
using CoDIA.Extension.Frameworks.DataObjects.ProxyFrameworks;

using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.EDDDataTypes.ErrorChecking;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.EDDDataTypes.List;
using CoDIA.Extension.NumParser;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.Logging;
using CoDIA.BasicDataTypes;
using CoDIA.Extension.Frameworks.EDDDataObjects.Framework;
using CoDIA.Extension.Interfaces.Frameworks.DataObjects.Enumerations;
using CoDIA.Extension.Frameworks.WellKnownType;
using DevIntegration.DataServices.CustomDataObjects;
using CoDIA.Extension.Services;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
	/// <summary>
	/// Carries the module identifier from the device parameter into the local parameter, and
	/// registers itself as a using subscriber of the device parameter.
	/// </summary>
	public class STD_ModuleID_1_ValueDep : FarValueDependency
    {
        public override void Init()
        {
	        base.Init();
        	         
            // DataObject must be an EDDU16DataObject; for any other type the as-cast yields null
            // and the next call throws a NullReferenceException.
            EDDU16DataObject STD_ModuleID_1 = DataObject as EDDU16DataObject;
        			
			// Changes the kind of subscription: this dependency is removed as a listening
			// subscriber and added as a using one.
			STD_ModuleID_1.RemoveListeningSubscriber(this);
		    STD_ModuleID_1.AddUsingSubscriber(this);		    

        }

        protected override void Dispose(bool disposing)
        {
            // Removing the using subscription added in Init and calling base.Dispose both happen
            // only when disposing is true; a call with false does nothing here.
            if (disposing)
            {
	
				EDDU16DataObject STD_ModuleID_1 = DataObject as EDDU16DataObject;
				
				STD_ModuleID_1.RemoveUsingSubscriber(this);
				

                base.Dispose(disposing);
            }

        }


        /// <summary>
        /// Marks the given parameter to be read and notifies it with the CreateToBeRead reason, but
        /// only when it is not decorating and has at least one using subscriber; otherwise the call
        /// has no effect.
        /// </summary>
        public void RefreshParameter(IDataObjectBase STD_ModuleID_1)
        {
            if (STD_ModuleID_1.Decorating==false && STD_ModuleID_1.NumberOfUsingSubscribers>0)
            {
            	STD_ModuleID_1.ToBeRead = true;
            	// The parameter is cast to IDataObjectParent and handed to its own
            	// ChangeNotification, so it must implement that interface or the cast throws
            	// InvalidCastException.
            	IPublishingReasons reason = PublishingReasons.CreateToBeRead;
            	((IDataObjectParent) STD_ModuleID_1).ChangeNotification(STD_ModuleID_1, reason);
			}
	
		}


        public override void DoCalculate(CalcInfo calcInfo)
        {
            #region Depending parameter
            EDDU16DataObject STD_ModuleID_1 = DataObject as EDDU16DataObject;
            #endregion

            #region Supplying parameter
            // Here the supplying argument is the target of the write below, not its source.
            EDDU16DataObject LocParam_ModuleID_1 = _arguments[0] as EDDU16DataObject;
            #endregion

			// While the device parameter is online, the local copy keeps its previous value.
			if (calcInfo.IsParameterOnline(STD_ModuleID_1))
            {
	
	        	return;
	        }

            // Copies the number unchanged; for example, a device value of 512 becomes 512 locally.
            LocParam_ModuleID_1.Value = STD_ModuleID_1.Value;
            
        }

    }

	/// <summary>
	/// Mirrors the enumerated local module identifier back into the 16-bit device parameter, the
	/// reverse of STD_ModuleID_1_ValueDep.
	/// </summary>
	public class LocParam_ModuleID_1_ValueDep : FarValueDependency
    {
        /// <summary>
        /// Unlike the device-to-local copy, this direction has no online check, so it writes on
        /// every calculation.
        /// </summary>
        public override void DoCalculate(CalcInfo calcInfo)
        {
            #region Depending parameter
            EDDEnumerated16DataObject LocParam_ModuleID_1 = DataObject as EDDEnumerated16DataObject;
            #endregion

            #region Supplying parameter
            EDDU16DataObject STD_ModuleID_1 = _arguments[0] as EDDU16DataObject;
            #endregion

			// Checks the device parameter as an argument of this calculation before it is written.
			calcInfo.CheckArgument(STD_ModuleID_1);

            // After this line the device parameter and the enumerated local parameter hold the
            // same raw number.
            STD_ModuleID_1.Value = LocParam_ModuleID_1.Value;
            
        }

    }

	/// <summary>
	/// Shows menu item 8 of the online sensor input page only for sensor type 3.
	/// </summary>
	public class Online_Page_SensorInputPage20_1_GlobalDep : AttributeDependency
    {

        public override void DoCalculate(CalcInfo calcInfo)
        {

            #region Depending attribute
            EDDMenuDataObject SensorInputPage20 = DataObject as EDDMenuDataObject;
            #endregion

            #region Supplying parameter
            EDDEnumerated8DataObject ST1_SensorType_1 = _arguments[0] as EDDEnumerated8DataObject;
            #endregion

            // The argument is checked before its value is read, the same order that every
            // dependency in this file follows.
            calcInfo.CheckArgument(ST1_SensorType_1);

            // Only sensor type 3 shows the item; every other type hides it.
            if (ST1_SensorType_1.Value == 3)
            {
                // Validity and printability always change together, so item 8 is never valid but
                // unprintable, or the reverse.
                SensorInputPage20.SetItemValidity(8, true);
                SensorInputPage20.SetItemPrintability(8, true);
            }
            else
            {
                SensorInputPage20.SetItemValidity(8, false);
                SensorInputPage20.SetItemPrintability(8, false);
            }


            // Called only after item 8 has been switched, so the MenuItems attribute it names
            // already carries the new state.
            calcInfo.CheckAttribute(SensorInputPage20, "MenuItems");

        }
    }

	/// <summary>
	/// Shows items 1 and 2 of the online user management menu only when the user level equals the
	/// Maintenance member of UserLevel_ENUM16.UserLevel_List.
	/// </summary>
	public class Online_UserManagement20_GlobalDep : AttributeDependency
    {

        public override void DoCalculate(CalcInfo calcInfo)
        {
            #region Depending attribute
            EDDMenuDataObject UserManagement20 = DataObject as EDDMenuDataObject;
            #endregion

            #region Supplying parameter
            EDDEnumerated16DataObject STD_UserLevel_1 = _arguments[0] as EDDEnumerated16DataObject;
            #endregion

            calcInfo.CheckArgument(STD_UserLevel_1);
            // Writes a debug log line on every calculation of this dependency.
            Log.Debug(this, "Dependency: Online_UserManagement20_GlobalDep");

            // The value is held as UInt16 and compared with the Maintenance member cast to UInt16.
            UInt16 uShortValue = STD_UserLevel_1.Value;

            // Every other level, including Development and Production, hides both items.
            if (uShortValue != (UInt16)UserLevel_ENUM16.UserLevel_List.Maintenance)
            {
                UserManagement20.SetItemValidity(1, false);
                UserManagement20.SetItemPrintability(1, false);
                UserManagement20.SetItemValidity(2, false);
                UserManagement20.SetItemPrintability(2, false);
            }

            else
            {
                // Both items switch together with their printability, so the menu shows both or
                // neither.
                UserManagement20.SetItemValidity(1, true);
                UserManagement20.SetItemPrintability(1, true);
                UserManagement20.SetItemValidity(2, true);
                UserManagement20.SetItemPrintability(2, true);
            }

            calcInfo.CheckAttribute(UserManagement20, "MenuItems");

        }
    }

	
	/// <summary>
	/// Hides offline root menu items 1 to 4 while the local module ID keeps its default of 270,
	/// and shows them for every other value.
	/// </summary>
	public class Offline_root_menu_GlobalDep : AttributeDependency
    {
       
        public override void DoCalculate(CalcInfo calcInfo)
        {
            #region Depending attribute
            EDDMenuDataObject Offlineroot = DataObject as EDDMenuDataObject;
            #endregion

            #region Supplying parameter
            EDDEnumerated16DataObject LocParam_ModuleID_1 = _arguments[0] as EDDEnumerated16DataObject;
            #endregion

            calcInfo.CheckArgument(LocParam_ModuleID_1);

            // Any value other than DefaultValues.LocParam_ModuleID_1, however close, shows items 1
            // to 4.
            UInt16 uShortValue = LocParam_ModuleID_1.Value;
           
            if (uShortValue != DefaultValues.LocParam_ModuleID_1)
            {
                // All four items and their printability take the same flag, so the root menu shows
                // all of them or none.
                Offlineroot.SetItemValidity(1, true);
                Offlineroot.SetItemPrintability(1, true);
                Offlineroot.SetItemValidity(2, true);
                Offlineroot.SetItemPrintability(2, true);
                Offlineroot.SetItemValidity(3, true);
                Offlineroot.SetItemPrintability(3, true);
                Offlineroot.SetItemValidity(4, true);
                Offlineroot.SetItemPrintability(4, true);
            }

            else
            {
                Offlineroot.SetItemValidity(1, false);
                Offlineroot.SetItemPrintability(1, false);
                Offlineroot.SetItemValidity(2, false);
                Offlineroot.SetItemPrintability(2, false);
                Offlineroot.SetItemValidity(3, false);
                Offlineroot.SetItemPrintability(3, false);
                Offlineroot.SetItemValidity(4, false);
                Offlineroot.SetItemPrintability(4, false);
            }

            calcInfo.CheckAttribute(Offlineroot, "MenuItems");

        }
    }


	/// <summary>
	/// Offline counterpart of the online sensor input dependency: item 8 of the offline sensor
	/// input page is valid and printable only for sensor type 3.
	/// </summary>
	public class Offline_Page_SensorInputPage20_1_GlobalDep : AttributeDependency
    {
        public override void DoCalculate(CalcInfo calcInfo)
        {

            #region Depending attribute
            EDDMenuDataObject SensorInputPage20 = DataObject as EDDMenuDataObject;
            #endregion

            #region Supplying parameter
            EDDEnumerated8DataObject ST1_SensorType_1 = _arguments[0] as EDDEnumerated8DataObject;
            #endregion

            calcInfo.CheckArgument(ST1_SensorType_1);

            // Any other value, including 0, hides item 8, so a switch away from type 3 reverses an
            // earlier show.
            if (ST1_SensorType_1.Value == 3)
            {
                SensorInputPage20.SetItemValidity(8, true);
                SensorInputPage20.SetItemPrintability(8, true);
            }
            else
            {
                SensorInputPage20.SetItemValidity(8, false);
                SensorInputPage20.SetItemPrintability(8, false);
            }

            calcInfo.CheckAttribute(SensorInputPage20, "MenuItems");

        }
    }

}
