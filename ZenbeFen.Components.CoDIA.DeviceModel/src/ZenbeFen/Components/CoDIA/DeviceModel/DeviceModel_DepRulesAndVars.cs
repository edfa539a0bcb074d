/*
 * Recomputes attributes of device parameter data objects from the values of argument data objects
 * held in _arguments. The attributes are write protection, visibility and printability, and the
 * display unit. Each DoCalculate casts its own DataObject and its arguments to the EDD types it
 * expects. It registers the arguments through calcInfo.CheckArgument, sets the attributes, and
 * then reports each touched attribute group through calcInfo.CheckAttribute under names such as
 * "Handling", "Validity", "Unit" and "Default". Most classes share one write-protection pattern:
 * the target starts device-writable and loses that when an enumerated 16-bit argument equals
 * 33014. MS_Unit_1_ValueDep instead changes how it subscribes to its own data object and copies
 * that object's value onto its argument, but only during an up/download or restore.
 */
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.Interfaces.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.EventsAndTransactions;
using CoDIA.Extension.Frameworks.EDDDataObjects.EventsAndTransactions;
using CoDIA.Extension.Frameworks.EDDDataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.DataObjects;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Infrastructure;
using CoDIA.Infrastructure.Logging;
using CoDIA.Extension.Interfaces;
using CoDIA.Extension.Frameworks.DeviceApplicationModules.BaseModules;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.EDDDataTypes.DataTypes;
using CoDIA.Extension.EDDDataTypes.Methods;

namespace ZenbeFen.Components.CoDIA.DeviceModel 
{ 
	/// <summary>
	/// Writeprotection ST1_CalVandusenR0_1
	/// </summary>
	public class  ST1_CalVandusenR0_1_GlobalDep  : AttributeDependency
	{
		
		/// <summary>
		/// Calculates target attribute out of arguments.
		/// </summary>
		/// <param name="calcInfo">calculation information</param>
		public override void DoCalculate(CalcInfo calcInfo)
		{
			
			// The target must be an EDDFloatDataObject; with any other type the as cast yields
			// null and the first attribute write throws.
			EDDFloatDataObject attribute = (this.DataObject as EDDFloatDataObject);
			
// The argument order is fixed: index 0 is the 8-bit enumeration that controls visibility, and
// index 1 is the 16-bit enumeration that controls write protection.
EDDEnumerated8DataObject arg0 = ( _arguments[0] as EDDEnumerated8DataObject );
EDDEnumerated16DataObject arg1 = ( _arguments[1] as EDDEnumerated16DataObject );
			calcInfo.CheckArgument(arg0);
			calcInfo.CheckArgument(arg1);
			Log.Debug(this, "Parameter: ST1_CalVandusenR0_1 start WriteProtection Dependency");
		    // Writability is reset to true on every run so that protection set by an earlier run
		    // is lifted once arg1 no longer equals 33014; without the reset, the target would stay
		    // read-only.
		    attribute.IsDeviceWritable = true;
			if ( arg1.Value == 33014) {
		   attribute.IsDeviceWritable = false;
   }
			// The write-protection result is reported under "Handling" before the visibility part
			// runs, so each attribute group is checked right after it is set.
			calcInfo.CheckAttribute(attribute, "Handling");


// Visibility and printability always switch together: arg0 = 3 makes both true, and any other
// value, for example 2, makes both false.
if (arg0.Value == 3)
{
	attribute.IsVisible = true;
	attribute.IsPrintable = true;
}
else
{
	attribute.IsVisible = false;
	attribute.IsPrintable = false;
}
			calcInfo.CheckAttribute(attribute, "Validity");

		}

		

	}
	/// <summary>
	/// Writeprotection ST1_SensorDamping_1
	/// </summary>
	public class  ST1_SensorDamping_1_GlobalDep  : AttributeDependency
	{
		
