/*
 * Converts a bool to visibility the inverse way: true collapses the element, while false or null
 * shows it. Converting back yields true for any visibility other than Visible, so Collapsed and
 * Hidden both become true.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace Profit.Converters
{
    [ValueConversion(typeof(bool), typeof(Visibility))]
    public class ReversedBooleanToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                return Visibility.Visible;
            }
            return (bool)value ? Visibility.Collapsed : Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return System.Windows.Visibility.Visible != (Visibility)value;
        }
    }
}
