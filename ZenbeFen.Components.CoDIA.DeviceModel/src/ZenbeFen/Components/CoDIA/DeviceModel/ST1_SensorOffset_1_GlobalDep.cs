/*
 * Recomputes the sensor offset's write handling, unit and allowed range each time DoCalculate
 * runs, taking the user level as argument 0 and the measuring unit as argument 1. Writing is
 * enabled first and withdrawn only for the Operator level, and the handling attribute is checked
 * before the unit is looked at. Each recognized unit code copies its display text from the
 * measuring unit's current list item and sets a range centred on zero. The range, unit and default
 * attributes are checked last, after the switch.
 */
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
	/// Sets write handling, unit and allowed range of the sensor offset from the user level and
	/// the measuring unit.
	/// </summary>
	public class ST1_SensorOffset_1_GlobalDep : AttributeDependency
	{
		public override void DoCalculate(CalcInfo calcInfo)
		{
			EDDFloatDataObject d = this.DataObject as EDDFloatDataObject;
			EDDEnumerated16DataObject STD_UserLevel_1 = _arguments[0] as EDDEnumerated16DataObject;
			EDDEnumerated8DataObject MS_Unit_1 = _arguments[1] as EDDEnumerated8DataObject;


			calcInfo.CheckArgument(STD_UserLevel_1);
			calcInfo.CheckArgument(MS_Unit_1);

			Log.Debug(this, "Parameter: ST1_SensorOffset_1 start WriteProtection Dependency");

			// Writing is reset to true on every run, so a read-only state left by an earlier
			// Operator level clears once the level changes.
			d.IsDeviceWritable = true;

			// The Operator level makes the offset read-only.
			if (STD_UserLevel_1.Value == (UInt16)UserLevel_ENUM16.UserLevel_List.Operator)
			{
				d.IsDeviceWritable = false;
			}
			calcInfo.CheckAttribute(d, "Handling");

			// The unit text comes from the current list item of the measuring unit rather than a
			// fixed string.
			Byte currentIndex = MS_Unit_1.Value;

			switch (currentIndex)
			{
				case (Byte)calcUnit.Celsius:
					{
						calcInfo.CheckArgument(MS_Unit_1);
						EnumListItem item = MS_Unit_1.GetCurrentItem();

						// With no current item, only an error is logged and the unit keeps its
						// earlier text, but the range below is still set.
						if (item != null)
						{
							d.Unit = item.Description;
						}
						else
						{
							Log.Error(this, "Current item is null! DataObject: " + MS_Unit_1.Tag);
						}

						d.Min = -10f;
						d.Max = 10f;
						break;
					}
				case (Byte)calcUnit.Fahrenheit:
					{
						calcInfo.CheckArgument(MS_Unit_1);
						EnumListItem item = MS_Unit_1.GetCurrentItem();

						if (item != null)
						{
							d.Unit = item.Description;
						}
						else
						{
							Log.Error(this, "Current item is null! DataObject: " + MS_Unit_1.Tag);
						}

						// Fahrenheit allows ±18 where the other cases allow ±10.
						d.Min = -18f;
						d.Max = 18f;
						break;
					}
				case (Byte)calcUnit.Kelvin:
					{
						calcInfo.CheckArgument(MS_Unit_1);
						EnumListItem item = MS_Unit_1.GetCurrentItem();

						if (item != null)
						{
							d.Unit = item.Description;
						}
						else
						{
							Log.Error(this, "Current item is null! DataObject: " + MS_Unit_1.Tag);
						}
						
						d.Min = -10f;
						d.Max = 10f;
						break;
					}
				case (Byte)calcUnit.Ohm:
					{
						
						calcInfo.CheckArgument(MS_Unit_1);
						EnumListItem item = MS_Unit_1.GetCurrentItem();

						if (item != null)
						{
							d.Unit = item.Description;
						}
						else
						{
							Log.Error(this, "Current item is null! DataObject: " + MS_Unit_1.Tag);
						}

						d.Min = -10f;
						d.Max = 10f;
						break;
					}
				// Code 36 takes the same path and the same ±10 range as the Ohm case.
				case (Byte)36:
					{
						
						calcInfo.CheckArgument(MS_Unit_1);
						EnumListItem item = MS_Unit_1.GetCurrentItem();
						if (item != null)
						{
							d.Unit = item.Description;
						}
						else
						{
							Log.Error(this, "Current item is null! DataObject: " + MS_Unit_1.Tag);
						}
						
						d.Min = -10f;
						d.Max = 10f;
						break;
					}
			}
			// A unit code outside the listed cases changes neither the unit nor the range, yet
			// these attributes are still checked with their earlier values.
			calcInfo.CheckAttribute(d, "Range");
			calcInfo.CheckAttribute(d, "Unit");
			calcInfo.CheckAttribute(d, "Default");
		}
	}

}
