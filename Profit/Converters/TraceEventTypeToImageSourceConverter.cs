/*
 * Maps a trace event's type to the resource path of an icon for XAML bindings, with Error and
 * Critical sharing one icon.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Windows.Data;

namespace Profit.Converters
{
    [ValueConversion(typeof(TraceEventType), typeof(string))]
    public sealed class TraceEventTypeToImageSourceConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The unboxing cast throws if the bound value is null or not a TraceEventType.
            var type = (TraceEventType)value;
            switch (type)
            {
                case TraceEventType.Information:
                    return "/Profit;component/Resources/Icons/info2_16.png";
                case TraceEventType.Warning:
                    return "/Profit;component/Resources/Icons/warning_16.png";
                case TraceEventType.Error:
                case TraceEventType.Critical:
                    return "/Profit;component/Resources/Icons/error_16.png";
                // Other types, such as Verbose or Start, give null.
                default:
                    return null;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