		/// <summary>
		/// Calculates target attribute out of arguments.
		/// </summary>
		/// <param name="calcInfo">calculation information</param>
		public override void DoCalculate(CalcInfo calcInfo)
		{
			
			// Same write-protection pattern as above, but the target is an unsigned 8-bit object
			// and the only argument is the 16-bit enumeration at index 0.
			EDDU8DataObject attribute = (this.DataObject as EDDU8DataObject);
			
EDDEnumerated16DataObject arg0 = ( _arguments[0] as EDDEnumerated16DataObject );
			calcInfo.CheckArgument(arg0);
			Log.Debug(this, "Parameter: ST1_SensorDamping_1 start WriteProtection Dependency");
		    attribute.IsDeviceWritable = true;
			if ( arg0.Value == 33014) {
		   attribute.IsDeviceWritable = false;
   }
			calcInfo.CheckAttribute(attribute, "Handling");
		}
	}

	/// <summary>
	/// VariableDefault DevTemp_Value
	/// </summary>
	public class  DevTemp_Value_1_GlobalDep  : AttributeDependency
	{
		
		/// <summary>
		/// Calculates target attribute out of arguments.
		/// </summary>
		/// <param name="calcInfo">calculation information</param>
		public override void DoCalculate(CalcInfo calcInfo)
		{
			
			// The unit of this float parameter comes from the current item of the 8-bit
			// enumeration in _arguments[0].
			EDDFloatDataObject attribute = (this.DataObject as EDDFloatDataObject);
			
EDDEnumerated8DataObject arg0 = ( _arguments[0] as EDDEnumerated8DataObject );
			calcInfo.CheckArgument(arg0);
			calcInfo.CheckArgument(arg0);
		// GetCurrentItem gives the list item for the enumeration's present value, and that item's
		// Description text becomes the unit string.
		EnumListItem temp = arg0.GetCurrentItem() ;
		if (temp != null )
		{
			attribute.Unit = temp.Description;
		}
		else
		{
		// When no current item exists, Unit keeps whatever value it had before, only an error
		// naming the argument's Tag is logged, and the CheckAttribute calls below still run.
		Log.Error(this, "Current item is null! DataObject: " + arg0.Tag);
		}
		calcInfo.CheckAttribute(attribute, "Unit");
		calcInfo.CheckAttribute(attribute, "Default");
		}

	}
	
	

	/// <summary>
	/// Writeprotection MS_Unit_1
	/// </summary>
	public class  MS_Unit_1_GlobalDep  : AttributeDependency
	{
		
		/// <summary>
		/// Calculates target attribute out of arguments.
		/// </summary>
		/// <param name="calcInfo">calculation information</param>
		public override void DoCalculate(CalcInfo calcInfo)
		{
			
			// The target is itself an enumeration; arg0 is cast and registered as a U16 argument,
			// while write protection reads only arg1.
			EDDEnumerated8DataObject attribute = (this.DataObject as EDDEnumerated8DataObject);
			
EDDU16DataObject arg0 = ( _arguments[0] as EDDU16DataObject );
			EDDEnumerated16DataObject arg1 = ( _arguments[1] as EDDEnumerated16DataObject );
			calcInfo.CheckArgument(arg0);
			calcInfo.CheckArgument(arg1);
			Log.Debug(this, "Parameter: MS_Unit_1 start WriteProtection Dependency");
		    // Writability is reset each run, so the target stays read-only only while arg1 equals
		    // 33014.
		    attribute.IsDeviceWritable = true;
			if ( arg1.Value == 33014) {
		   attribute.IsDeviceWritable = false;
   }
			calcInfo.CheckAttribute(attribute, "Handling");






			calcInfo.CheckAttribute(attribute, "EDDEnumerationlist");
		}
	}

	/// <summary>
	/// ValueDependency MS_Unit_1
	/// </summary>
	public class  MS_Unit_1_ValueDep  :  FarValueDependency
	{
		/// <summary>
		/// Initializes the dependency.
		/// </summary>
		public override void Init()
		{
			// After base initialisation, this dependency is moved on its own data object from the
			// listening subscribers to the using subscribers; this makes the
			// NumberOfUsingSubscribers check in RefreshParameter count it.
			base.Init();
				EDDEnumerated8DataObject attribute = (this.DataObject as EDDEnumerated8DataObject);
			attribute.RemoveListeningSubscriber(this);
			attribute.AddUsingSubscriber(this);
		}

