/*
 * Maps a slot type to the pack path of its small icon, for one-way binding. Slot types with no
 * case here yield null, and a null value throws while unboxing. ConvertBack is not supported.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Core.Contracts.Enums;

namespace Profit.Converters
{
    [ValueConversion(typeof(SlotTypesEnum), typeof(string))]
    public sealed class SlotTypeToImageSourceConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            switch ((SlotTypesEnum)value)
            {
                // The returned path is a relative component path, which the binding target
                // resolves as a resource inside this assembly.
                case SlotTypesEnum.Low:
                    return "/Profit;component/Resources/Icons/slotTypeTurret_15.png";

                case SlotTypesEnum.Medium:
                    return "/Profit;component/Resources/Icons/slotTypeMissile_15.png";

                case SlotTypesEnum.Rig:
                    return "/Profit;component/Resources/Icons/slotTypeMisc_15.png";

                case SlotTypesEnum.Robot:
                    return "/Profit;component/Resources/Icons/slotTypeIndustry_15.png";

                default:
                    return null;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
