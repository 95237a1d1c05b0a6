/*
 * Gauge control in which Value drives two other properties: a change callback on Value sets the
 * Overflow flag and then copies either NormalBrush or OverflowBrush into FillBrush. Overflow and
 * FillBrush are therefore meant to follow Value and are overwritten on each Value change.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Profit.Controls
{
  public partial class GaugeUsageControl : UserControl
  {
    /// <summary>
    /// With the default of 0.0 the callback does not run until Value first changes, so FillBrush
    /// starts at its own default brush.
    /// </summary>
    public static DependencyProperty ValueProperty =
      DependencyProperty.Register("Value", typeof(double), typeof(GaugeUsageControl), new PropertyMetadata(0.0, OnValueChanged));

    public static DependencyProperty FillBrushProperty =
      DependencyProperty.Register("FillBrush", typeof(Brush), typeof(GaugeUsageControl), new PropertyMetadata(Brushes.Green));

    public static DependencyProperty OverflowProperty =
      DependencyProperty.Register("Overflow", typeof(bool), typeof(GaugeUsageControl), new PropertyMetadata(false));

    public static DependencyProperty OverflowBrushProperty =
      DependencyProperty.Register("OverflowBrush", typeof(Brush), typeof(GaugeUsageControl), new PropertyMetadata(Brushes.Red));

    public static DependencyProperty NormalBrushProperty =
      DependencyProperty.Register("NormalBrush", typeof(Brush), typeof(GaugeUsageControl), new PropertyMetadata(Brushes.Green));

    public GaugeUsageControl()
    {
      InitializeComponent();
    }

    public double Value
    {
      get { return (double)GetValue(ValueProperty); }
      set { SetValue(ValueProperty, value); }
    }

    public Brush FillBrush
    {
      get { return (Brush)GetValue(FillBrushProperty); }
      set { SetValue(FillBrushProperty, value); }
    }

    public Brush NormalBrush
    {
      get { return (Brush)GetValue(NormalBrushProperty); }
      set { SetValue(NormalBrushProperty, value); }
    }

    public Brush OverflowBrush
    {
      get { return (Brush)GetValue(OverflowBrushProperty); }
      set { SetValue(OverflowBrushProperty, value); }
    }

    public bool Overflow
    {
      get { return (bool)GetValue(OverflowProperty); }
      set { SetValue(OverflowProperty, value); }
    }

    /// <summary>
    /// Runs only when Value changes, so assigning NormalBrush or OverflowBrush later leaves
    /// FillBrush unchanged until Value changes again.
    /// </summary>
    private static void OnValueChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
    {
      // The limit is strictly above 100: a Value of 100 gives false, while 100.5 gives true.
      o.SetValue(OverflowProperty, e.NewValue != null && (double)e.NewValue > 100);
      // Reads back the Overflow value set on the previous line, so these two lines must keep their
      // order.
      o.SetValue(FillBrushProperty, (bool)o.GetValue(OverflowProperty) ? o.GetValue(OverflowBrushProperty) : o.GetValue(NormalBrushProperty));
    }
  }
}
