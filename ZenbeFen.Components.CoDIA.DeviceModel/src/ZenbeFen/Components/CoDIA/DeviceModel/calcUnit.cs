/*
 * Converts temperature values between unit codes: unitValueCalculation turns the input into a
 * Celsius base and then into the target unit, with the Celsius, Fahrenheit, Kelvin and Ohm codes
 * kept as constants.
 */
namespace ZenbeFen.Components.CoDIA.DeviceModel
{
    public class calcUnit
    {
        #region constants

        public const uint Celsius = 32;
        public const uint Fahrenheit = 33;
        public const uint Kelvin = 35;
        public const uint Ohm = 37;

        #endregion

        /// <summary>
        /// With absolute set to true, the offsets 32 and 273.15 are applied, so readings convert;
        /// with false, values are only scaled, so differences convert. Any other code, including
        /// Celsius and Ohm, passes through unchanged on either side.
        /// </summary>
        public static float unitValueCalculation(uint oldUnit, uint newUnit, float oldValue, bool absolute)
        {
            float baseValue = 9999.99f;

            // Example, absolute: 212 in Fahrenheit gives (212 - 32) / 1.8 = 100, and with Kelvin
            // as newUnit the result is 373.15.
            if (oldUnit == calcUnit.Fahrenheit)
            {
                if (absolute)
                {
                    baseValue = (oldValue - 32) / 1.8f;
                }
                else
                {
                    baseValue = oldValue / 1.8f;
                }
            }
            else if (oldUnit == calcUnit.Kelvin)
            {
                if (absolute)
                {
                    baseValue = oldValue - 273.15f;
                }
                else
                {
                    baseValue = oldValue;
                }
            }
            else
            {
                baseValue = oldValue;
            }

            if (newUnit == calcUnit.Fahrenheit)
            {
                if (absolute)
                {
                    return baseValue * 1.8f + 32;
                }
                else
                {
                    return baseValue * 1.8f;
                }
            }
            else if (newUnit == calcUnit.Kelvin)
            {
                if (absolute)
                {
                    return baseValue + 273.15f;
                }
                else
                {
                    return baseValue;
                }
            }
            else
            {
                return baseValue;
            }
        }

    }
}