		/// <summary>
		/// Disposes the object if and only if disposing parameter is true
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// The using subscription is removed and base.Dispose is called only when disposing is
			// true; a call with false does nothing here.
			if (disposing)
			{
				EDDEnumerated8DataObject attribute = (this.DataObject as EDDEnumerated8DataObject);
				attribute.RemoveUsingSubscriber(this);

				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Marks the given object for reading and raises a CreateToBeRead change notification on
		/// it. This happens only when the object is not decorating and at least one using
		/// subscriber is registered; with zero subscribers the call has no effect.
		/// </summary>
		public void RefreshParameter(IDataObjectBase MS_Unit_1) 
		{
			if (!MS_Unit_1.Decorating && MS_Unit_1.NumberOfUsingSubscribers > 0)
			{
				// ToBeRead is set before the notification is sent, so anything reacting to the
				// notification already sees the flag.
				MS_Unit_1.ToBeRead = true;
				IPublishingReasons reason = PublishingReasons.CreateToBeRead;
				MS_Unit_1.ChangeNotification(MS_Unit_1, reason, null);
			}
		}

		/// <summary>
		/// Calculates target attribute out of arguments.
		/// </summary>
		/// <param name="calcInfo">calculation information</param>
		public override void DoCalculate(CalcInfo calcInfo)
		{
			
			EDDEnumerated8DataObject dataObject = (this.DataObject as EDDEnumerated8DataObject);
			
EDDEnumerated8DataObject arg0 = ( _arguments[0] as EDDEnumerated8DataObject );
			// The target's value is copied onto arg0 only while an up/download or a restore is
			// active. Otherwise the method returns without changing anything and without calling
			// CheckArgument or CheckAttribute.
			if (IsUpOrDownloadActive()||IsRestoreActive())
			{
				arg0.Value = dataObject.Value;

			}
			else
				return;
		}

	}
	/// <summary>
	/// Writeprotection CO_SimulationMode_1
	/// </summary>
	public class  CO_SimulationMode_1_GlobalDep  : AttributeDependency
	{
		
		/// <summary>
		/// Calculates target attribute out of arguments.
		/// </summary>
		/// <param name="calcInfo">calculation information</param>
		public override void DoCalculate(CalcInfo calcInfo)
		{
			
			// The simulation-mode enumeration follows the same rule: writable unless the 16-bit
			// argument equals 33014.
			EDDEnumerated16DataObject attribute = (this.DataObject as EDDEnumerated16DataObject);
			
EDDEnumerated16DataObject arg0 = ( _arguments[0] as EDDEnumerated16DataObject );
			calcInfo.CheckArgument(arg0);
			Log.Debug(this, "Parameter: CO_SimulationMode_1 start WriteProtection Dependency");
		    attribute.IsDeviceWritable = true;
			if ( arg0.Value == 33014) {
		   attribute.IsDeviceWritable = false;
   }
			calcInfo.CheckAttribute(attribute, "Handling");
		}
	}
	/// <summary>
	/// Writeprotection CO_SimulationValue_1
	/// </summary>
	public class  CO_SimulationValue_1_GlobalDep  : AttributeDependency
	{
		
		/// <summary>
		/// Calculates target attribute out of arguments.
		/// </summary>
		/// <param name="calcInfo">calculation information</param>
		public override void DoCalculate(CalcInfo calcInfo)
		{
			
			// Same rule for the simulation value float.
			EDDFloatDataObject attribute = (this.DataObject as EDDFloatDataObject);
			
EDDEnumerated16DataObject arg0 = ( _arguments[0] as EDDEnumerated16DataObject );
			calcInfo.CheckArgument(arg0);
			Log.Debug(this, "Parameter: CO_SimulationValue_1 start WriteProtection Dependency");
		    attribute.IsDeviceWritable = true;
			if ( arg0.Value == 33014) {
		   attribute.IsDeviceWritable = false;
   }
			calcInfo.CheckAttribute(attribute, "Handling");
		}
	}
	/// <summary>
	/// Writeprotection CO_TrimValueHi_1
	/// </summary>
	public class  CO_TrimValueHi_1_GlobalDep  : AttributeDependency
	{
		
