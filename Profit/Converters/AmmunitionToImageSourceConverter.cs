/*
 * Turns an ammunition object into a pack URI named after its runtime class, so an instance of
 * class X maps to /Resources/Icons/X.png.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Profit.Converters {
    [ValueConversion( typeof( Core.Contracts.Interfaces.IAmmunition ) , typeof( string ) )]
    public class AmmunitionToImageSourceConverter : IValueConverter {
        public object Convert( object value , Type targetType , object parameter , CultureInfo culture ) {
            // Null and exact NullAmmunition instances give no image; the exact type test does not
            // match a subclass of NullAmmunition.
            return ( value == null || value.GetType() == typeof( Core.NullAmmunition ) ) ? null : $"pack://application:,,,/Resources/Icons/{value.GetType().Name}.png";
        }

        public object ConvertBack( object value , Type targetType , object parameter , CultureInfo culture ) {
            throw new NotImplementedException();
        }
    }
}
