/*
 * Builds the help text for the current output parameters as ten string items. The items come in
 * pairs, one pair per parameter: a _Label entry and then an _OH entry, both tied to the same
 * Parameters path. The pairs cover the 4 mA and 20 mA range values, the failure mode, and the low
 * and high trim values. Every item shares the resource group, the category label, the leading 0,
 * the font arguments and the true flag. The items differ only in key, identifier, text and
 * parameter path. The array is rebuilt on each GetList call.
 */
using CoDIA.Extension.Frameworks.EDDDataObjects.DataObjects;
using CoDIA.Extension.EDDDataTypes.ListItem;
using CoDIA.Extension.EDDDataTypes.EDDDataTypes;
using CoDIA.Infrastructure;
using CoDIA.Infrastructure.Localization;
using System.Drawing;
using Font = CoDIA.Extension.EDDDataTypes.EDDDataTypes.Font;

namespace ZenbeFen.Components.CoDIA.DeviceModel
{
  /// <summary>
  /// Font here is the EDD data type, aliased in the using directives. The alias is needed because
  /// System.Drawing, which is imported for Color, also has a Font class, and without it the name
  /// would be ambiguous.
  /// </summary>
  internal class Online_CurrentOutput20_HelpArea_MenuItemsList : IEDDMenuItemsListProvider
  {
    /// <summary>
    /// To add help for another parameter, append a matching _Label and _OH pair that uses the same
    /// Parameters path in both entries. Copy the shared font and flag arguments, and keep the key,
    /// identifier and text of each entry consistent with one another.
    /// </summary>
    public MenuListItem[] GetList()
    {
      // The pairs follow this order: lower range value, upper range value, failure mode, trimming
      // at 4 mA, then trimming at 20 mA. The keys, such as CO_Input04mA_1_Label with the text
      // "Lower range value output", are literal strings. Renaming a parameter therefore means
      // editing both of its keys and its path in both entries of the pair, because nothing here
      // links them.
      return new MenuListItem[]
      {
        new StringMenuListItem(0,
                               new LocalizedString("DeviceModelResources", "CO_Input04mA_1_Label", "a4b1c4b5-6e70-7574-3034-6d415f315f4c", "Lower range value output", "Wizard help text"),
                               new Font(true, false, true, 100, Color.Black, Color.Empty),
                               true, new[] {"Parameters.CO_Input04mA_1"}),
        new StringMenuListItem(0,
                               new LocalizedString("DeviceModelResources", "CO_Input04mA_1_OH", "8b4f5f49-6e70-7574-3034-6d415f315f4f", "Use this function to assign a measured value to the current value 4 mA.Info:The set point that can be set depends on the sensor type used in the Sensor type parameter.", "Wizard help text"),
                               new Font(true, false, true, 100, Color.Black, Color.Empty),
                               true, new[] {"Parameters.CO_Input04mA_1"}),
        new StringMenuListItem(0,
                               new LocalizedString("DeviceModelResources", "CO_Input20mA_1_Label", "a4b1c4b5-6e70-7574-3230-6d415f315f4c", "Upper range value output", "Wizard help text"),
                               new Font(true, false, true, 100, Color.Black, Color.Empty),
                               true, new[] {"Parameters.CO_Input20mA_1"}),
        new StringMenuListItem(0,
                               new LocalizedString("DeviceModelResources", "CO_Input20mA_1_OH", "8b4f5f49-6e70-7574-3230-6d415f315f4f", "Use this function to assign a measured value to the current value 20 mA.Info:The set point that can be set depends on the sensor type used in the Sensor type parameter.", "Wizard help text"),
                               new Font(true, false, true, 100, Color.Black, Color.Empty),
                               true, new[] {"Parameters.CO_Input20mA_1"}),
        new StringMenuListItem(0,
                               new LocalizedString("DeviceModelResources", "CO_FailureMode_1_Label", "a29bc0a8-c6d5-6c75-7265-4d6f64655f31", "Failure mode", "Wizard help text"),
                               new Font(true, false, true, 100, Color.Black, Color.Empty),
                               true, new[] {"Parameters.CO_FailureMode_1"}),
        new StringMenuListItem(0,
                               new LocalizedString("DeviceModelResources", "CO_FailureMode_1_OH", "a29ea746-6169-6c75-7265-4d6f64655f31", "Use this function to select the signal on alarm level of the current output in the event of an error.", "Wizard help text"),
                               new Font(true, false, true, 100, Color.Black, Color.Empty),
                               true, new[] {"Parameters.CO_FailureMode_1"}),
        new StringMenuListItem(0,
                               new LocalizedString("DeviceModelResources", "CO_TrimValueLo_1_Label", "a29bc0b6-d7d5-6d56-616c-75654c6f5f31", "Current trimming 4 mA", "Wizard help text"),
                               new Font(true, false, true, 100, Color.Black, Color.Empty),
                               true, new[] {"Parameters.CO_TrimValueLo_1"}),
        new StringMenuListItem(0,
                               new LocalizedString("DeviceModelResources", "CO_TrimValueLo_1_OH", "a29ea754-7269-6d56-616c-75654c6f5f31", "Use this function to set the correction value for the current output at the start of the measuring range at 4 mA.", "Wizard help text"),
                               new Font(true, false, true, 100, Color.Black, Color.Empty),
                               true, new[] {"Parameters.CO_TrimValueLo_1"}),
        new StringMenuListItem(0,
                               new LocalizedString("DeviceModelResources", "CO_TrimValueHi_1_Label", "a29bc0b6-d7d5-6d56-616c-756548695f31", "Current trimming 20 mA", "Wizard help text"),
                               new Font(true, false, true, 100, Color.Black, Color.Empty),
                               true, new[] {"Parameters.CO_TrimValueHi_1"}),
        new StringMenuListItem(0,
                               new LocalizedString("DeviceModelResources", "CO_TrimValueHi_1_OH", "a29ea754-7269-6d56-616c-756548695f31", "Use this function to set the correction value for the current output at the end of the measuring range at 20 mA.", "Wizard help text"),
                               new Font(true, false, true, 100, Color.Black, Color.Empty),
                               true, new[] {"Parameters.CO_TrimValueHi_1"})
      };
    }
  }
}
