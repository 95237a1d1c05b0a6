/*
 * Converts a feature group to a component-relative URI string of a 24-pixel icon for four groups,
 * and gives null for anything else.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Core.Contracts.Enums;

namespace Profit.Converters {
    [ValueConversion( typeof( FeatureGroupsEnum ) , typeof( string ) )]
    public sealed class FeatureGroupEnumToImageSourceConverter : IValueConverter {
        public object Convert( object value , Type targetType , object parameter , CultureInfo culture ) {
            // The type test means null or non-enum input returns null instead of throwing on the
            // cast.
            if ( value is FeatureGroupsEnum ) {
                switch ( ( FeatureGroupsEnum )value ) {
                    case FeatureGroupsEnum.Navigation:
                        return  "/Profit;component/Resources/Icons/lightweightframe_24.png" ;
                    case FeatureGroupsEnum.Protection:
                        return  "/Profit;component/Resources/Icons/hardener_24.png" ;
                    case FeatureGroupsEnum.Propulsion:
                        return  "/Profit;component/Resources/Icons/engine_24.png" ;
                    case FeatureGroupsEnum.Targeting:
                        return  "/Profit;component/Resources/Icons/targeting_24.png" ;
                }
            }
            // Reached both for non-enum input and for any group outside the four cases.
            return null;
        }

        public object ConvertBack( object value , Type targetType , object parameter , CultureInfo culture ) {
            throw new NotImplementedException();
        }
    }
}
