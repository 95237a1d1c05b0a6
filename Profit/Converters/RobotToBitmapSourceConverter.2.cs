/*
 * Gives a robot's icon URI and caches it on the robot, so the path is built only once. For an Mk2
 * robot the " Mk2" suffix is removed, so it shares the base robot's icon file. Values that are not
 * an IRobot yield null.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Profit.Core.Contracts.Enums;
using Profit.Core.Contracts.Interfaces;

namespace Profit.Converters
{
    [ValueConversion(typeof(IRobot), typeof(string))]
    public sealed class RobotToBitmapSourceConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            IRobot robot = value as IRobot;
            if (robot == null) return null;

            if (robot.HasImageSource)
                return robot.ImageSource;

            Uri uri;
            if (Uri.TryCreate(string.Format("pack://application:,,/Resources/Icons/{0}.png", robot.TechnologyLevel == RobotTechnologyLevel.Mk2 ? robot.Name.Replace(" Mk2", "") : robot.Name), UriKind.RelativeOrAbsolute, out uri)) robot.ImageSource = uri;

            return robot.ImageSource;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
