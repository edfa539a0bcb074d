/*
 * Returns help entries for the user management page as six entries forming three
 * label-then-explanation pairs: access status, software write protection code, and access code
 * entry. Each entry is a StringMenuListItem that wraps a LocalizedString keyed by parameter name
 * plus "_Label" or "_OH". Every entry uses identical Font settings and points at one "Parameters."
 * path that it shares with the other entry of its pair. GetList has no fields or state, so every
 * call builds a new array.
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
  /// Help texts for the user management page, paired label and explanation per parameter in page
  /// order.
  /// </summary>
  internal class Online_UserManagement20_HelpArea_MenuItemsList : IEDDMenuItemsListProvider
  {
    /// <summary>
    /// Only the access code pair has English fallback text in both of its entries. Because the keys
    /// and the paths are both built from the parameter name, renaming a parameter means updating
    /// the two keys and the two paths of its pair together. If a key changes but its path does not,
    /// the entry still pairs with its partner but may lose its translated text. Order here is
    /// access status, write protection code, then access code entry, and each label must stay
    /// directly before its explanation.
    /// </summary>
    public MenuListItem[] GetList()
    {
      // The explanation entries for access status and write protection have empty fallback text,
      // so without a translated resource only the label shows for those two.
      return new MenuListItem[]
      {
        new StringMenuListItem(0,
                               new LocalizedString("DeviceModelResources", "STD_UserLevel_1_Label", "9fb5a6c4-c173-6572-4c65-76656c5f315f", "Access status", "Wizard help text"),
                               new Font(true, false, true, 100, Color.Black, Color.Empty),
                               true, new[] {"Parameters.STD_UserLevel_1"}),
        new StringMenuListItem(0,
                               new LocalizedString("DeviceModelResources", "STD_UserLevel_1_OH", "a29c445f-5573-6572-4c65-76656c5f315f", "", "Wizard help text"),
                               new Font(true, false, true, 100, Color.Black, Color.Empty),
                               true, new[] {"Parameters.STD_UserLevel_1"}),
        new StringMenuListItem(0,
                               new LocalizedString("DeviceModelResources", "STD_DefineDeviceWriteProtection_1_Label", "db26f935-0c1b-45d8-e2ca-a7d9dfd8d1c4", "Define software write protection code", "Wizard help text"),
                               new Font(true, false, true, 100, Color.Black, Color.Empty),
                               true, new[] {"Parameters.STD_DefineDeviceWriteProtection_1"}),
        new StringMenuListItem(0,
                               new LocalizedString("DeviceModelResources", "STD_DefineDeviceWriteProtection_1_OH", "db26fc1c-a9b5-d8d8-e2ca-a7d9dfd8d1c4", "", "Wizard help text"),
                               new Font(true, false, true, 100, Color.Black, Color.Empty),
                               true, new[] {"Parameters.STD_DefineDeviceWriteProtection_1"}),
        new StringMenuListItem(0,
                               new LocalizedString("DeviceModelResources", "STD_AccessCode_1_Label", "b2a0a5c1-a6cf-6365-7373-436f64655f31", "Enter access code", "Wizard help text"),
                               new Font(true, false, true, 100, Color.Black, Color.Empty),
                               true, new[] {"Parameters.STD_AccessCode_1"}),
        new StringMenuListItem(0,
                               new LocalizedString("DeviceModelResources", "STD_AccessCode_1_OH", "b2a38c5f-4163-6365-7373-436f64655f31", "Entering the defined code to cancel the device protection", "Wizard help text"),
                               new Font(true, false, true, 100, Color.Black, Color.Empty),
                               true, new[] {"Parameters.STD_AccessCode_1"})
      };
    }
  }
}
