using CoDIA.BasicDataTypes.UnitTypes;
using CoDIA.Extension.Frameworks.DataObjects;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.Interfaces.Frameworks.DataObjects.DataTypes;
using CoDIA.Extension.Interfaces.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Services.Services;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.Logging;
using System;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
	/// <summary>
	/// Sets visibility, print and write handling, unit, range and default of the upper sensor limit
	/// from the measuring unit, sensor type and user level.
	/// </summary>
	public class ST1_SensorUpperLimit_1_GlobalDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDFloatDataObject d = this.DataObject as EDDFloatDataObject;
			EDDEnumerated8DataObject MS_Unit_1 = _arguments[0] as EDDEnumerated8DataObject;
			EDDEnumerated8DataObject ST1_SensorType_1 = _arguments[1] as EDDEnumerated8DataObject;
			EDDEnumerated16DataObject STD_UserLevel_1 = _arguments[2] as EDDEnumerated16DataObject;
			EDDFloatDataObject ST1_SensorMinSpan_1 = _arguments[3] as EDDFloatDataObject;
			EDDFloatDataObject ST1_SensorLowerLimit_1 = _arguments[4] as EDDFloatDataObject;

			calcInfo.CheckArgument(MS_Unit_1);
			calcInfo.CheckArgument(ST1_SensorType_1);
			calcInfo.CheckArgument(STD_UserLevel_1);
			calcInfo.CheckArgument(ST1_SensorMinSpan_1);
			calcInfo.CheckArgument(ST1_SensorLowerLimit_1);

			d.IsVisible = true;
			d.IsPrintable = true;

			// Any sensor type other than 3 hides the limit and keeps it off printouts.
			if (ST1_SensorType_1.Value != (Byte)3)
			{
				d.IsVisible = false;
				d.IsPrintable = false;
			}

			calcInfo.CheckAttribute(d, "Validity");

			d.IsDeviceWritable = true;

			// The Operator level makes the limit read-only whatever the sensor type is.
			if (STD_UserLevel_1.Value == (UInt16)UserLevel_ENUM16.UserLevel_List.Operator)
			{
				d.IsDeviceWritable = false;
			}

			// Handling is settled only after both rules run, so a sensor type other than 3 also
			// blocks writing at every user level.
			if (ST1_SensorType_1.Value != (Byte)3)
			{
				d.IsDeviceWritable = false;
				d.IsPrintable = false;
			}

			calcInfo.CheckAttribute(d, "Handling");

			switch (MS_Unit_1.Value)
			{
				case (Byte)calcUnit.Celsius:
					{
						if (ST1_SensorType_1.Value == (Byte)3)
						{
							d.Unit = new LocalizedString("DeviceModelResources", "degCelsius_ConstantUnit", "c5d3db98-d3d5-e769-7573-5f436f6e7374", "°C", "Celsius");
							// The lower bound follows the lower limit plus the minimum span, so the upper
							// limit can't be set below that sum; with lower limit 0 and span 10 it must be at
							// least 10.
							d.Min = (float)ST1_SensorLowerLimit_1.Value + ST1_SensorMinSpan_1.Value;
							d.Max = 850;
							d.Default = 100;
						}
						else
						{
							d.Min = -10000;
							d.Max = 10000;
							d.Default = 0;
						}
						break;
					}
				case (Byte)calcUnit.Fahrenheit:
					{
						if (ST1_SensorType_1.Value == (Byte)3)
						{
							d.Unit = new LocalizedString("DeviceModelResources", "degFahrenheit_ConstantUnit", "d2d8dba7-cfdc-c7d3-d7dc-6569745f436f", "°F", "Fahrenheit");
							d.Min = (float)ST1_SensorLowerLimit_1.Value + ST1_SensorMinSpan_1.Value;
							d.Max = 1562;
							d.Default = 212;
						}
						else
						{
							d.Min = -10000;
							d.Max = 10000;
							d.Default = 0;
						}

						break;
					}
				case (Byte)calcUnit.Kelvin:
					{
						if (ST1_SensorType_1.Value == (Byte)3)
						{
							d.Unit = new LocalizedString("DeviceModelResources", "Kelvin_ConstantUnit", "b9cee076-696e-5f43-6f6e-7374616e7455", "K", "Kelvin");
							d.Min = (float)ST1_SensorLowerLimit_1.Value + ST1_SensorMinSpan_1.Value;
							d.Max = 1123.15f;
							d.Default = 373.15f;
						}
						else
						{
							d.Min = -10000;
							d.Max = 10000;
							d.Default = 0;
						}

						break;
					}
				// Unlike the temperature units, Ohm ignores the sensor type and always takes
				// these limits.
				case (Byte)calcUnit.Ohm:
					{
						d.Unit = new LocalizedString("DeviceModelResources", "Ohm_ConstantUnit", "4f686d5f-436f-6e73-7461-6e74556e6974", "Ohm", "Ohm");
						d.Min = (float)ST1_SensorLowerLimit_1.Value + ST1_SensorMinSpan_1.Value;
						d.Max = 400;
						d.Default = 100;
						break;
					}
			}

			calcInfo.CheckAttribute(d, "Unit");
			calcInfo.CheckAttribute(d, "Range");
			calcInfo.CheckAttribute(d, "Default");
		}
	}
}
