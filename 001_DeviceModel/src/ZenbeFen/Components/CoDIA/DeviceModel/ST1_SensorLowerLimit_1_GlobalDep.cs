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
	/// sensor unit, display unit and sensor type.
	/// </summary>
	public class ST1_SensorLowerLimit_1_GlobalDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDFloatDataObject d = this.DataObject as EDDFloatDataObject;
			EDDEnumerated8DataObject E_PV_S_UNIT = _arguments[0] as EDDEnumerated8DataObject;
			EDDEnumerated8DataObject E_PV_D_UNIT = _arguments[1] as EDDEnumerated8DataObject;
			EDDEnumerated16DataObject SENSOR_TYPE = _arguments[2] as EDDEnumerated16DataObject;
			EDDFloatDataObject ST1_SensorSpan = _arguments[3] as EDDFloatDataObject;
			EDDFloatDataObject ST1_SensorOffset_1 = _arguments[4] as EDDFloatDataObject;

			calcInfo.CheckArgument(E_PV_S_UNIT);
			calcInfo.CheckArgument(E_PV_D_UNIT);
			calcInfo.CheckArgument(SENSOR_TYPE);
			calcInfo.CheckArgument(ST1_SensorSpan);
			calcInfo.CheckArgument(ST1_SensorOffset_1);

			d.IsVisible = true;
			d.IsPrintable = true;

			if (E_PV_D_UNIT.Value != (Byte)3)
			{
				d.IsVisible = false;
				d.IsPrintable = false;
			}
			calcInfo.CheckAttribute(d, "Validity");

			d.IsDeviceWritable = true;

			// Sensor type 33014 makes the limit read-only.
			if (SENSOR_TYPE.Value == (UInt16)33014)
			{
				d.IsDeviceWritable = false;
			}

			// Applied after the sensor type check, so a display unit other than 3 always wins and
			// blocks writing.
			if (E_PV_D_UNIT.Value != (Byte)3)
			{
				d.IsDeviceWritable = false;
				d.IsPrintable = false;
			}

			calcInfo.CheckAttribute(d, "Handling");

			switch (E_PV_S_UNIT.Value)
			{
				case (Byte)32:
					{
						if (E_PV_D_UNIT.Value == (Byte)3)
						{
							d.Unit = new LocalizedString("DeviceModelResources", "degCelsius_ConstantUnit", "c5d3db98-d3d5-e769-7573-5f436f6e7374", "°C", "Celsius");
							d.Min = -200;
							// The upper bound is offset minus span, keeping the lower limit at or
							// below that difference; offset 0 and span 10 allow at most -10.
							d.Max = (float)ST1_SensorOffset_1.Value - ST1_SensorSpan.Value;
						}
						else
						{
							d.Min = -10000;
							d.Max = 10000;
							d.Default = 0;
						}
						break;
					}
				case (Byte)33:
					{
						if (E_PV_D_UNIT.Value == (Byte)3)
						{
							d.Unit = new LocalizedString("DeviceModelResources", "degFahrenheit_ConstantUnit", "d2d8dba7-cfdc-c7d3-d7dc-6569745f436f", "°F", "Fahrenheit");
							d.Min = -328;
							d.Max = (float)ST1_SensorOffset_1.Value - ST1_SensorSpan.Value;
						}
						else
						{
							d.Min = -10000;
							d.Max = 10000;
							d.Default = 0;
						}

						break;
					}
				case (Byte)35:
					{
						if (E_PV_D_UNIT.Value == (Byte)3)
						{
							d.Unit = new LocalizedString("DeviceModelResources", "Kelvin_ConstantUnit", "b9cee076-696e-5f43-6f6e-7374616e7455", "K", "Kelvin");
							d.Min = 73.15f;
							d.Max = (float)ST1_SensorOffset_1.Value - ST1_SensorSpan.Value;
						}
						else
						{
							d.Min = -10000;
							d.Max = 10000;
							d.Default = 0;
						}

						break;
					}
				// Ohm applies regardless of the display unit.
				case (Byte)37:
					{
						d.Unit = new LocalizedString("DeviceModelResources", "Ohm_ConstantUnit", "4f686d5f-436f-6e73-7461-6e74556e6974", "Ohm", "Ohm");
						d.Min = 10;
						d.Max = (float)ST1_SensorOffset_1.Value - ST1_SensorSpan.Value;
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
