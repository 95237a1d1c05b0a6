/*
 * Pins a grid column's width: Width is coerced to the FixedWidth value, and every change of
 * FixedWidth re-runs that coercion, so widths set by layout or by dragging the column header are
 * replaced. FixedWidth defaults to NaN, which a GridViewColumn treats as automatic sizing.
 */
using System.Windows;
using System.Windows.Controls;

namespace Profit.Controls
{
    public sealed class FixedGridViewColumn : GridViewColumn
    {
        // Using a DependencyProperty as the backing store for FixedWidth.
        public static readonly DependencyProperty FixedWidthProperty;

        static FixedGridViewColumn()
        {
            FixedWidthProperty =
                DependencyProperty.Register("FixedWidth",
                typeof(double),
                typeof(FixedGridViewColumn),
                new FrameworkPropertyMetadata(double.NaN,
                    new PropertyChangedCallback(FixedGridViewColumn.OnFixedWidthChanged)
                    ));

            // The coercion is added to the inherited WidthProperty for this type only, so other
            // GridViewColumns keep their normal width behaviour.
            WidthProperty.OverrideMetadata(typeof(FixedGridViewColumn),
                 new FrameworkPropertyMetadata(null,
                     new CoerceValueCallback(FixedGridViewColumn.OnCoerceWidth)));
        }

        //property wrapper for easy access - optional
        public double FixedWidth
        {
            get { return (double)GetValue(FixedWidthProperty); }
            set { SetValue(FixedWidthProperty, value); }
        }

        static object OnCoerceWidth(DependencyObject o, object baseValue)
        {
            var fgvc = o as FixedGridViewColumn;
            if (fgvc != null)
            {
                return fgvc.FixedWidth;
            }
            // Fallback when the object is not a FixedGridViewColumn.
            return 0d;
        }

        static void OnFixedWidthChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            var fgvc = o as FixedGridViewColumn;
            if (fgvc != null)
            {
                // Re-coerces Width so the new FixedWidth takes effect at once.
                fgvc.CoerceValue(WidthProperty);
            }
        }
    }
}
