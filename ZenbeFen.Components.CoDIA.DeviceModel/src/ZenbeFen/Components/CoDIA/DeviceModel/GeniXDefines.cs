/*
 * Declares compile-time bounds for device parameter values, and holds no state and performs no
 * check. Most entries come in Min_/Max_ or LowerLimit_/UpperLimit_ pairs. Each sensor block also
 * has MinSpan_ values for Lin, OutCurrent and SensorTrim. Because the members are public const,
 * referencing assemblies pick up an edit only after they are rebuilt. Many float bounds, such as
 * 0.00385, cannot be stored exactly and are held as the nearest binary value, so a test exactly at
 * an edge can fall on either side.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel
{
    public partial class GeniXDefines
    {
        /// <summary>
        /// ±50000 range. The Input20mA and Input04mA pairs reuse the same bounds, and the
        /// DefaultValues starts CO_Input04mA_1 = 0 and CO_Input20mA_1 = 100 both lie inside it.
        /// </summary>
        public const float Min_UnitRelatedFloatFixRange = -50000.0F;
        public const float Max_UnitRelatedFloatFixRange = 50000.0F;

        public const float Min_Input20mA = -50000.0F;
        public const float Max_Input20mA = 50000.0F;

        public const float Min_Input04mA = -50000.0F;
        public const float Max_Input04mA = 50000.0F;

        /// <summary>
        /// The Lo band runs from 0.00385 to 0.00415: 0.0003 wide and centred on 0.004. Min_ and
        /// Max_ names are not mirrored here (Min_LoCurrentTrim, Max_CurrentTrimLo), so search for
        /// both spellings when renaming.
        /// </summary>
        public const float Min_LoCurrentTrim = 0.00385F;
        public const float Max_CurrentTrimLo = 0.00415F;

        /// <summary>
        /// The Hi band runs from 0.01985 to 0.02015, the same 0.0003 width, centred on 0.02.
        /// </summary>
        public const float Min_HiCurrentTrim = 0.01985F;
        public const float Max_CurrentTrimHi = 0.02015F;

        /// <summary>
        /// The pair is named Min_BurstMaxPeriod and Max_BurstMinPeriod; together they bound 500 to
        /// 3600000.
        /// </summary>
        public const int Min_BurstMaxPeriod = 500;
        public const int Max_BurstMinPeriod = 3600000;

        /// <summary>
        /// Integer bounds, so unlike the float pairs their edges are exact.
        /// </summary>
        public const int Min_CalibCounter = 0;
        public const int Max_CalibCounter = 1826;

        /// <summary>
        /// Symmetric band of ±0.04 around zero.
        /// </summary>
        public const float Min_Cal12mATempX = -0.04f;
        public const float Max_Cal12mATempX = 0.04f;

        /// <summary>
        /// 0.00358 lies below the Lo trim band and 0.023 lies above the Hi trim band, so every
        /// value in either trim band also lies within these bounds.
        /// </summary>
        public const float MinOutputCurrent = 0.00358F;
        public const float MaxOutputCurrent = 0.023F;

        /// <summary>
        /// The DefaultValues CalVandusen defaults fall inside each pair: R0 100 within 10 to 4000,
        /// A 0.0039083 within 0.003 to 0.004, B -0.0000005775 within ±0.000002, and C
        /// -0.000000000004183 within ±0.000000001.
        /// </summary>
        public const float Min_CalVanDusenR0 = 10f;
        public const float Max_CalVanDusenR0 = 4000f;
        public const float Min_CalVanDusenA = 0.003f;
        public const float Max_CalVanDusenA = 0.004f;
        public const float Min_CalVanDusenB = -0.000002f;
        public const float Max_CalVanDusenB = 0.000002f;
        public const float Min_CalVanDusenC = -0.000000001f;
        public const float Max_CalVanDusenC = 0.000000001f;

        public const int Min_AlternatingTime = 4;
        public const int Max_AlternatingTime = 20;

		/// <summary>
		/// 0 to 65535 is the full range of a 16-bit unsigned value, held here in an int.
		/// </summary>
		public const int Min_UnsignedInterger = 0;
        public const int Max_UnsignedInterger = 65535;

        /// <summary>
        /// Both reference resistance pairs use 10 to 400, the same bounds as LowerLimit_400Ohm and
        /// UpperLimit_400Ohm.
        /// </summary>
        public const float Min_RefR400OhmHigh = 10f;
        public const float Max_RefR400OhmHigh = 400f;

        public const float Min_RefR400OhmLow = 10f;
        public const float Max_RefR400OhmLow = 400f;

        /// <summary>
        /// -200 to 850 is the same range as the Pt100_IEC751_ID01 block.
        /// </summary>
        public const float LowerLimit_CalVanDusen = -200f;
        public const float UpperLimit_CalVanDusen = 850f;
        public const float MinSpan_Lin_CVD = 10f;
        public const float MinSpan_OutCurrent_CVD = 10f;

        /// <summary>
        /// The maximum R0 here is 2000, against 4000 for Max_CalVanDusenR0.
        /// </summary>
        public const float Min_PolynomNiR0 = 10f;
        public const float Max_PolynomNiR0 = 2000f;
        public const float Min_PolynomNiA = 0.005f;
        public const float Max_PolynomNiA = 0.006f;
        public const float Min_PolynomNiB = -0.00002f;
        public const float Max_PolynomNiB = 0.00002f;

        /// <summary>
        /// -60 to 250 matches the Ni100_DIN_ID06 and Ni120_DIN_ID07 ranges.
        /// </summary>
        public const float LowerLimit_NiPolynom = -60f;
        public const float UpperLimit_NiPolynom = 250f;
        public const float MinSpan_Lin_NiPolynom = 10f;
        public const float MinSpan_OutCurrent_NiPolynom = 10f;
        public const float MinSpan_SensorTrim_NiPolynom = 10f;

        public const float Min_PolynomCuA = 0.004f;
        public const float Max_PolynomCuA = 0.005f;
        public const float Min_PolynomCuB = -0.000002f;
        public const float Max_PolynomCuB = 0.000002f;
        public const float Min_PolynomCuR0 = 10f;
        public const float Max_PolynomCuR0 = 2000f;

        /// <summary>
        /// -180 to 200 matches the Cu50_OIML_ID10, Cu50_GOST_ID10 and Cu100_OIML_GOST_ID11 ranges,
        /// but not Cu50_OIML_GOST_ID14, which starts at -50.
        /// </summary>
        public const float LowerLimit_CuPolynom = -180f;
        public const float UpperLimit_CuPolynom = 200f;
        public const float MinSpan_Lin_CuPolynom = 10f;
        public const float MinSpan_OutCurrent_CuPolynom = 10f;

        /// <summary>
        /// Each sensor block has a LowerLimit_/UpperLimit_ pair plus MinSpan_ values, suffixed with
        /// a sensor name and an ID number. Resistance blocks use 10 for every span. For example,
        /// Pt100_IEC751_ID01 allows -200 to 850, so the narrowest span at the bottom is -200 to
        /// -190, and the whole range is 1050 wide.
        /// </summary>
        public const float LowerLimit_Pt100_IEC751_ID01 = -200f;
        public const float UpperLimit_Pt100_IEC751_ID01 = 850f;
        public const float MinSpan_Lin_Pt100_IEC751_ID01 = 10f;
        public const float MinSpan_OutCurrent_Pt100_IEC751_ID01 = 10f;
        public const float MinSpan_SensorTrim_Pt100_IEC751_ID01 = 10f;
        
        public const float LowerLimit_Pt200_IEC751_ID02 = -200f;
        public const float UpperLimit_Pt200_IEC751_ID02 = 850f;
        public const float MinSpan_Lin_Pt200_IEC751_ID02 = 10f;
        public const float MinSpan_OutCurrent_Pt200_IEC751_ID02 = 10f;
        public const float MinSpan_SensorTrim_Pt200_IEC751_ID02 = 10f;
        
        /// <summary>
        /// Pt500 and Pt1000 end at 500 instead of 850.
        /// </summary>
        public const float LowerLimit_Pt500_IEC751_ID03 = -200f;
        public const float UpperLimit_Pt500_IEC751_ID03 = 500f;
        public const float MinSpan_Lin_Pt500_IEC751_ID03 = 10f;
        public const float MinSpan_OutCurrent_Pt500_IEC751_ID03 = 10f;
        public const float MinSpan_SensorTrim_Pt500_IEC751_ID03 = 10f;
        
        public const float LowerLimit_Pt1000_IEC751_ID04 = -200f;
        public const float UpperLimit_Pt1000_IEC751_ID04 = 500f;
        public const float MinSpan_Lin_Pt1000_IEC751_ID04 = 10f;
        public const float MinSpan_OutCurrent_Pt1000_IEC751_ID04 = 10f;
        public const float MinSpan_SensorTrim_Lin_Pt1000_IEC751_ID04 = 10f;
        
        /// <summary>
        /// The upper limit of 510 lies between the 500 of Pt500/Pt1000 and the 850 of Pt100 IEC751.
        /// </summary>
        public const float LowerLimit_Pt100_JIS_ID05 = -200f;
        public const float UpperLimit_Pt100_JIS_ID05 = 510f;
        public const float MinSpan_Lin_Pt100_JIS_ID05 = 10f;
        public const float MinSpan_OutCurrent_Pt100_JIS_ID05 = 10f;
        public const float MinSpan_SensorTrim_Lin_Pt100_JIS_ID05 = 10f;
        
        public const float LowerLimit_Ni100_DIN_ID06 = -60f;
        public const float UpperLimit_Ni100_DIN_ID06 = 250f;
        public const float MinSpan_Lin_Ni100_DIN_ID06 = 10f;
        public const float MinSpan_SensorTrim_Ni100_DIN_ID06 = 10f;
        
        public const float LowerLimit_Ni120_DIN_ID07 = -60f;
        public const float UpperLimit_Ni120_DIN_ID07 = 250f;
        public const float MinSpan_Lin_Ni120_DIN_ID07 = 10f;
        public const float MinSpan_SensorTrim_Ni120_DIN_ID07 = 10f;
        
        /// <summary>
        /// The widest resistance-sensor range in the class: -185 to 1100, which is 1285 wide.
        /// </summary>
        public const float LowerLimit_Pt50_GOST_ID08 = -185f;
        public const float UpperLimit_Pt50_GOST_ID08 = 1100f;
        public const float MinSpan_Lin_Pt50_GOST_ID08 = 10f;
        public const float MinSpan_OutCurrent_Pt50_GOST_ID08 = 10f;
        public const float MinSpan_SensorTrim_Pt50_GOST_ID08 = 10f;
        
        public const float LowerLimit_Pt100_GOST_ID09 = -200f;
        public const float UpperLimit_Pt100_GOST_ID09 = 850f;
        public const float MinSpan_Lin_Pt100_GOST_ID09 = 10f;
        public const float MinSpan_OutCurrent_Pt100_GOST_ID09 = 10f;
        public const float MinSpan_SensorTrim_Pt100_GOST_ID09 = 10f;
        
        public const float LowerLimit_Cu50_OIML_ID10 = -180f;
        public const float UpperLimit_Cu50_OIML_ID10 = 200f;
        public const float MinSpan_Lin_Cu50_OIML_ID10 = 10f;
        public const float MinSpan_OutCurrent_Cu50_OIML_ID10 = 10f;
        public const float MinSpan_SensorTrim_Cu50_OIML_ID10 = 10f;
        
        /// <summary>
        /// Cu50_OIML_ID10 and this block share the ID10 suffix and identical values, so an edit to
        /// one leaves the other unchanged.
        /// </summary>
        public const float LowerLimit_Cu50_GOST_ID10 = -180f;
        public const float UpperLimit_Cu50_GOST_ID10 = 200f;
        public const float MinSpan_Lin_Cu50_GOST_ID10 = 10f;
        public const float MinSpan_OutCurrent_Cu50_GOST_ID10 = 10f;
        public const float MinSpan_SensorTrim_Cu50_GOST_ID10 = 10f;
        
        public const float LowerLimit_Cu100_OIML_GOST_ID11 = -180f;
        public const float UpperLimit_Cu100_OIML_GOST_ID11 = 200f;
        public const float MinSpan_Lin_Cu100_OIML_GOST_ID11 = 10f;
        public const float MinSpan_OutCurrent_Cu100 = 10f;
        public const float MinSpan_OutCurrent_Cu100_OIML_GOST_ID11 = 10f;
        public const float MinSpan_SensorTrim_Cu100_OIML_GOST_ID11 = 10f;
        
        /// <summary>
        /// The OIML/GOST nickel blocks end at 180, against 250 for the DIN ones.
        /// </summary>
        public const float LowerLimit_Ni100_OIML_GOST_ID12 = -60f;
        public const float UpperLimit_Ni100_OIML_GOST_ID12 = 180f;
        public const float MinSpan_Lin_Ni100_OIML_GOST_ID12 = 10f;
        public const float MinSpan_SensorTrim_Ni100_OIML_GOST_ID12 = 10f;
        
        public const float LowerLimit_Ni120_OIML_GOST_ID13 = -60f;
        public const float UpperLimit_Ni120_OIML_GOST_ID13 = 180f;
        public const float MinSpan_Lin_Ni120_OIML_GOST_ID13 = 10f;
        public const float MinSpan_SensorTrim_Ni120_OIML_GOST_ID13 = 10f;
        
        public const float LowerLimit_Cu50_OIML_GOST_ID14 = -50f;
        public const float UpperLimit_Cu50_OIML_GOST_ID14 = 200f;
        public const float MinSpan_Lin_Cu50_OIML_GOST_ID14 = 10f;
        public const float MinSpan_OutCurrent_Cu50_OIML_GOST_ID14 = 10f;
        public const float MinSpan_SensorTrim_Cu50_OIML_GOST_ID14 = 10f;

        /// <summary>
        /// Thermocouple blocks use 50 for every MinSpan_, five times the resistance value. For
        /// example, TC_K_ID36 covers -270 to 1372 (1642 wide), and its lowest allowed span runs
        /// from -270 to -220.
        /// </summary>
        public const float LowerLimit_TC_A_ID30 = 0f;
        public const float UpperLimit_TC_A_ID30 = 2500f;
        public const float MinSpan_Lin_TC_A_ID30 = 50f;
        public const float MinSpan_OutCurrent_TC_A_ID30 = 50f;
        public const float MinSpan_SensorTrim_TC_A_ID30 = 50f;
        
        /// <summary>
        /// Like TC_A, TC_C and TC_D, this block starts at 0.
        /// </summary>
        public const float LowerLimit_TC_B_ID31 = 0f;
        public const float UpperLimit_TC_B_ID31 = 1820f;
        public const float MinSpan_Lin_TC_B_ID31 = 50f;
        public const float MinSpan_OutCurrent_TC_B_ID31 = 50f;
        public const float MinSpan_SensorTrim_TC_B_ID31 = 50f;
        
        public const float LowerLimit_TC_C_ID32 = 0f;
        public const float UpperLimit_TC_C_ID32 = 2315f;
        public const float MinSpan_Lin_TC_C_ID32 = 50f;
        public const float MinSpan_OutCurrent_TC_C_ID32 = 50f;
        public const float MinSpan_SensorTrim_TC_C_ID32 = 50f;
        
        public const float LowerLimit_TC_D_ID33 = 0f;
        public const float UpperLimit_TC_D_ID33 = 2315f;
        public const float MinSpan_Lin_TC_D_ID33 = 50f;
        public const float MinSpan_OutCurrent_TC_D_ID33 = 50f;
        public const float MinSpan_SensorTrim_TC_D_ID33 = 50f;
        
        public const float LowerLimit_TC_E_ID34 = -250f;
        public const float UpperLimit_TC_E_ID34 = 1000f;
        public const float MinSpan_Lin_TC_E_ID34 = 50f;
        public const float MinSpan_OutCurrent_TC_E_ID34 = 50f;
        public const float MinSpan_SensorTrim_TC_E_ID34 = 50f;
        
        public const float LowerLimit_TC_J_ID35 = -210f;
        public const float UpperLimit_TC_J_ID35 = 1200f;
        public const float MinSpan_Lin_TC_J_ID35 = 50f;
        public const float MinSpan_OutCurrent_TC_J_ID35 = 50f;
        public const float MinSpan_SensorTrim_TC_J_ID35 = 50f;
        
        /// <summary>
        /// -270 is the lowest lower limit of any sensor block, and TC_A's 2500 is the highest upper
        /// limit. Both fit inside the ±10000 sensor limit pairs further down.
        /// </summary>
        public const float LowerLimit_TC_K_ID36 = -270f;
        public const float UpperLimit_TC_K_ID36 = 1372f;
        public const float MinSpan_Lin_TC_K_ID36 = 50f;
        public const float MinSpan_OutCurrent_TC_K_ID36 = 50f;
        public const float MinSpan_SensorTrim_TC_K_ID36 = 50f;
        
        public const float LowerLimit_TC_N_ID37 = -270f;
        public const float UpperLimit_TC_N_ID37 = 1300f;
        public const float MinSpan_Lin_TC_N_ID37 = 50f;
        public const float MinSpan_OutCurrent_TC_N_ID37 = 50f;
        public const float MinSpan_SensorTrim_TC_N_ID37 = 50f;
        
        /// <summary>
        /// R and S share the range -50 to 1768.
        /// </summary>
        public const float LowerLimit_TC_R_ID38 = -50f;
        public const float UpperLimit_TC_R_ID38 = 1768f;
        public const float MinSpan_Lin_TC_R_ID38 = 50f;
        public const float MinSpan_OutCurrent_TC_R_ID38 = 50f;
        public const float MinSpan_SensorTrim_TC_R_ID38 = 50f;
        
        public const float LowerLimit_TC_S_ID39 = -50f;
        public const float UpperLimit_TC_S_ID39 = 1768f;
        public const float MinSpan_Lin_TC_S_ID39 = 50f;
        public const float MinSpan_OutCurrent_TC_S_ID39 = 50f;
        public const float MinSpan_SensorTrim_TC_S_ID39 = 50f;
        
        public const float LowerLimit_TC_T_ID40 = -200f;
        public const float UpperLimit_TC_T_ID40 = 400f;
        public const float MinSpan_Lin_TC_T_ID40 = 50f;
        public const float MinSpan_OutCurrent_TC_T_ID40 = 50f;
        public const float MinSpan_SensorTrim_TC_T_ID40 = 50f;
        
        public const float LowerLimit_TC_L_ID41 = -200f;
        public const float UpperLimit_TC_L_ID41 = 900f;
        public const float MinSpan_Lin_TC_L_ID41 = 50f;
        public const float MinSpan_OutCurrent_TC_L_ID41 = 50f;
        public const float MinSpan_SensorTrim_TC_L_ID41 = 50f;
        
        public const float LowerLimit_TC_U_ID42 = -200f;
        public const float UpperLimit_TC_U_ID42 = 600f;
        public const float MinSpan_Lin_TC_U_ID42 = 50f;
        public const float MinSpan_OutCurrent_TC_U_ID42 = 50f;
        public const float MinSpan_SensorTrim_TC_U_ID42 = 50f;
        
        public const float LowerLimit_TC_L_GOST_ID43 = -200f;
        public const float UpperLimit_TC_L_GOST_ID43 = 800f;
        public const float MinSpan_Lin_TC_L_GOST_ID43 = 50f;
        public const float MinSpan_OutCurrent_TC_L_GOST_ID43 = 50f;
        public const float MinSpan_SensorTrim_TC_L_GOST_ID43 = 50f;
        
        /// <summary>
        /// 10 to 2000 with all spans 10; the 400Ohm block below uses the same lower edge.
        /// </summary>
        public const float LowerLimit_2000Ohm = 10f;
        public const float UpperLimit_2000Ohm = 2000f;
        public const float MinSpan_Lin_2000Ohm = 10f;
        public const float MinSpan_OutCurrent_2000Ohm = 10f;
        public const float MinSpan_SensorTrim_2000Ohm = 10f;
        
        public const float LowerLimit_400Ohm = 10f;
        public const float UpperLimit_400Ohm = 400f;
        public const float MinSpan_Lin_400Ohm = 10f;
        public const float MinSpan_OutCurrent_400Ohm = 10f;
        public const float MinSpan_SensorTrim_400Ohm = 10f;
        
        /// <summary>
        /// The 100mV block is the only one with MinSpan_ 5, and its range of -20 to 100 is 120
        /// wide.
        /// </summary>
        public const float LowerLimit_100mV = -20f;
        public const float UpperLimit_100mV = 100f;
        public const float MinSpan_Lin_100mV = 5f;
        public const float MinSpan_OutCurrent_100mV = 5f;
        public const float MinSpan_SensorTrim_100mV = 5f;

        public const float LowerLimit_NoSensor = 0f;
        public const float UpperLimit_NoSensor = 100f;
        /// <summary>
        /// 10 to 4000 matches both ends of Min_CalVanDusenR0 and Max_CalVanDusenR0.
        /// </summary>
        public const float LowerLimit_4000Ohm = 10.0F;
        public const float UpperLimit_4000Ohm = 4000.0F;
        public const float MinSpan_Lin_NoSensor = 10f;
        public const float MinSpan_OutCurrent_NoSensor = 10f;
        public const float MinSpan_SensorTrim_NoSensor = 10f;
        /// <summary>
        /// Common spans by family: 1 for mV, 10 for RTD, 50 for TC. The mV value is smaller than
        /// the 5 in the 100mV block; the RTD and TC values equal those in the per-type blocks.
        /// </summary>
        public const float MinSpan_Common_Lin_mV = 1f;
        public const float MinSpan_Common_Lin_RTD = 10f;
        public const float MinSpan_Common_Lin_TC = 50f;
        public const float MinSpan_Common_SensorTrim_mV = 1f;
        public const float MinSpan_Common_SensorTrim_RTD = 10f;
        public const float MinSpan_Common_SensorTrim_TC = 50f;
        public const float MinSpan_Common_OutCurrent_mV = 1f;
        public const float MinSpan_Common_OutCurrent_RTD = 10f;
        public const float MinSpan_Common_OutCurrent_TC = 50f;

        /// <summary>
        /// 0 to 120; the DefaultValues start ST1_SensorDamping_1 = 0 sits on the lower edge.
        /// </summary>
        public const int Min_PVDaming = 0;
        public const int Max_PVDamping = 120;
        /// <summary>
        /// Both bounds are 64, so the range admits exactly one value.
        /// </summary>
        public const int Min_CDIMaxLength = 64;
        public const int Max_CDIMaxLength = 64;
        /// <summary>
        /// -50 to 360; the ST1_FixedRjValue_1 start value of 0 lies inside.
        /// </summary>
        public const float Min_FixedRJValue = -50.0F;
        public const float Max_FixedRJValue = 360.0F;
			
		public const float Min_ThresholdValue = -300.0F;
        public const float Max_ThresholdValue = 5000.0F;

        /// <summary>
        /// A lower bound of 0.1 excludes zero and negative values.
        /// </summary>
        public const float Min_DriftValue = 0.1F;
        public const float Max_DriftValue = 999.0F;

        /// <summary>
        /// Both sensor limit pairs allow ±10000, wide enough to hold every LowerLimit_ and
        /// UpperLimit_ declared above.
        /// </summary>
        public const float Min_SensorLowerLimit = -10000.0F;
        public const float Max_SensorLowerLimit = 10000.0F;

        public const float Min_SensorUpperLimit = -10000.0F;
        public const float Max_SensorUpperLimit = 10000.0F;

        /// <summary>
        /// ±10, with the ST1_SensorOffset_1 start value of 0 in the centre.
        /// </summary>
        public const float Min_SensorOffset = -10.0F;
        public const float Max_SensorOffset = 10.0F;

        /// <summary>
        /// The ±1E+20 pairs leave these values practically unbounded while staying far inside
        /// float's range of about ±3.4E+38.
        /// </summary>
        public const float Min_SensorMinSpan = -1E+20F;
        public const float Max_SensorMinSpan = 1E+20F;

        public const float Min_RawLowerLimit = -1E+20F;
        public const float Max_RawLowerLimit = 1E+20F;

        public const float Min_RawUpperLimit = -1E+20F;
        public const float Max_RawUpperLimit = 1E+20F;

        public const float Min_SensorRawValue = -1E+20F;
        public const float Max_SensorRawValue = 1E+20F;

        public const float Min_SimSensorRawValue = -1E+20F;
        public const float Max_SimSensorRawValue = 1E+20F;

        public const float Min_Var4_LowerLimit = -1E+20F;
        public const float Max_Var4_LowerLimit = 1E+20F;

        public const float Min_Var4_UpperLimit = -1E+20F;
        public const float Max_Var4_UpperLimit = 1E+20F;

        public const float Min_PVValue = -1E+20F;
        public const float Max_PVValue = 1E+20F;

        public const float Min_SVValue = -1E+20F;
        public const float Max_SVValue = 1E+20F;

        public const float Min_TVValue = -1E+20F;
        public const float Max_TVValue = 1E+20F;

        public const float Min_QVValue = -1E+20F;
        public const float Max_QVValue = 1E+20F;

        /// <summary>
        /// Both trim pairs allow ±5000, half the width of the sensor limit pairs.
        /// </summary>
        public const float Min_SensorTrimLo = -5000.0F;
        public const float Max_SensorTrimLo = 5000.0F;

        public const float Min_SensorTrimHi = -5000.0F;
        public const float Max_SensorTrimHi = 5000.0F;

        /// <summary>
        /// The SIL pair below narrows -50 to 87 down to -40 to 82: 10 higher at the bottom and 5
        /// lower at the top.
        /// </summary>
        public const float Min_DevTempLimit = -50.0F;
        public const float Max_DevTempLimit = 87.0F;

        public const float Min_DevTempLimitSIL = -40.0F;
        public const float Max_DevTempLimitSIL = 82.0F;
    }
}
