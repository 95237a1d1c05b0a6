/*
 * Maps a robot to a pack URI string for its icon under Resources/Icons; any other value, including
 * null, gives null.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Core.Contracts.Interfaces;

namespace Profit.Converters
{
    [ValueConversion(typeof (IRobot), typeof (string))]
    public sealed class RobotToBitmapSourceConverter: IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var robot = value as IRobot;
            if (robot == null)
            {
                return null;
            }
            // Every Mk2 is removed and the rest is trimmed, so Sentinel Mk2 and Sentinel both give
            // .../Icons/Sentinel.png.
            return string.Format("pack://application:,,,/Resources/Icons/{0}.png", robot.Name.Replace("Mk2", "").Trim());
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // One-way only: converting back always throws.
            throw new NotImplementedException();
        }
    }
}
