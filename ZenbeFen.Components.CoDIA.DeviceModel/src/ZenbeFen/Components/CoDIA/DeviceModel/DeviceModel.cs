/*
 * Keeps the values of one measuring channel consistent when the module ID, sensor type or
 * measuring unit changes during offline editing. Each FarValueDependency takes its own parameter
 * from DataObject and the parameters it rewrites from _arguments by fixed index. It returns early
 * while the parameter is online or an upload, download or restore is running. A module ID change
 * writes a sensor type. A sensor type change loads that type's limits in °C, resets the offset and
 * converts the limits to the current unit. A unit change converts stored values from the unit held
 * in MS_Unit_1_Local to the new unit.
 */
using System;
using System.ComponentModel;
using System.Resources;

using CoDIA.Services;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.EDDDataTypes;
using CoDIA.Extension.EDDDataTypes.DDLTags;
using CoDIA.Extension.Frameworks.DataObjects;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
	#region DependencyClass

    /// <summary>
    /// Stateless predicates over raw byte and 16-bit codes. Each starts from a default result and
    /// flips it only for the listed case labels, so any unlisted code, 0 included, returns the
    /// default.
    /// </summary>
    public class Dependencies
    {
		/// <summary>
		/// Only code 3 yields true; for example, 12 returns false.
		/// </summary>
		public static bool IsSensorType1_CVD(Byte ST1_SensorType_1) 
		{
			bool varIsSensorType1_CVD = false;
			switch (ST1_SensorType_1) 
			{
				case 3:  //Type: CVD'68
				varIsSensorType1_CVD = true;
				break;
			}
			return varIsSensorType1_CVD;
		}

		/// <summary>
		/// Like IsSensorType1_CVD, this returns true for code 3 alone, so both give the same answer
		/// for every input.
		/// </summary>
		public static bool IsSensorType1_CVD_OR_Poly(Byte ST1_SensorType_1)
		{
			bool varIsSensorType1_CVD_OR_Poly = false;
			switch (ST1_SensorType_1) 
			{
				case 3:  //Type: CVD'68
				varIsSensorType1_CVD_OR_Poly = true;
				break;
			}
			return varIsSensorType1_CVD_OR_Poly;
		}


		/// <summary>
		/// Same single accepted code, 3, as the two methods above.
		/// </summary>
		public static bool IsSensorType1_CVD_OR_Poly_WriteAccess(Byte ST1_SensorType_1) 
		{
			bool varIsSensorType1_CVD_OR_Poly_WriteAccess = false;
			switch (ST1_SensorType_1) 
			{
				case 3:  //Type: CVD'68
				varIsSensorType1_CVD_OR_Poly_WriteAccess = true;
				break;
			}
			return varIsSensorType1_CVD_OR_Poly_WriteAccess;
		}

		/// <summary>
		/// This takes a unit code rather than a sensor type. Only unit 37 gives true, and every
		/// temperature unit gives false.
		/// </summary>
		public static bool IsSensorType1_OhmValid(Byte MS_Unit_1)
		{
			bool varIsSensorType1_OhmValid = false;
			switch (MS_Unit_1) 
			{
				case 37:  //Unit: Ω
				varIsSensorType1_OhmValid = true;
				break;

			}
			return varIsSensorType1_OhmValid;
		}


		/// <summary>
		/// True for the 18 listed codes, covering the two resistance types, CVD and the platinum
		/// and nickel types. None of the fixed-sensor codes 131 to 148 or 246 are listed, so the
		/// reference-junction reset in ST1_SensorType_1_OfflineDep skips them.
		/// </summary>
		public static bool IsSensorType1_RTD_OR_Ohm(Byte ST1_SensorType_1) 
		{
			bool varIsSensorType1_RTD_OR_Ohm = false;
			switch (ST1_SensorType_1) 
			{
				case 1:  //Type: Resistance 400 Ω
				case 2:  //Type: Resistance 2000 Ω
				case 3:  //Type: CVD'68
				case 12:  //Type: Pt10 IEC751-1'95
				case 13:  //Type: Pt50 IEC751-1'95
				case 14:  //Type: Pt100 IEC751-1'95
				case 15:  //Type: Pt500 IEC751-1'95
				case 22:  //Type: Pt10 / Curve 9107
				case 72:  //Type: Ni120, DIN43760
				case 73:  //Type: Ni120 TK6180
				case 105:  //Type: Ni1000 DIN43760
				case 241:  //Type: Pt 53: 0..1100C
				case 242:  //Type: Candox: DIN43760/87,spez.
				case 243:  //Type: Pt50 0..200 1000 0.00375
				case 244:  //Type: Pt50 -200..200 1000 0.00375
				case 245:  //Type: Nickel: 200..200 1000 Ohm
				case 248:  //Type: Nickel: Ni120, Siemens
				case 249:  //Type: Nickel: Ni100, Siemens
					varIsSensorType1_RTD_OR_Ohm = true;
					break;
			}
			return varIsSensorType1_RTD_OR_Ohm;
		}
		
		/// <summary>
		/// Starts at true and turns false only for units 32, 33 and 35, so for every code it
		/// returns the opposite of IsUnit_Temperature. For example, 32 gives false and 37 gives
		/// true.
		/// </summary>
		public static bool IsSensorType1_RTDValid(Byte MS_Unit_1)
		{
			bool varIsSensorType1_RTDValid = true;
			switch (MS_Unit_1) 
			{
				case 32:  //Unit: °C
				case 33:  //Unit: °K
				case 35:  //Unit: °F
					varIsSensorType1_RTDValid = false;
					break;
			}
			return varIsSensorType1_RTDValid;
		}

		/// <summary>
		/// True for units 32, 33 and 35 only; any other unit code returns false.
		/// </summary>
		public static bool IsUnit_Temperature(Byte MS_Unit_1) 
		{
			bool varIsUnit_Temperature = false;
			switch (MS_Unit_1) 
			{
				case 32:  //Unit: °C
				case 33:  //Unit: °K
				case 35:  //Unit: °F
					varIsUnit_Temperature = true;
					break;
			}
			return varIsUnit_Temperature;
		}

		/// <summary>
		/// Takes a 16-bit user level; the five listed codes return true, so 2128 gives true and 37
		/// gives false.
		/// </summary>
		public static bool Operator(UInt16 STD_UserLevel_1) 
		{
			bool varOperator = false;
			switch (STD_UserLevel_1) 
			{
				case 2128:  //Access priv.: Limited
				case 32791:  //Access priv.: Write-protected bit 1
				case 32807:  //Access priv.: Full Access
				case 32959:  //Access priv.: Write-protected bit 2
				case 33014:  //Access priv.: Full Access
					varOperator = true;
					break;
			}
			return varOperator;
		}

		/// <summary>
		/// Accepts exactly the same five codes as Operator, so the two methods agree on every
		/// input.
		/// </summary>
		public static bool Operator_WriteAccess(UInt16 STD_UserLevel_1)
		{
			bool varOperator_WriteAccess = false;
			switch (STD_UserLevel_1) 
			{
				case 2128:  //Access priv.: Limited
				case 32791:  //Access priv.: Write-protected bit 1
				case 32807:  //Access priv.: Full Access
				case 32959:  //Access priv.: Write-protected bit 2
				case 33014:  //Access priv.: Full Access
					varOperator_WriteAccess = true;
					break;
			}
			return varOperator_WriteAccess;
		}

		/// <summary>
		/// Only 37 returns true. None of the five codes accepted by Operator match here, so no
		/// input makes both this method and Operator true.
		/// </summary>
		public static bool OperatorExclusiveAccess(UInt16 STD_UserLevel_1) 
		{
			bool varOperatorExclusiveAccess = false;
			switch (STD_UserLevel_1) 
			{
				case 37:
					varOperatorExclusiveAccess = true;
					break;
			}
			return varOperatorExclusiveAccess;
		}
		#endregion
			
	}

}

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
		#region STD_ModuleID_1
    /// <summary>
    /// Keeps the sensor type in step with the module ID while the user edits offline.
    /// </summary>
    public class STD_ModuleID_1_OfflineDep : FarValueDependency
    {
        /// <summary>
        /// Module ID 175 maps to sensor type 12; every other module ID, including 0, maps to 137.
        /// </summary>
        public override void DoCalculate(CalcInfo calcInfo)
        {
			// The dependency's own parameter is the module ID; index 0 of _arguments is the sensor
			// type it overwrites.
			EDDU16DataObject STD_ModuleID_1=this.DataObject as EDDU16DataObject;
			EDDEnumerated8DataObject ST1_SensorType_1=_arguments[0] as EDDEnumerated8DataObject; 			
			
			// 	... clean here, when user turns pages only
			if (calcInfo.IsParameterOnline(STD_ModuleID_1) || IsUpOrDownloadActive() || IsRestoreActive()) {
				// Leaving here keeps the sensor type unchanged for online values and during
				// transfers or restores.
				return;
			}
			
			
			// The test is an exact match, so ID 176 writes 137 just as 0 does.
			if (((U16DataObject)STD_ModuleID_1).Value == 175) {
				((U8DataObject)ST1_SensorType_1).Value = 12;	
			}
			else
			{				
				((U8DataObject)ST1_SensorType_1).Value = 137;	
			}
			
        }
    }
		#endregion


		#region ST1_SensorType_1
    /// <summary>
    /// Runs when the sensor type changes offline. It loads type-specific limits, and for some types
    /// coefficients or a connection value, before resetting the offset.
    /// </summary>
    public class ST1_SensorType_1_OfflineDep : FarValueDependency
    {
        /// <summary>
        /// An instance field, not a local, so a true value left by one call is still there at the
        /// start of the next.
        /// </summary>
        private bool doUnitConversion;
        public override void DoCalculate(CalcInfo calcInfo)
        {
		
			EDDEnumerated8DataObject ST1_SensorType_1=this.DataObject as EDDEnumerated8DataObject;
			// Arguments are taken by position 0 to 9. An argument of another type becomes null
			// through as, and the cast on the first write to it would then throw.
			EDDFloatDataObject ST1_SensorUpperLimit_1=_arguments[0] as EDDFloatDataObject; 		
			EDDFloatDataObject ST1_SensorLowerLimit_1=_arguments[1] as EDDFloatDataObject; 		
			EDDFloatDataObject ST1_CalVandusenA_1=_arguments[2] as EDDFloatDataObject; 		
			EDDFloatDataObject ST1_CalVandusenB_1=_arguments[3] as EDDFloatDataObject; 		
			EDDFloatDataObject ST1_CalVandusenC_1=_arguments[4] as EDDFloatDataObject; 		
			EDDFloatDataObject ST1_CalVandusenR0_1=_arguments[5] as EDDFloatDataObject; 		
			EDDEnumerated8DataObject ST1_SensorConnection_1=_arguments[6] as EDDEnumerated8DataObject; 		
			EDDEnumerated8DataObject MS_Unit_1=_arguments[7] as EDDEnumerated8DataObject; 		
			EDDFloatDataObject ST1_SensorOffset_1=_arguments[8] as EDDFloatDataObject; 		
			EDDEnumerated8DataObject ST1_RjType_1=_arguments[9] as EDDEnumerated8DataObject; 	
		
			// 	... clean here, when user turns pages only
			if (calcInfo.IsParameterOnline(ST1_SensorType_1) || IsUpOrDownloadActive() || IsRestoreActive()) {
				// An early return leaves doUnitConversion exactly as the previous call left it.
				return;
			}
			
			// Codes not listed here leave the limits, coefficients and connection unchanged. The
			// offset is still reset, and no conversion runs unless the field was already set.
			switch (((U8DataObject)ST1_SensorType_1).Value) 
			{					

				// Limits written in these cases are °C table values; setting the flag sends them
				// to unitValueCalculation with calcUnit.Celsius as the source unit further down.
				case 12: 
				{
					((FloatDataObject)ST1_SensorUpperLimit_1).Value=850f;
					((FloatDataObject)ST1_SensorLowerLimit_1).Value=-200f;					

					
					// Cases 12, 13, 3 and 242 share the range 850 to -200 °C; case 12 breaks after
					// its block, which behaves the same as breaking inside it.
					doUnitConversion = true;		
				}
				break;	
				case 13: 
				{
					((FloatDataObject)ST1_SensorUpperLimit_1).Value=850f;
					((FloatDataObject)ST1_SensorLowerLimit_1).Value=-200f;					

					
					doUnitConversion = true;		
					break;	
					
				}

				case 14: 
				{
					((FloatDataObject)ST1_SensorUpperLimit_1).Value=500f;
					((FloatDataObject)ST1_SensorLowerLimit_1).Value=-200f;
					
					doUnitConversion = true;		
					break;	
					
				}

				case 15: 
				{
					((FloatDataObject)ST1_SensorUpperLimit_1).Value=500f;
					((FloatDataObject)ST1_SensorLowerLimit_1).Value=-200f;					

					
					doUnitConversion = true;		
					break;	
					
				}

				case 22: 
				{
					((FloatDataObject)ST1_SensorUpperLimit_1).Value=510f;
					((FloatDataObject)ST1_SensorLowerLimit_1).Value=-200f;					
					
					doUnitConversion = true;			
					break;	
					
				}

				case 72: 
				{
					((FloatDataObject)ST1_SensorUpperLimit_1).Value=250f;
					((FloatDataObject)ST1_SensorLowerLimit_1).Value=-60f;					
					
	
					doUnitConversion = true;		
					break;				
				}
				case 73: 
				{
					((FloatDataObject)ST1_SensorUpperLimit_1).Value=250f;
					((FloatDataObject)ST1_SensorLowerLimit_1).Value=-60f;					
					

					doUnitConversion = true;		
					break;				
				}
				case 248: 
				{
					((FloatDataObject)ST1_SensorUpperLimit_1).Value=180f;
					((FloatDataObject)ST1_SensorLowerLimit_1).Value=-60f;					
					
					
					doUnitConversion = true;		
					break;				
				}
				case 249: 
				{
					((FloatDataObject)ST1_SensorUpperLimit_1).Value=180f;
					((FloatDataObject)ST1_SensorLowerLimit_1).Value=-60f;					
					doUnitConversion = true;		
					break;				
				}
					
				
				case 241: 
				{
					((FloatDataObject)ST1_SensorUpperLimit_1).Value=1100f;
					((FloatDataObject)ST1_SensorLowerLimit_1).Value=-185f;					
					
					
					doUnitConversion = true;		
					break;				
				}
				
				case 242: 
				{
					((FloatDataObject)ST1_SensorUpperLimit_1).Value=850f;
					((FloatDataObject)ST1_SensorLowerLimit_1).Value=-200f;					

					
					doUnitConversion = true;		
					break;				
				}

				case 243: 
				{
					((FloatDataObject)ST1_SensorUpperLimit_1).Value=200f;
					((FloatDataObject)ST1_SensorLowerLimit_1).Value=-180f;					
					
					
					doUnitConversion = true;		
					break;				
				}
				
				case 105: //Nickel1000 DIN43760
				{
					((FloatDataObject)ST1_SensorUpperLimit_1).Value=200f;
					((FloatDataObject)ST1_SensorLowerLimit_1).Value=-180f;					
	
					doUnitConversion = true;		
					break;				
				}
				
				case 244: 
				{
					((FloatDataObject)ST1_SensorUpperLimit_1).Value=200f;
					((FloatDataObject)ST1_SensorLowerLimit_1).Value=-180f;					
	
					doUnitConversion = true;		
					break;				
				}
				
				case 245: 
				{
					((FloatDataObject)ST1_SensorUpperLimit_1).Value=200f;
					((FloatDataObject)ST1_SensorLowerLimit_1).Value=-50f;					
					
					
					doUnitConversion = true;		
					break;				
				}
				// Only this case writes the A, B and C coefficients and an R0 of 100. Every other
				// type leaves whatever coefficients were stored before.
				case 3:  //CVD'68
				{
					((FloatDataObject)ST1_SensorUpperLimit_1).Value=850f;
					((FloatDataObject)ST1_SensorLowerLimit_1).Value=-200f;					
					((FloatDataObject)ST1_CalVandusenA_1).Value=0.0039083f;					
					((FloatDataObject)ST1_CalVandusenB_1).Value=-0.000000577500f;					
					((FloatDataObject)ST1_CalVandusenC_1).Value=-0.000000000004183f;					
					((FloatDataObject)ST1_CalVandusenR0_1).Value=100f;					
					

					
					doUnitConversion = true;		
					break;				
				}

				// The two resistance types write 400 or 2000 and 10 but don't set the flag, so
				// these ohm values are converted as °C only if an earlier call left
				// doUnitConversion true.
				case 1:  //Resistance 400 Ohm
				{
					
					((FloatDataObject)ST1_SensorUpperLimit_1).Value=400f;
					((FloatDataObject)ST1_SensorLowerLimit_1).Value=10f;
					break;
				}

				case 2:  //Resistance 2000Ohm
				{
				
					((FloatDataObject)ST1_SensorUpperLimit_1).Value=2000f;
					((FloatDataObject)ST1_SensorLowerLimit_1).Value=10f;
					break;
				}
				// Fixed-sensor types also set the sensor connection to 2 in addition to the limits.
				case 246: //Fixed Sensor Temp mV
				{
					((FloatDataObject)ST1_SensorUpperLimit_1).Value=2500f;
					((FloatDataObject)ST1_SensorLowerLimit_1).Value=0f;
					((U8DataObject)ST1_SensorConnection_1).Value=2;
					// Example: code 246 with unit 35 writes 2500 and 0 and connection 2. The
					// offset then becomes 0. Code 246 is not an RTD or ohm code, so RjType keeps
					// its value. Finally both limits go through unitValueCalculation from Celsius
					// to unit 35.
					doUnitConversion = true;
					break;
				}

				case 131: //Fixed Sensor Temp K
				{
					((FloatDataObject)ST1_SensorUpperLimit_1).Value=1820f;
					((FloatDataObject)ST1_SensorLowerLimit_1).Value=0f;
					((U8DataObject)ST1_SensorConnection_1).Value=2;
					doUnitConversion = true;
					break;
				}

				case 132: //Fixed Sensor Temp TIRS38
				{
					((FloatDataObject)ST1_SensorUpperLimit_1).Value=2315f;
					((FloatDataObject)ST1_SensorLowerLimit_1).Value=0f;
					((U8DataObject)ST1_SensorConnection_1).Value=2;
					doUnitConversion = true;
					break;
				}
				case 133: //Fixed Sensor Temp TIRS48
				{
					((FloatDataObject)ST1_SensorUpperLimit_1).Value=2315f;
					((FloatDataObject)ST1_SensorLowerLimit_1).Value=0f;
					((U8DataObject)ST1_SensorConnection_1).Value=2;
					doUnitConversion = true;
					break;
				}
				case 134: //Fixed Sensor Temp NISTb2
				{
					((FloatDataObject)ST1_SensorUpperLimit_1).Value=1000f;
					((FloatDataObject)ST1_SensorLowerLimit_1).Value=-250f;
					((U8DataObject)ST1_SensorConnection_1).Value=2;
					doUnitConversion = true;
					break;
				}

				case 136: //Fixed Sensor Temp NISTb5
				{
					((FloatDataObject)ST1_SensorUpperLimit_1).Value=1200f;
					((FloatDataObject)ST1_SensorLowerLimit_1).Value=-210f;
					((U8DataObject)ST1_SensorConnection_1).Value=2;
					doUnitConversion = true;
					break;
				}
				case 137: //Fixed Sensor Temp NISTb8
				{
					((FloatDataObject)ST1_SensorUpperLimit_1).Value=1372f;
					((FloatDataObject)ST1_SensorLowerLimit_1).Value=-270f;
					((U8DataObject)ST1_SensorConnection_1).Value=2;
					doUnitConversion = true;
					break;
				}

				case 142: //Fixed Sensor Temp S
				{
					((FloatDataObject)ST1_SensorUpperLimit_1).Value=900f;
					((FloatDataObject)ST1_SensorLowerLimit_1).Value=-200f;
					((U8DataObject)ST1_SensorConnection_1).Value=2;
					doUnitConversion = true;
					break;
				}

				case 148: //Fixed Sensor Temp ITS90-Pt10
				{
					((FloatDataObject)ST1_SensorUpperLimit_1).Value=800f;
					((FloatDataObject)ST1_SensorLowerLimit_1).Value=-200f;
					((U8DataObject)ST1_SensorConnection_1).Value=2;
					doUnitConversion = true;
					break;
				}

				case 138: //Fixed Sensor Temp TXK
				{
					((FloatDataObject)ST1_SensorUpperLimit_1).Value=1300f;
					((FloatDataObject)ST1_SensorLowerLimit_1).Value=-270f;
					((U8DataObject)ST1_SensorConnection_1).Value=2;
					doUnitConversion = true;
					break;
				}

				case 139: //Fixed Sensor Temp LR
				{
					((FloatDataObject)ST1_SensorUpperLimit_1).Value=1768f;
					((FloatDataObject)ST1_SensorLowerLimit_1).Value=-50f;
					((U8DataObject)ST1_SensorConnection_1).Value=2;
					doUnitConversion = true;
					break;
				}

				case 140: //Fixed Sensor Temp LB
				{
					((FloatDataObject)ST1_SensorUpperLimit_1).Value=1768f;
					((FloatDataObject)ST1_SensorLowerLimit_1).Value=-50f;
					((U8DataObject)ST1_SensorConnection_1).Value=2;
					doUnitConversion = true;
					break;
				}

				case 141: //Fixed Sensor Temp Pt100 R
				{
					((FloatDataObject)ST1_SensorUpperLimit_1).Value=400f;
					((FloatDataObject)ST1_SensorLowerLimit_1).Value=-200f;
					((U8DataObject)ST1_SensorConnection_1).Value=2;
					doUnitConversion = true;
					break;
				}

				case 143: //Fixed Sensor Temp Cu50
				{
					((FloatDataObject)ST1_SensorUpperLimit_1).Value=600f;
					((FloatDataObject)ST1_SensorLowerLimit_1).Value=-200f;
					((U8DataObject)ST1_SensorConnection_1).Value=2;
					doUnitConversion = true;
					break;
				}
			}
			

			
					
			((FloatDataObject)ST1_SensorOffset_1).Value=0.0f;
			// RTD and ohm types force the reference junction type to 1. This happens after the
			// offset reset and before conversion.
			if (Dependencies.IsSensorType1_RTD_OR_Ohm(((U8DataObject)ST1_SensorType_1).Value)) 
			{
				((U8DataObject)ST1_RjType_1).Value=1;
			}
			
			// This converts the °C table limits to the selected measuring unit, then clears the
			// flag so the next call starts from false.
			if(doUnitConversion)
			{
				((FloatDataObject)ST1_SensorUpperLimit_1).Value = calcUnit.unitValueCalculation(calcUnit.Celsius, ((U8DataObject)MS_Unit_1).Value, (float)((FloatDataObject)ST1_SensorUpperLimit_1).Value, true);
				((FloatDataObject)ST1_SensorLowerLimit_1).Value = calcUnit.unitValueCalculation(calcUnit.Celsius, ((U8DataObject)MS_Unit_1).Value, (float)((FloatDataObject)ST1_SensorLowerLimit_1).Value, true);
				// For a code the switch skips, the conversion inputs are the limits already stored
				// rather than table values. Clearing the flag means only a later matching case
				// re-enables conversion.
				doUnitConversion = false;
			}
			
		}
    }
		#endregion


		#region MS_Unit_1
    /// <summary>
    /// Runs when the measuring unit changes offline. It copies the new unit to the
    /// device-temperature unit and converts six stored values from the previous unit to the new
    /// one.
    /// </summary>
    public class MS_Unit_1_OfflineDep : FarValueDependency
    {
        /// <summary>
        /// Set to true on every call that passes the guard and never cleared, so it stays true from
        /// then on.
        /// </summary>
        private bool doUnitConversion;
        public override void DoCalculate(CalcInfo calcInfo)
        {
		
			// Fifteen arguments are taken by index 0 to 14. MS_Unit_1_Local at index 10 holds the
			// unit the stored limits, offset, fixed reference-junction value and current-input
			// values were last converted to.
			EDDEnumerated8DataObject MS_Unit_1=this.DataObject as EDDEnumerated8DataObject;
			EDDEnumerated8DataObject ST1_SensorType_1=_arguments[0] as EDDEnumerated8DataObject; 		
			EDDEnumerated8DataObject ST1_SensorConnection_1=_arguments[1] as EDDEnumerated8DataObject; 		
			EDDFloatDataObject ST1_SensorUpperLimit_1=_arguments[2] as EDDFloatDataObject; 		
			EDDFloatDataObject ST1_SensorLowerLimit_1=_arguments[3] as EDDFloatDataObject; 		
			EDDFloatDataObject ST1_CalVandusenA_1=_arguments[4] as EDDFloatDataObject; 		
			EDDFloatDataObject ST1_CalVandusenB_1=_arguments[5] as EDDFloatDataObject; 		
			EDDFloatDataObject ST1_CalVandusenC_1=_arguments[6] as EDDFloatDataObject; 		
			EDDFloatDataObject ST1_CalVandusenR0_1=_arguments[7] as EDDFloatDataObject; 		
			EDDEnumerated8DataObject DevTemp_Unit_1=_arguments[8] as EDDEnumerated8DataObject; 		
			EDDFloatDataObject ST1_SensorOffset_1=_arguments[9] as EDDFloatDataObject; 		
			EDDEnumerated8DataObject MS_Unit_1_Local=_arguments[10] as EDDEnumerated8DataObject; 		
			EDDFloatDataObject CO_Input20mA_1=_arguments[11] as EDDFloatDataObject; 		
			EDDFloatDataObject CO_Input04mA_1=_arguments[12] as EDDFloatDataObject; 		
			EDDFloatDataObject ST1_RjType_1=_arguments[13] as EDDFloatDataObject; 		
			EDDFloatDataObject ST1_FixedRjValue_1=_arguments[14] as EDDFloatDataObject; 	

			(this.DataObject.Parent as DataObjectTreeNode).FindDataObject("MS_Unit_1");

			// 	... clean here, when user turns pages only
			if (calcInfo.IsParameterOnline(MS_Unit_1) || IsUpOrDownloadActive() || IsRestoreActive() && (((U8DataObject)MS_Unit_1_Local).Value!=((U8DataObject)MS_Unit_1).Value)) {
				// Because && binds tighter than ||, the unit comparison only qualifies the restore
				// case. During a restore the method returns only when MS_Unit_1_Local differs from
				// MS_Unit_1; with equal units it runs on. Online values and transfers always
				// return.
				return;
			}

					

			
			((U8DataObject)DevTemp_Unit_1).Value=((U8DataObject)MS_Unit_1).Value;
			// MS_Unit_1_Local is updated only after all six conversions, because each conversion
			// reads it as its source unit. Updating it first would turn every conversion into a
			// conversion from the new unit to itself. Example: with Local 32 and a new unit of 35,
			// the upper and lower limits, the fixed reference-junction value and both
			// current-input values are converted 32→35 with true as the last argument. The offset
			// is converted with false. Local then becomes 35, so a repeated call converts 35→35.
			doUnitConversion = true;
					

			
			// Every conversion uses MS_Unit_1_Local as its source unit. If the previous unit
			// already equals the new one, each value is converted to the same unit.
			if(doUnitConversion)
			{	
				((FloatDataObject)ST1_SensorUpperLimit_1).Value = calcUnit.unitValueCalculation(((U8DataObject)MS_Unit_1_Local).Value, ((U8DataObject)MS_Unit_1).Value, (float)((FloatDataObject)ST1_SensorUpperLimit_1).Value, true);
				((FloatDataObject)ST1_SensorLowerLimit_1).Value = calcUnit.unitValueCalculation(((U8DataObject)MS_Unit_1_Local).Value, ((U8DataObject)MS_Unit_1).Value, (float)((FloatDataObject)ST1_SensorLowerLimit_1).Value, true);
				((FloatDataObject)ST1_FixedRjValue_1).Value = calcUnit.unitValueCalculation(((U8DataObject)MS_Unit_1_Local).Value, ((U8DataObject)MS_Unit_1).Value, (float)((FloatDataObject)ST1_FixedRjValue_1).Value, true);
				((FloatDataObject)ST1_SensorOffset_1).Value = calcUnit.unitValueCalculation(((U8DataObject)MS_Unit_1_Local).Value, ((U8DataObject)MS_Unit_1).Value, (float)((FloatDataObject)ST1_SensorOffset_1).Value, false);
				((FloatDataObject)CO_Input20mA_1).Value = calcUnit.unitValueCalculation(((U8DataObject)MS_Unit_1_Local).Value, ((U8DataObject)MS_Unit_1).Value, (float)((FloatDataObject)CO_Input20mA_1).Value, true);
				((FloatDataObject)CO_Input04mA_1).Value = calcUnit.unitValueCalculation(((U8DataObject)MS_Unit_1_Local).Value, ((U8DataObject)MS_Unit_1).Value, (float)((FloatDataObject)CO_Input04mA_1).Value, true);
			}
			((U8DataObject)MS_Unit_1_Local).Value = ((U8DataObject)MS_Unit_1).Value;
			
		}
	}
	#endregion
}
