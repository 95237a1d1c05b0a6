using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Profit.Converters
{
    /// <summary>
    /// The share, in percent, of the robot's CPU (parameter "Cpu") or reactor (parameter
    /// "Reactor") performance that its fitted modules use; the gauges of the main window show it.
    /// The first value is the robot; the others (its modules, its features) are bound only so the
    /// gauge is refreshed when they change. No robot or no performance gives 0.
    /// </summary>
    public sealed class RobotUsageToPercentConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var robot = values == null || values.Length == 0 ? null : values[0] as IRobot;
            if (robot == null) return 0d;

            var reactor = string.Equals(parameter as string, "Reactor", StringComparison.OrdinalIgnoreCase);
            var performance = robot.Features.FirstOrDefault(f => f.FeatureType == (reactor ? FeaturesEnum.ReactorPerformance : FeaturesEnum.CpuPerformance));
            if (performance == null) return 0d;

            var total = System.Convert.ToDouble(performance.ModifiedValue ?? performance.Value, CultureInfo.InvariantCulture);
            if (total <= 0) return 0d;

            var used = robot.Modules.Sum(m => (reactor ? m.ReactorUsage : m.CpuUsage) ?? 0d);
            return used * 100d / total;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
