using System;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.Frameworks.DataObjects;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects.RulesAndDependencies;
using CoDIA.Infrastructure.Logging;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
	/// <summary>
	/// Shared steps of the global dependencies below: write protection from the user level and
	/// the unit of a value from the current item of a unit enumeration.
	/// </summary>
	internal static class GlobalDepHelper
	{
		/// <summary>The user level that makes parameters read-only, as in the other write-protection rules.</summary>
		public const UInt16 ReadOnlyUserLevel = 33014;

		/// <summary>The Maintenance entry of UserLevel_ENUM16.</summary>
		public const UInt16 MaintenanceUserLevel = 32959;

		public static void SetWriteProtection(CalcInfo calcInfo, object target, EDDEnumerated16DataObject userLevel)
		{
			calcInfo.CheckArgument(userLevel);
			var dataObject = (global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectBase)target;
			dataObject.IsDeviceWritable = userLevel == null || userLevel.Value != ReadOnlyUserLevel;
			calcInfo.CheckAttribute(dataObject, "Handling");
		}

		public static void SetVisibility(CalcInfo calcInfo, object target, bool visible)
		{
			var dataObject = (global::CoDIA.Extension.Frameworks.DataObjects.Framework.DataObjectBase)target;
			dataObject.IsVisible = visible;
			dataObject.IsPrintable = visible;
			calcInfo.CheckAttribute(dataObject, "Validity");
		}

		public static void SetUnit(CalcInfo calcInfo, FloatDataObject target, EDDEnumerated8DataObject unit, object sender)
		{
			calcInfo.CheckArgument(unit);
			EnumListItem item = unit.GetCurrentItem();
			if (item != null)
			{
				target.Unit = item.Description;
			}
			else
			{
				Log.Error(sender, "Current item is null! DataObject: " + unit.Tag);
			}
			calcInfo.CheckAttribute(target, "Unit");
		}

		public static bool IsThermocouple(Byte sensorType)
		{
			return !Dependencies.IsSensorType1_RTD_OR_Ohm(sensorType);
		}
	}

	/// <summary>
	/// A button of the Maintenance role that needs a defined password: delete password and
	/// logout apply only then.
	/// </summary>
	public abstract class MaintenancePasswordButton_GlobalDepBase : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDMethodDataObject thisDO = DataObject as EDDMethodDataObject;
			EDDEnumerated16DataObject userLevel = _arguments[0] as EDDEnumerated16DataObject;
			EDDU16DataObject writeProtectionCode = _arguments[1] as EDDU16DataObject;
			calcInfo.CheckArgument(userLevel);
			calcInfo.CheckArgument(writeProtectionCode);

			thisDO.IsNotApplicable = writeProtectionCode.Value == 0 || userLevel.Value != GlobalDepHelper.MaintenanceUserLevel;
			calcInfo.CheckAttribute(thisDO, "Validity");
		}
	}

	public class Button_DeletePassword_GlobalDep : MaintenancePasswordButton_GlobalDepBase
	{
	}

	public class Button_LogoutMaintenance_GlobalDep : MaintenancePasswordButton_GlobalDepBase
	{
	}

	/// <summary>Reset password: applies while a password is defined, whatever the role.</summary>
	public class Button_ResetPassword_GlobalDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDMethodDataObject thisDO = DataObject as EDDMethodDataObject;
			EDDU16DataObject writeProtectionCode = _arguments[1] as EDDU16DataObject;
			calcInfo.CheckArgument(writeProtectionCode);

			thisDO.IsNotApplicable = writeProtectionCode.Value == 0;
			calcInfo.CheckAttribute(thisDO, "Validity");
		}
	}

	/// <summary>Writeprotection of a parameter from the user level, its only argument.</summary>
	public abstract class UserLevelWriteProtection_GlobalDepBase : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			Log.Debug(this, "Parameter: " + DataObject.Tag + " start WriteProtection Dependency");
			GlobalDepHelper.SetWriteProtection(calcInfo, DataObject, _arguments[0] as EDDEnumerated16DataObject);
		}
	}

	public class DevTemp_Unit_1_GlobalDep : UserLevelWriteProtection_GlobalDepBase
	{
	}

	/// <summary>
	/// Writeprotection and visibility of the Callendar-Van Dusen coefficients: shown only for the
	/// CVD sensor type, as ST1_CalVandusenR0_1 is.
	/// </summary>
	public abstract class ST1_CalVandusen_1_GlobalDepBase : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDEnumerated8DataObject sensorType = _arguments[0] as EDDEnumerated8DataObject;
			calcInfo.CheckArgument(sensorType);
			Log.Debug(this, "Parameter: " + DataObject.Tag + " start WriteProtection Dependency");
			GlobalDepHelper.SetWriteProtection(calcInfo, DataObject, _arguments[1] as EDDEnumerated16DataObject);
			GlobalDepHelper.SetVisibility(calcInfo, DataObject, Dependencies.IsSensorType1_CVD(sensorType.Value));
		}
	}

	public class ST1_CalVandusenA_1_GlobalDep : ST1_CalVandusen_1_GlobalDepBase
	{
	}

	public class ST1_CalVandusenB_1_GlobalDep : ST1_CalVandusen_1_GlobalDepBase
	{
	}

	public class ST1_CalVandusenC_1_GlobalDep : ST1_CalVandusen_1_GlobalDepBase
	{
	}

	/// <summary>
	/// The fixed reference junction value: shown only for a thermocouple with a fixed reference
	/// junction; its unit and its range of -50 to 360 °C follow DevTemp_Unit_1.
	/// </summary>
	public class ST1_FixedRjValue_1_GlobalDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDFloatDataObject d = DataObject as EDDFloatDataObject;
			EDDEnumerated8DataObject rjType = _arguments[0] as EDDEnumerated8DataObject;
			EDDEnumerated8DataObject sensorType = _arguments[1] as EDDEnumerated8DataObject;
			EDDEnumerated8DataObject unit = _arguments[3] as EDDEnumerated8DataObject;
			calcInfo.CheckArgument(rjType);
			calcInfo.CheckArgument(sensorType);

			GlobalDepHelper.SetWriteProtection(calcInfo, d, _arguments[2] as EDDEnumerated16DataObject);
			GlobalDepHelper.SetVisibility(calcInfo, d,
				rjType.Value == (Byte)RjCompensationType_ENUM8.RjCompensationType_List.RJFixedValue && GlobalDepHelper.IsThermocouple(sensorType.Value));

			GlobalDepHelper.SetUnit(calcInfo, d, unit, this);
			d.Min = calcUnit.unitValueCalculation(calcUnit.Celsius, unit.Value, -50f, true);
			d.Max = calcUnit.unitValueCalculation(calcUnit.Celsius, unit.Value, 360f, true);
			calcInfo.CheckAttribute(d, "Range");
		}
	}

	/// <summary>Writeprotection and visibility ST1_RjType_1: a reference junction only exists for thermocouples.</summary>
	public class ST1_RjType_1_GlobalDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDEnumerated8DataObject sensorType = _arguments[0] as EDDEnumerated8DataObject;
			calcInfo.CheckArgument(sensorType);
			GlobalDepHelper.SetWriteProtection(calcInfo, DataObject, _arguments[1] as EDDEnumerated16DataObject);
			GlobalDepHelper.SetVisibility(calcInfo, DataObject, GlobalDepHelper.IsThermocouple(sensorType.Value));
		}
	}

	/// <summary>Writeprotection ST1_SensorConnection_1</summary>
	public class ST1_SensorConnection_1_GlobalDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			calcInfo.CheckArgument(_arguments[0]);
			GlobalDepHelper.SetWriteProtection(calcInfo, DataObject, _arguments[1] as EDDEnumerated16DataObject);
		}
	}

	/// <summary>Writeprotection ST1_SensorType_1</summary>
	public class ST1_SensorType_1_GlobalDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			calcInfo.CheckArgument(_arguments[0]);
			calcInfo.CheckArgument(_arguments[1]);
			GlobalDepHelper.SetWriteProtection(calcInfo, DataObject, _arguments[2] as EDDEnumerated16DataObject);
		}
	}

	/// <summary>The unit of the sensor value follows MS_Unit_1.</summary>
	public class ST1_SensorValue_1_GlobalDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			GlobalDepHelper.SetUnit(calcInfo, DataObject as EDDFloatDataObject, _arguments[0] as EDDEnumerated8DataObject, this);
		}
	}

	/// <summary>
	/// Writeprotection and visibility ST1_WireCompensation_1: the lead resistance is only
	/// compensated for a resistance sensor on a two-wire connection.
	/// </summary>
	public class ST1_WireCompensation_1_GlobalDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDEnumerated8DataObject connection = _arguments[0] as EDDEnumerated8DataObject;
			EDDEnumerated8DataObject sensorType = _arguments[1] as EDDEnumerated8DataObject;
			calcInfo.CheckArgument(connection);
			calcInfo.CheckArgument(sensorType);
			GlobalDepHelper.SetWriteProtection(calcInfo, DataObject, _arguments[2] as EDDEnumerated16DataObject);
			GlobalDepHelper.SetVisibility(calcInfo, DataObject,
				connection.Value == (Byte)SensorConnection_ENUM8.SensorConnection_List.TwoWire && Dependencies.IsSensorType1_RTD_OR_Ohm(sensorType.Value));
		}
	}

	/// <summary>
	/// The access code is the login: it stays enterable at every user level, Operator above all.
	/// Offline it is the password that pre-download sends to unlock the device, so it is always
	/// shown there; online it is shown while the device is locked or a write-protection code is
	/// defined.
	/// </summary>
	public class STD_AccessCode_1_GlobalDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDU16DataObject writeProtectionCode = _arguments[0] as EDDU16DataObject;
			EDDEnumerated16DataObject userLevel = _arguments[1] as EDDEnumerated16DataObject;
			BooleanDataObject isOfflineDataset = _arguments[2] as BooleanDataObject;
			calcInfo.CheckArgument(writeProtectionCode);
			calcInfo.CheckArgument(userLevel);
			calcInfo.CheckArgument(isOfflineDataset);
			DataObject.IsDeviceWritable = true;
			calcInfo.CheckAttribute(DataObject, "Handling");
			GlobalDepHelper.SetVisibility(calcInfo, DataObject, isOfflineDataset.Value
				|| writeProtectionCode.Value != 0 || userLevel.Value != GlobalDepHelper.MaintenanceUserLevel);
		}
	}

	/// <summary>Writeprotection STD_DefineDeviceWriteProtection_1</summary>
	public class STD_DefineDeviceWriteProtection_1_GlobalDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			calcInfo.CheckArgument(_arguments[0]);
			GlobalDepHelper.SetWriteProtection(calcInfo, DataObject, _arguments[1] as EDDEnumerated16DataObject);
		}
	}

	public class STD_ENPDeviceTag_1_GlobalDep : UserLevelWriteProtection_GlobalDepBase
	{
	}

	public class STD_ResetLevel_1_GlobalDep : UserLevelWriteProtection_GlobalDepBase
	{
	}

	public class STD_UDLOperationCode_1_GlobalDep : UserLevelWriteProtection_GlobalDepBase
	{
	}

	/// <summary>Logout: clears the access code, so the device falls back to the lower role.</summary>
	public class Button_LogoutMaintenance_Method : EDDMethodDependency
	{
		public override EventBase[] ExecuteMethod()
		{
			EDDU16DataObject accessCode = _arguments[1] as EDDU16DataObject;
			accessCode.Value = 0;
			return new EventBase[0];
		}
	}

	/// <summary>Delete password: clears the write-protection code, so no password is defined any more.</summary>
	public class Button_DeletePassword_Method : EDDMethodDependency
	{
		public override EventBase[] ExecuteMethod()
		{
			EDDU16DataObject defineWriteProtection = _arguments[1] as EDDU16DataObject;
			defineWriteProtection.Value = 0;
			return new EventBase[0];
		}
	}

	/// <summary>Reset password: sets the write-protection code back to its default.</summary>
	public class Button_ResetPassword_Method : EDDMethodDependency
	{
		public override EventBase[] ExecuteMethod()
		{
			EDDU16DataObject defineWriteProtection = _arguments[1] as EDDU16DataObject;
			defineWriteProtection.Value = defineWriteProtection.Default;
			return new EventBase[0];
		}
	}
}
