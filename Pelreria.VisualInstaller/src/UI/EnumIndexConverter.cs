using System;
using System.Globalization;
using System.Windows.Data;

namespace Pelreria.VisualInstaller.UI
{
    /// <summary>
    /// An enumeration value as the index of a list that labels the values in their order, such as
    /// the feature tree's localized install actions, and back.
    /// </summary>
    public class EnumIndexConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return System.Convert.ToInt32(value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Enum.ToObject(targetType, value);
        }
    }
}
