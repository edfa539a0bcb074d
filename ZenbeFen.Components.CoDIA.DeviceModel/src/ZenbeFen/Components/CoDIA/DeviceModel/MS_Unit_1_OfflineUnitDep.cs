using CoDIA.Extension.Interfaces.Frameworks.DeviceApplicationModules.ModuleBuilder.Services;
using CoDIA.Extension.Frameworks.DataObjects.HumanInterface.Visibility;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.Interfaces.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Interfaces.Frameworks.DataObjects.HumanInterface.Allocation;
using CoDIA.Extension.Frameworks.EDDDataObjects.EDDDataObjects;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.HumanInterface.Visibility;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Frameworks.DataObjects.HumanInterface.DataObjects;
using CoDIA.Extension.Interfaces.Frameworks.DeviceApplicationModules.ModuleBuilder.Services;
using CoDIA.Extension.Frameworks.DeviceApplicationModules.BaseModules;
using CoDIA.Extension.Frameworks.DataObjects.HumanInterface.Layout;
using CoDIA.Extension.Frameworks.DataObjects.Base;
using CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies;
using CoDIA.DataTypes;
using CoDIA.Infrastructure.Log;
using CoDIA.Interfaces.Infrastructure.HumanInterface.IDevice;
using CoDIA.Extension.Interfaces.Common.Rendering;
using CoDIA.Extension.Interfaces.Frameworks.DataObjects.HumanInterface.DataObjects;
using CoDIA.Extension.Interfaces.Common;
using CoDIA.Extension.Interfaces.Frameworks.DataObjects.HumanInterface.Allocation;
using static CoDIA.Extension.Frameworks.DataObjects.RulesAndDependencies.DependencyAndRuleHelper;
using CoDIA.Extension.Interfaces.Frameworks.DataObjects.HumanInterface.Images;
using CoDIA.Extension.Interfaces.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Interfaces.Frameworks.DataObjects;
using CoDIA.Extension.Interfaces.Frameworks.DeviceApplicationModules.ModuleBuilder;
using CoDIA.Extension.Interfaces.Frameworks.DataObjects.HumanInterface.Group;
using CoDIA.Extension.Interfaces.Frameworks.DataObjects.HumanInterface.Visibility;
using CoDIA.Extension.Interfaces.Frameworks.DataObjects.HumanInterface.ObjectReference;
using CoDIA.Extension.Interfaces.Frameworks.DataObjects.HumanInterface.FrontEndDataObjects;
using CoDIA.Extension.Interfaces.Frameworks.DataObjects.HumanInterface.Localization;
using CoDIA.Extension.Frameworks.DataObjects.Framework;
using CoDIA.Extension.Interfaces.Frameworks.DataObjects.Framework.Visitor;
using CoDIA.Extension.Interfaces.Frameworks.Modules;
using CoDIA.Extension.Interfaces.DataTypes.Frameworks.LocalizedString;
using CoDIA.Extension.Interfaces.DataTypes.Frameworks.MethodDispatching;
using CoDIA.Extension.Interfaces.Services.Base;
using CoDIA.Extension.Interfaces.Services.Device;
using CoDIA.Extension.Interfaces.Services.HART;
using CoDIA.Extension.Interfaces.Services.LocalizedString;
using CoDIA.Extension.Interfaces.Services.Rendering;
using CoDIA.Extension.Frameworks.DataObjects.HumanInterface.ObjectReference;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
    /// <summary>
    /// Keeps a channel's stored limits, calibration points, review points and test value in step
    /// with its measurement unit while the device is offline. new_unit holds the unit the values
    /// are currently stored in. m_Unit_1 holds the unit just chosen. Each run converts from the
    /// first to the second, always going through the base scale used by codes 32 and 37.
    /// </summary>
    public class MS_Unit_1_OfflineUnitDep : FarValueDependency
    {
        public override void DoCalculate(CalcInfo calcInfo)
        {
            EDDEnumerated8DataObject m_Unit_1 = DataObject as EDDEnumerated8DataObject;
            EDDEnumerated8DataObject new_unit = _arguments[0] as EDDEnumerated8DataObject;
            EDDFloatDataObject r_upper_range_value_1 = _arguments[1] as EDDFloatDataObject;
            EDDFloatDataObject tmp_r_upper_range_limit_1 = _arguments[2] as EDDFloatDataObject;
            EDDFloatDataObject tmp_r_lower_range_limit_1 = _arguments[3] as EDDFloatDataObject;
            EDDFloatDataObject tmp_lower_cal_point_1 = _arguments[4] as EDDFloatDataObject;
            EDDFloatDataObject tmp_upper_cal_point_1 = _arguments[5] as EDDFloatDataObject;
            EDDFloatDataObject tmp_review_max_point_1 = _arguments[6] as EDDFloatDataObject;
            EDDFloatDataObject tmp_review_min_point_1 = _arguments[7] as EDDFloatDataObject;
            EDDFloatDataObject release_test_value_1 = _arguments[8] as EDDFloatDataObject;
            EDDFloatDataObject r_lower_range_value_1 = _arguments[9] as EDDFloatDataObject;
            EDDFloatDataObject lower_cal_point_1 = _arguments[10] as EDDFloatDataObject;
            EDDFloatDataObject upper_cal_point_1 = _arguments[11] as EDDFloatDataObject;
            EDDFloatDataObject review_max_point_1 = _arguments[12] as EDDFloatDataObject;
            EDDFloatDataObject review_min_point_1 = _arguments[14] as EDDFloatDataObject;
            object MS_Unit_1_1 = _arguments[15];
            // These locals start at the parameters' defaults. Any value that a branch of the first
            // switch does not assign reaches the second switch as its default, not as a converted
            // value. For codes 32 and 37 the lower-side and upper-side values are assigned.
            float tmp_r_lower_range_value_1 = r_lower_range_value_1.Default;
            float tmp_tmp_lower_cal_point_1 = tmp_lower_cal_point_1.Default;
            float tmp_tmp_upper_cal_point_1 = tmp_upper_cal_point_1.Default;
            float tmp_tmp_r_upper_range_limit_1 = tmp_r_upper_range_limit_1.Default;
            float tmp_tmp_r_lower_range_limit_1 = tmp_r_lower_range_limit_1.Default;
            float tmp_review_test_value_1 = release_test_value_1.Default;
            float tmp_tmp_review_max_point_1 = tmp_review_max_point_1.Default;
            float tmp_tmp_review_min_point_1 = tmp_review_min_point_1.Default;
            float tmp_lower_cal_point_value_1 = lower_cal_point_1.Default;
            float tmp_upper_cal_point_value_1 = upper_cal_point_1.Default;
            float tmp_review_max_point_value_1 = review_max_point_1.Default;
            (DataObject.Parent as DataObjectTreeNode).FindDataObject("MS_Unit_1");

            // Skip while online or during upload, download or restore. The values then come from
            // the device or the dataset already in the selected unit, and converting them would
            // shift them a second time.
            if (calcInfo.IsParameterOnline(m_Unit_1) ||
                IsUpOrDownloadActive() ||
                IsRestoreActive())
            {
                return;
            }
            
            // Nothing is converted when the stored unit already equals the selected one. This
            // makes a repeat run after line 219 a no-op.
            if (!(calcInfo.IsParameterOnline(m_Unit_1) || IsUpOrDownloadActive() || IsRestoreActive()) && (new_unit.Value != m_Unit_1.Value))//Огляд зміни вибору Unit
            {
                // Step one converts from the stored unit (new_unit) to the base scale. Codes 32
                // and 37 are taken as already on the base scale, so they use factor 1 and offset
                // 0.
                switch(new_unit.Value)//Нові одиниці
                {
                    case 32:
                    case 37:
                        tmp_tmp_r_lower_range_limit_1 = (float)(tmp_r_lower_range_limit_1.Value * (1f) + (0f));
                        tmp_r_lower_range_value_1 = (float)(r_lower_range_value_1.Value * (1f) + (0f));
                        tmp_tmp_lower_cal_point_1 = (float)(tmp_lower_cal_point_1.Value * (1f) + (0f));
                        tmp_lower_cal_point_value_1 = (float)(lower_cal_point_1.Value * (1f) + (0f));
                        tmp_tmp_upper_cal_point_1 = (float)(tmp_upper_cal_point_1.Value * (1f) + (0f));
                        tmp_tmp_review_max_point_1 = (float)(tmp_review_max_point_1.Value * (1f) + (0f));
                        tmp_upper_cal_point_value_1 = (float)(upper_cal_point_1.Value * (1f) + (0f));
                        tmp_review_max_point_value_1 = (float)(review_max_point_1.Value * (1f) + (0f));
                        break;
                    case 33://Fahrenheit
                        // Fahrenheit to base is F * 5/9 - 160/9. For example, 212 gives 100 and 32
                        // gives 0.
                        tmp_tmp_r_lower_range_limit_1 = (float)(tmp_r_lower_range_limit_1.Value * (0.555555555555556) + (-17.77777777777778));
                        tmp_r_lower_range_value_1 = (float)(r_lower_range_value_1.Value * (0.555555555555556) + (-17.77777777777778));
                        tmp_tmp_lower_cal_point_1 = (float)(tmp_lower_cal_point_1.Value * (0.555555555555556) + (-17.77777777777778));
                        tmp_lower_cal_point_value_1 = (float)(lower_cal_point_1.Value * (0.555555555555556) + (-17.77777777777778));
                        tmp_tmp_upper_cal_point_1 = (float)(tmp_upper_cal_point_1.Value * (0.555555555555556) + (-17.77777777777778));
                        tmp_tmp_review_max_point_1 = (float)(tmp_review_max_point_1.Value * (0.555555555555556) + (-17.77777777777778));
                        tmp_upper_cal_point_value_1 = (float)(upper_cal_point_1.Value * (0.555555555555556) + (-17.77777777777778));
                        tmp_review_max_point_value_1 = (float)(review_max_point_1.Value * (0.555555555555556) + (-17.77777777777778));

                        break;
                    case 35: //Kelvin
                        // Kelvin to base subtracts 273.15. For example, 373.15 gives 100.
                        tmp_tmp_r_lower_range_limit_1 = (float)(tmp_r_lower_range_limit_1.Value * 1 + (-273.15));
                        tmp_r_lower_range_value_1 = (float)(r_lower_range_value_1.Value * 1 + (-273.15));
                        tmp_tmp_lower_cal_point_1 = (float)(tmp_lower_cal_point_1.Value * 1 + (-273.15));
                        tmp_lower_cal_point_value_1 = (float)(lower_cal_point_1.Value * 1 + (-273.15));
                        tmp_tmp_upper_cal_point_1 = (float)(tmp_upper_cal_point_1.Value * 1 + (-273.15));
                        tmp_tmp_review_max_point_1 = (float)(tmp_review_max_point_1.Value * 1 + (-273.15));
                        tmp_upper_cal_point_value_1 = (float)(upper_cal_point_1.Value * 1 + (-273.15));
                        tmp_review_max_point_value_1 = (float)(review_max_point_1.Value * 1 + (-273.15));
                        break;

                }

                // Step two converts from the base scale to the newly selected unit (m_Unit_1).
                // Each field is read from the local computed in step one, never from its current
                // Value.
                switch (m_Unit_1.Value)
                {
                    case 32:
                    case 37:
                        tmp_r_lower_range_limit_1.Value = (float)(tmp_tmp_r_lower_range_limit_1 * (1 / 1) - (0));
                        tmp_lower_cal_point_1.Value = (float)(tmp_tmp_lower_cal_point_1 * (1 / 1) - (0));
                        // Choosing code 37 sets the lower calibration point to 10 and the lower
                        // range value to 400, whatever the old values were.
                        if (m_Unit_1.Value == 37)
                        {
                            lower_cal_point_1.Value = 10;
                            r_lower_range_value_1.Value = 400;
                        }
                        else
                        {
                            lower_cal_point_1.Value = (float)(tmp_lower_cal_point_value_1 * (1 / 1) - (0));
                            r_lower_range_value_1.Value = (float)(tmp_r_lower_range_value_1 * (1 / 1) - (0));
                        }
                        tmp_upper_cal_point_1.Value = (float)(tmp_tmp_upper_cal_point_1 * (1 / 1) - (0));
                        tmp_review_max_point_1.Value = (float)(tmp_tmp_review_max_point_1 * (1 / 1) - (0));
                        upper_cal_point_1.Value = tmp_upper_cal_point_value_1;
                        review_max_point_1.Value = tmp_review_max_point_value_1;
                        break;
                    case 33:
                        // Base to Fahrenheit is x / (5/9) + 32. For example, 100 gives 212. The
                        // constant 31.999999999999975 is 32 as the factors round.
                        tmp_r_lower_range_limit_1.Value = (float)(tmp_tmp_r_lower_range_limit_1 * 1f / (0.555555555555556) - (-31.999999999999975));
                        tmp_lower_cal_point_1.Value = (float)(tmp_tmp_lower_cal_point_1 * 1f / (0.555555555555556) - (-31.999999999999975));
                        tmp_upper_cal_point_1.Value = (float)(tmp_tmp_upper_cal_point_1 * 1f / (0.555555555555556) - (-31.999999999999975));
                        tmp_review_max_point_1.Value = (float)(tmp_tmp_review_max_point_1 * 1f / (0.555555555555556) - (-31.999999999999975));
                        upper_cal_point_1.Value = (float)(tmp_upper_cal_point_value_1 * 1f / (0.555555555555556) - (-31.999999999999975));
                        review_max_point_1.Value = (float)(tmp_review_max_point_value_1 * 1f / (0.555555555555556) - (-31.999999999999975));
                        // Leaving code 37 for Fahrenheit sets fixed values of 32 and 212. The
                        // break skips the converted assignments that follow.
                        if(new_unit.Value == 37)
                        {
                            lower_cal_point_1.Value = 32;
                            r_lower_range_value_1.Value = 212;
                            break;
                        }
                        lower_cal_point_1.Value = (float)(tmp_lower_cal_point_value_1 * 1f / (0.555555555555556) - (-31.999999999999975));
                        r_lower_range_value_1.Value = (float)(tmp_r_lower_range_value_1 * 1f / (0.555555555555556) - (-31.999999999999975));
                        break;
                    case 35:
                        // Base to Kelvin adds 273.15. For example, 100 gives 373.15.
                        tmp_r_lower_range_limit_1.Value = (float)(tmp_tmp_r_lower_range_limit_1 * (1 / 1) - (-273.15));
                        tmp_lower_cal_point_1.Value = (float)(tmp_tmp_lower_cal_point_1 * (1 / 1) - (-273.15));
                        tmp_upper_cal_point_1.Value = (float)(tmp_tmp_upper_cal_point_1 * (1 / 1) - (-273.15));
                        tmp_review_max_point_1.Value = (float)(tmp_tmp_review_max_point_1 * (1 / 1) - (-273.15));
                        upper_cal_point_1.Value = (float)(tmp_upper_cal_point_value_1 * (1 / 1) - (-273.15));
                        review_max_point_1.Value = (float)(tmp_review_max_point_value_1 * (1 / 1) - (-273.15));
                        // Leaving code 37 for Kelvin sets fixed values of 273.15 and 373.15 in
                        // place of the converted ones.
                        if (new_unit.Value == 37)
                        {
                            lower_cal_point_1.Value = 273.15f;
                            r_lower_range_value_1.Value = 373.15f;
                            break;
                        }
                        lower_cal_point_1.Value = (float)(tmp_lower_cal_point_value_1 * (1 / 1) - (-273.15));
                        r_lower_range_value_1.Value = (float)(tmp_r_lower_range_value_1 * (1 / 1) - (-273.15));
                        break;
                }

            }

            // The test value is converted as a span, not a point. Only the scale factor applies
            // and no offset, so Kelvin and the base scale are equal here.
            if (!calcInfo.IsParameterOnline(m_Unit_1) && (new_unit.Value != m_Unit_1.Value))
            {
                switch (new_unit.Value)
                {
                    case 32:
                    case 37:
                        tmp_review_test_value_1 = (float)(release_test_value_1.Value * (1f) + (0f));
                        break;
                    case 33://Fahrenheit
                        // A Fahrenheit span divided by 1.8 gives the base span. For example, 18
                        // gives 10.
                        tmp_review_test_value_1 = (float)(release_test_value_1.Value / (1.8));

                        break;
                    case 35: //Kelvin
                        tmp_review_test_value_1 = (float)(release_test_value_1.Value * (1f) + (0f));

                        break;

                }

                switch (m_Unit_1.Value)
                {
                    case 32:
                    case 37:
                        release_test_value_1.Value = (float)(tmp_review_test_value_1 * (1 / 1) - (0));
                        break;
                    case 33:
                        // A base span times 1.8 gives the Fahrenheit span. For example, 10 gives
                        // 18.
                        release_test_value_1.Value = (float)(tmp_review_test_value_1 * (1.8));
                        break;
                    case 35:
                        release_test_value_1.Value = (float)(tmp_review_test_value_1 * (1 / 1) - (0));
                        break;
                }
            }
            // These three values are converted by the shared calcUnit helper, not by the switches
            // above. All take the stored unit and the selected unit in the same order.
            r_upper_range_value_1.Value = calcUnit.unitValueCalculation(new_unit.Value, m_Unit_1.Value, (float)r_upper_range_value_1.Value, true);
            review_min_point_1.Value = calcUnit.unitValueCalculation(new_unit.Value, m_Unit_1.Value, (float)review_min_point_1.Value, true);
            tmp_review_min_point_1.Value = calcUnit.unitValueCalculation(new_unit.Value, m_Unit_1.Value, (float)tmp_review_min_point_1.Value, true);
            // Record the selected unit as the stored unit. The next run then sees the two as equal
            // and does not convert the values again.
            new_unit.Value = m_Unit_1.Value;
        }
    }
}