		/// <summary>
		/// Calculates target attribute out of arguments.
		/// </summary>
		/// <param name="calcInfo">calculation information</param>
		public override void DoCalculate(CalcInfo calcInfo)
		{
			
			// Same rule for the upper trim value float.
			EDDFloatDataObject attribute = (this.DataObject as EDDFloatDataObject);
			
EDDEnumerated16DataObject arg0 = ( _arguments[0] as EDDEnumerated16DataObject );
			calcInfo.CheckArgument(arg0);
			Log.Debug(this, "Parameter: CO_TrimValueHi_1 start WriteProtection Dependency");
		    attribute.IsDeviceWritable = true;
			if ( arg0.Value == 33014) {
		   attribute.IsDeviceWritable = false;
   }
			calcInfo.CheckAttribute(attribute, "Handling");
		}
	}
	/// <summary>
	/// Writeprotection CO_TrimValueLo_1
	/// </summary>
	public class  CO_TrimValueLo_1_GlobalDep  : AttributeDependency
	{
		
		/// <summary>
		/// Calculates target attribute out of arguments.
		/// </summary>
		/// <param name="calcInfo">calculation information</param>
		public override void DoCalculate(CalcInfo calcInfo)
		{
			
			// Same rule for the lower trim value float.
			EDDFloatDataObject attribute = (this.DataObject as EDDFloatDataObject);
			
EDDEnumerated16DataObject arg0 = ( _arguments[0] as EDDEnumerated16DataObject );
			calcInfo.CheckArgument(arg0);
			Log.Debug(this, "Parameter: CO_TrimValueLo_1 start WriteProtection Dependency");
		    attribute.IsDeviceWritable = true;
			if ( arg0.Value == 33014) {
		   attribute.IsDeviceWritable = false;
   }
			calcInfo.CheckAttribute(attribute, "Handling");
		}
	}

	/// <summary>
	/// VariableDefault CO_Input04mA
	/// </summary>
	public class  CO_Input04mA_1_GlobalDep  : AttributeDependency
	{
		
		/// <summary>
		/// Calculates target attribute out of arguments.
		/// </summary>
		/// <param name="calcInfo">calculation information</param>
		public override void DoCalculate(CalcInfo calcInfo)
		{
			
			// Combines two jobs: write protection from arg0, the 16-bit enumeration, and the unit
			// from arg1, the 8-bit enumeration.
			EDDFloatDataObject attribute = (this.DataObject as EDDFloatDataObject);
			
EDDEnumerated16DataObject arg0 = ( _arguments[0] as EDDEnumerated16DataObject );
			EDDEnumerated8DataObject arg1 = ( _arguments[1] as EDDEnumerated8DataObject );
			calcInfo.CheckArgument(arg0);
			calcInfo.CheckArgument(arg1);
			Log.Debug(this, "Parameter: CO_Input04mA_1 start WriteProtection Dependency");
		    // Writability is reset first so that a value of arg0 other than 33014 lifts earlier
		    // protection.
		    attribute.IsDeviceWritable = true;
			if ( arg0.Value == 33014) {
		   attribute.IsDeviceWritable = false;
   }
			calcInfo.CheckAttribute(attribute, "Handling");
			calcInfo.CheckArgument(arg1);
		// The unit is taken from arg1's current item Description; when that item is missing, the
		// old unit stays and an error is logged.
		EnumListItem temp = arg1.GetCurrentItem() ;
		if (temp != null )
		{
			attribute.Unit = temp.Description;
		}
		else
		{
		Log.Error(this, "Current item is null! DataObject: " + arg1.Tag);
		}
		calcInfo.CheckAttribute(attribute, "Unit");
		calcInfo.CheckAttribute(attribute, "Default");
		}

	}
	
	
	/// <summary>
	/// VariableDefault CO_Input20mA
	/// </summary>
	public class  CO_Input20mA_1_GlobalDep  : AttributeDependency
	{
		
