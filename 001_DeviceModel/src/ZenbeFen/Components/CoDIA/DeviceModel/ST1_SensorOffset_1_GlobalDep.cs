using CoDIA.BasicDataTypes.UnitTypes;
using CoDIA.Extension.Frameworks.DataObjects;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.Interfaces.Frameworks.DataObjects.DataTypes;
using CoDIA.Extension.Interfaces.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Services.Services;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.Logging;
using System;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
	/// <summary>
	/// Sets write handling, unit and allowed range of the sensor offset from the sensor type and
	/// the sensor unit status.
	/// </summary>
	public class ST1_SensorOffset_1_GlobalDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDFloatDataObject d = this.DataObject as EDDFloatDataObject;
			EDDEnumerated16DataObject ST1_SensorType = _arguments[0] as EDDEnumerated16DataObject;
			EDDEnumerated8DataObject ST1_SensorUnitStatus = _arguments[1] as EDDEnumerated8DataObject;


			calcInfo.CheckArgument(ST1_SensorType);
			calcInfo.CheckArgument(ST1_SensorUnitStatus);

			Log.Debug(this, "Parameter: ST1_SensorOffset_1 start WriteProtection Dependency");

			d.IsDeviceWritable = true;

			// Sensor type 33014 makes the offset read-only.
			if (ST1_SensorType.Value == (UInt16)33014)
			{
				d.IsDeviceWritable = false;
			}
			calcInfo.CheckAttribute(d, "Handling");

			// The unit text comes from the current list item of the status value rather than a
			// fixed string.
			Byte currentIndex = ST1_SensorUnitStatus.Value;

			switch (currentIndex)
			{
				case (Byte)32:
					{
						calcInfo.CheckArgument(ST1_SensorUnitStatus);
						EnumListItem item = ST1_SensorUnitStatus.GetCurrentItem();

						// With no current item the unit keeps its previous value and only an error
						// is logged, while the range is still set.
						if (item != null)
						{
							d.Unit = item.Description;
						}
						else
						{
							Log.Error(this, "Current item is null! DataObject: " + ST1_SensorUnitStatus.Tag);
						}

						d.Min = -10f;
						d.Max = 10f;
						break;
					}
				case (Byte)33:
					{
						calcInfo.CheckArgument(ST1_SensorUnitStatus);
						EnumListItem item = ST1_SensorUnitStatus.GetCurrentItem();

						if (item != null)
						{
							d.Unit = item.Description;
						}
						else
						{
							Log.Error(this, "Current item is null! DataObject: " + ST1_SensorUnitStatus.Tag);
						}

						// Unit 33 allows ±18 where the other cases allow ±10.
						d.Min = -18f;
						d.Max = 18f;
						break;
					}
				case (Byte)35:
					{
						calcInfo.CheckArgument(ST1_SensorUnitStatus);
						EnumListItem item = ST1_SensorUnitStatus.GetCurrentItem();

						if (item != null)
						{
							d.Unit = item.Description;
						}
						else
						{
							Log.Error(this, "Current item is null! DataObject: " + ST1_SensorUnitStatus.Tag);
						}
						
						d.Min = -10f;
						d.Max = 10f;
						break;
					}
				case (Byte)37:
					{
						
						calcInfo.CheckArgument(ST1_SensorUnitStatus);
						EnumListItem item = ST1_SensorUnitStatus.GetCurrentItem();

						if (item != null)
						{
							d.Unit = item.Description;
						}
						else
						{
							Log.Error(this, "Current item is null! DataObject: " + ST1_SensorUnitStatus.Tag);
						}

						d.Min = -10f;
						d.Max = 10f;
						break;
					}
				// Unlike the limit rules, unit 36 is handled here too.
				case (Byte)36:
					{
						
						calcInfo.CheckArgument(ST1_SensorUnitStatus);
						EnumListItem item = ST1_SensorUnitStatus.GetCurrentItem();
						if (item != null)
						{
							d.Unit = item.Description;
						}
						else
						{
							Log.Error(this, "Current item is null! DataObject: " + ST1_SensorUnitStatus.Tag);
						}
						
						d.Min = -10f;
						d.Max = 10f;
						break;
					}
			}
			calcInfo.CheckAttribute(d, "Range");
			calcInfo.CheckAttribute(d, "Unit");
			calcInfo.CheckAttribute(d, "Default");
		}
	}

}
