/*
 * Maps a slot group to the URI string of a 15-pixel slot-type icon, covering only head and legs.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Core.Contracts.Enums;

namespace Profit.Converters {
    [ValueConversion( typeof( SlotGroupsEnum ), typeof( string ) )]
    public sealed class SlotGroupNameToImageConverter : IValueConverter {
        public object Convert( object value , Type targetType , object parameter , CultureInfo culture ) {
            // A null value throws on this unboxing cast.
            switch ( ( SlotGroupsEnum )value ) {
                case SlotGroupsEnum.Head:
                    return "/Profit;component/Resources/Icons/slotTypeHead_15.png";
                case SlotGroupsEnum.Legs:
                    return "/Profit;component/Resources/Icons/slotTypeLegs_15.png";
            }
            // Every other group gets null and shows no icon.
            return null;
        }

        public object ConvertBack( object value , Type targetType , object parameter , CultureInfo culture ) {
            throw new NotImplementedException();
        }

    }
}
