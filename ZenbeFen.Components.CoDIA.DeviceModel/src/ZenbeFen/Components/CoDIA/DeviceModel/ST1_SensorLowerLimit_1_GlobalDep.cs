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
	/// Sets visibility, print and write handling, unit and range of the lower sensor limit from the
	/// measuring unit, sensor type and user level.
	/// </summary>
	public class ST1_SensorLowerLimit_1_GlobalDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDFloatDataObject d = this.DataObject as EDDFloatDataObject;
			EDDEnumerated8DataObject MS_Unit_1 = _arguments[0] as EDDEnumerated8DataObject;
			EDDEnumerated8DataObject ST1_SensorType_1 = _arguments[1] as EDDEnumerated8DataObject;
			EDDEnumerated16DataObject STD_UserLevel_1 = _arguments[2] as EDDEnumerated16DataObject;
			EDDFloatDataObject ST1_SensorMinSpan_1 = _arguments[3] as EDDFloatDataObject;
			EDDFloatDataObject ST1_SensorUpperLimit_1 = _arguments[4] as EDDFloatDataObject;

			calcInfo.CheckArgument(MS_Unit_1);
			calcInfo.CheckArgument(ST1_SensorType_1);
			calcInfo.CheckArgument(STD_UserLevel_1);
			calcInfo.CheckArgument(ST1_SensorMinSpan_1);
			calcInfo.CheckArgument(ST1_SensorUpperLimit_1);

			d.IsVisible = true;
			d.IsPrintable = true;

			if (ST1_SensorType_1.Value != (Byte)3)
			{
				d.IsVisible = false;
				d.IsPrintable = false;
			}
			calcInfo.CheckAttribute(d, "Validity");

			d.IsDeviceWritable = true;

			// The Operator level makes the limit read-only.
			if (STD_UserLevel_1.Value == (UInt16)UserLevel_ENUM16.UserLevel_List.Operator)
			{
				d.IsDeviceWritable = false;
			}

			// Applied after the user level check, so a sensor type other than 3 always wins and
			// blocks writing.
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
							d.Min = -200;
							// The upper bound is the upper limit minus the minimum span, keeping the lower limit
							// at or below that difference; upper limit 0 and span 10 allow at most -10.
							d.Max = (float)ST1_SensorUpperLimit_1.Value - ST1_SensorMinSpan_1.Value;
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
							d.Min = -328;
							d.Max = (float)ST1_SensorUpperLimit_1.Value - ST1_SensorMinSpan_1.Value;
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
							d.Min = 73.15f;
							d.Max = (float)ST1_SensorUpperLimit_1.Value - ST1_SensorMinSpan_1.Value;
						}
						else
						{
							d.Min = -10000;
							d.Max = 10000;
							d.Default = 0;
						}

						break;
					}
				// Ohm applies regardless of the sensor type.
				case (Byte)calcUnit.Ohm:
					{
						d.Unit = new LocalizedString("DeviceModelResources", "Ohm_ConstantUnit", "4f686d5f-436f-6e73-7461-6e74556e6974", "Ohm", "Ohm");
						d.Min = 10;
						d.Max = (float)ST1_SensorUpperLimit_1.Value - ST1_SensorMinSpan_1.Value;
						d.Default = 0;

						break;
					}
			}
			calcInfo.CheckAttribute(d, "Unit");
			calcInfo.CheckAttribute(d, "Range");
			calcInfo.CheckAttribute(d, "Default");
		}
	}
}
