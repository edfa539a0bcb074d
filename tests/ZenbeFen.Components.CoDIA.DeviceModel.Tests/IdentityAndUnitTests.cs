/*
 * Checks calcUnit's conversions between temperature units, and the fixed text the device model
 * gives for its identity.
 */
using ZenbeFen.Components.CoDIA.DeviceModel;
using Xunit;

namespace ZenbeFen.Components.CoDIA.DeviceModel.Tests
{
	public class UnitConversionTests
	{
		[Theory]
		[InlineData(calcUnit.Celsius, calcUnit.Fahrenheit, 100f, 212f)]
		[InlineData(calcUnit.Fahrenheit, calcUnit.Kelvin, 212f, 373.15f)]
		[InlineData(calcUnit.Kelvin, calcUnit.Celsius, 0f, -273.15f)]
		[InlineData(calcUnit.Ohm, calcUnit.Fahrenheit, 0f, 32f)]
		public void AbsoluteTemperaturesAreConvertedThroughCelsius(uint from, uint to, float value, float expected)
		{
			// Absolute values go through Celsius with an offset: 100 °C × 9/5 + 32 = 212 °F, and
			// 212 °F gives (212 − 32) × 5/9 = 100 °C, plus 273.15 = 373.15 K. The Ohm row expects
			// 0 to come out as 32 °F.
			Assert.Equal(expected, calcUnit.unitValueCalculation(from, to, value, true), 3);
		}

		[Theory]
		[InlineData(calcUnit.Fahrenheit, calcUnit.Celsius, 18f, 10f)]
		[InlineData(calcUnit.Kelvin, calcUnit.Fahrenheit, 10f, 18f)]
		[InlineData(calcUnit.Celsius, calcUnit.Kelvin, 10f, 10f)]
		public void DifferencesOnlyScale(uint from, uint to, float value, float expected)
		{
			// With false the offset is left out and only the scale applies: an 18 °F difference ×
			// 5/9 = 10 °C, and a Kelvin difference equals a Celsius one.
			Assert.Equal(expected, calcUnit.unitValueCalculation(from, to, value, false), 3);
		}
	}

	public class IdentityStringTests
	{
		[Fact]
		public void TheScanningInfoIdentifiesTheDevice()
		{
			Assert.Equal("iTEMP / TMT31 / CDI / FW 01.01.zz / Dev.Rev. 01:temperature DD-Vers.:17-176-10100-01;**IDENT_NUMBER::iTEMP TMT31;**",
				new ScanningInfo().ToString());
		}

		[Fact]
		public void TheIdentityPartsAreGivenAsText()
		{
			Assert.Equal("1033,1031", new SupportedLanguagesAsString().ToString());
			Assert.Equal("temperature", new ClassificationAsString().ToString());
			Assert.Equal("176", new DeviceIdAsString().ToString());
			Assert.Equal("1", new DeviceRevisionAsString().ToString());
			Assert.Equal("17", new ManufacturerIDAsString().ToString());
			Assert.Equal(string.Empty, new NameMappingFile().ToString());
		}
	}
}
