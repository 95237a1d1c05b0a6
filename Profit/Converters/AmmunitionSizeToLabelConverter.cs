/*
 * Binding converter that turns an AmmunitionSizesEnum value into its enum identifier through
 * ToString; conversion back is not supported.
 */
using System;
using System.Windows.Data;

using Core.Contracts.Enums;
using Profit.Resources;

namespace Profit.Converters
{
  /// <summary>
  /// Converts AmmunitionSizesEnum value to its name in singular or plural.
  /// </summary>
  [ValueConversion(typeof(AmmunitionSizesEnum), typeof(string))]
  public class AmmunitionSizeToLabelConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      // Unboxing throws for a null value or a value of another type before any text is returned.
      AmmunitionSizesEnum size = (AmmunitionSizesEnum)value;

      return value.ToString();
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      // Only one-way bindings can use this converter.
      throw new NotImplementedException();
    }
  }
}
