/*
 * One-way binding converter that maps twelve AmmunitionTypesEnum members to fixed English plural
 * labels and falls back to the member's identifier for any other value.
 */
using System;
using System.Windows.Data;

using Core.Contracts.Enums;
using Profit.Resources;

namespace Profit.Converters
{
  /// <summary>
  /// Converts AmmunitionTypesEnum value to its name in singular and plural.
  /// </summary>
  [ValueConversion(typeof(AmmunitionTypesEnum), typeof(string))]
  public class AmmunitionTypeToLabelConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      // Unboxing throws NullReferenceException for null and InvalidCastException for a value of
      // another type.
      AmmunitionTypesEnum ammoTypeEnum = (AmmunitionTypesEnum)value;

      switch (ammoTypeEnum)
      {
        // The labels are literal strings, so the culture argument has no effect on the text
        // returned.
        case AmmunitionTypesEnum.EnergyInjector:
          return "Energy injector charges";
        case AmmunitionTypesEnum.GeoScanner:
          return "Geoscanner charges";
        case AmmunitionTypesEnum.Harvester:
          return "Harvester charges";
        case AmmunitionTypesEnum.MediumBullet:
          return "Medium bullets";
        case AmmunitionTypesEnum.MediumEnergyCell:
          return "Medium energy cells";
        case AmmunitionTypesEnum.MediumMissile:
          return "Medium missiles";
        case AmmunitionTypesEnum.MediumSlug:
          return "Medium slugs";
        case AmmunitionTypesEnum.Miner:
          return "Miner charges";
        case AmmunitionTypesEnum.SmallBullet:
          return "Small bullets";
        case AmmunitionTypesEnum.SmallEnergyCell:
          return "Small energy cells";
        case AmmunitionTypesEnum.SmallMissile:
          return "Small missiles";
        case AmmunitionTypesEnum.SmallSlug:
          return "Small slugs";
        // A member without a case here is shown as its identifier, for example the name produced
        // by ToString.
        default:
          return value.ToString();
      }
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      // Throws on any attempt to write back, so bindings must be one-way.
      throw new NotImplementedException();
    }
  }
}
