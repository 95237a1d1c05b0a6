/*
 * WPF converter that picks a 16-pixel icon for an agent attribute from the attribute's Type,
 * leaving the loading to Helpers.LoadIcon; conversion runs one way only.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Profit.Converters {
    [ValueConversion( typeof( IAgentAttribute ) , typeof( BitmapImage ) )]
    public class AgentAttributeToImageConverter : IValueConverter {
        public object Convert( object value , Type targetType , object parameter , CultureInfo culture ) {
            // The value is cast without a check, so a null source throws NullReferenceException
            // and an object of another type throws InvalidCastException.
            switch ( ( ( IAgentAttribute )value ).Type ) {
                case AgentAttributesEnum.Tactics:
                    return Helpers.LoadIcon( "tactics_16.png" );
                case AgentAttributesEnum.Mechatronics:
                    return Helpers.LoadIcon( "mechatronics_16.png" );
                case AgentAttributesEnum.Industry:
                    return Helpers.LoadIcon( "industry_16.png" );
                case AgentAttributesEnum.Research:
                    return Helpers.LoadIcon( "research_16.png" );
                case AgentAttributesEnum.Politics:
                    return Helpers.LoadIcon( "politics_16.png" );
                case AgentAttributesEnum.Economics:
                    return Helpers.LoadIcon( "economics_16.png" );
                // An attribute type with no case here yields null, so the bound image shows
                // nothing.
                default:
                    return null;
            }
        }

        public object ConvertBack( object value , Type targetType , object parameter , CultureInfo culture ) {
            // A binding that writes back throws here.
            throw new NotImplementedException();
        }
    }
}