		/// <summary>
		/// Calculates target attribute out of arguments.
		/// </summary>
		/// <param name="calcInfo">calculation information</param>
		public override void DoCalculate(CalcInfo calcInfo)
		{
			
			// Same two-part logic as the 4 mA input: write protection from arg0 and the unit from
			// arg1's current item.
			EDDFloatDataObject attribute = (this.DataObject as EDDFloatDataObject);
			
EDDEnumerated16DataObject arg0 = ( _arguments[0] as EDDEnumerated16DataObject );
			EDDEnumerated8DataObject arg1 = ( _arguments[1] as EDDEnumerated8DataObject );
			calcInfo.CheckArgument(arg0);
			calcInfo.CheckArgument(arg1);
			Log.Debug(this, "Parameter: CO_Input20mA_1 start WriteProtection Dependency");
		    attribute.IsDeviceWritable = true;
			if ( arg0.Value == 33014) {
		   attribute.IsDeviceWritable = false;
   }
			calcInfo.CheckAttribute(attribute, "Handling");
			calcInfo.CheckArgument(arg1);
		// Unit handling matches the 4 mA input, so a change to one of the two should usually be
		// mirrored in the other.
		EnumListItem temp = arg1.GetCurrentItem() ;
		if (temp != null )
		{
			attribute.Unit = temp.Description;
		}
		else
		{
		Log.Error(this, "Current item is null! DataObject: " + arg1.Tag);
		}
		calcInfo.CheckAttribute(attribute, "Unit");
		calcInfo.CheckAttribute(attribute, "Default");
		}

	}
	
	

	/// <summary>
	/// Writeprotection CO_FailureMode_1
	/// </summary>
	public class  CO_FailureMode_1_GlobalDep  : AttributeDependency
	{
		
		/// <summary>
		/// Calculates target attribute out of arguments.
		/// </summary>
		/// <param name="calcInfo">calculation information</param>
		public override void DoCalculate(CalcInfo calcInfo)
		{
			
			// The failure-mode enumeration is writable unless the 16-bit argument equals 33014.
			EDDEnumerated8DataObject attribute = (this.DataObject as EDDEnumerated8DataObject);
			
EDDEnumerated16DataObject arg0 = ( _arguments[0] as EDDEnumerated16DataObject );
			calcInfo.CheckArgument(arg0);
			Log.Debug(this, "Parameter: CO_FailureMode_1 start WriteProtection Dependency");
		    attribute.IsDeviceWritable = true;
			if ( arg0.Value == 33014) {
		   attribute.IsDeviceWritable = false;
   }
			calcInfo.CheckAttribute(attribute, "Handling");
		}
	}

	/// <summary>
	/// Validity LocParam_ModuleID
	/// </summary>
	public class  LocParam_ModuleID_1_GlobalDep  : AttributeDependency
	{
		
		/// <summary>
		/// Calculates target attribute out of arguments.
		/// </summary>
		/// <param name="calcInfo">calculation information</param>
		public override void DoCalculate(CalcInfo calcInfo)
		{
			
			// Only visibility and printability are set here; write protection is left untouched.
			EDDEnumerated16DataObject attribute = (this.DataObject as EDDEnumerated16DataObject);
			
EDDU16DataObject arg0 = ( _arguments[0] as EDDU16DataObject );
			calcInfo.CheckArgument(arg0);


// Shown and printable only when the U16 argument is 0; any other value, for example 5, hides the
// parameter and excludes it from printing.
if (arg0.Value == 0)
{
	attribute.IsVisible = true;
	attribute.IsPrintable = true;
}
else
{
	attribute.IsVisible = false;
	attribute.IsPrintable = false;
}
			calcInfo.CheckAttribute(attribute, "Validity");
		}
	}
}
