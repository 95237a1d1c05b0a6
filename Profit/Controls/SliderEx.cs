/*
 * Extends a slider with two flags telling whether the value can still move up or down. Both start
 * false and are recomputed only when Value changes: CanIncrease is newValue below Maximum,
 * CanDecrease is newValue above Minimum. For example, with Minimum 0, Maximum 10 and Value 10,
 * CanIncrease is false and CanDecrease true.
 */
using System.Windows;
using System.Windows.Controls;

namespace Profit.Controls
{
    public sealed class SliderEx : Slider
    {
        public static readonly DependencyProperty CanIncreaseProperty =
            DependencyProperty.Register("CanIncrease", typeof(bool), typeof(SliderEx), new FrameworkPropertyMetadata(false));

        public static readonly DependencyProperty CanDecreaseProperty =
            DependencyProperty.Register("CanDecrease", typeof(bool), typeof(SliderEx), new FrameworkPropertyMetadata(false));

        protected override void OnValueChanged(double oldValue, double newValue)
        {
            base.OnValueChanged(oldValue, newValue);
            SetValue(CanIncreaseProperty, newValue < Maximum);
            SetValue(CanDecreaseProperty, newValue > Minimum);
        }

        public bool CanIncrease
        {
            get
            {
                return (bool)GetValue(CanIncreaseProperty);
            }
            set
            {
                SetValue(CanIncreaseProperty, value);
            }
        }

        public bool CanDecrease
        {
            get
            {
                return (bool)GetValue(CanDecreaseProperty);
            }
            set
            {
                SetValue(CanDecreaseProperty, value);
            }
        }
    }
}
