/*
 * User control whose markup is loaded by InitializeComponent and which exposes one bindable Agent
 * dependency property, null by default.
 */
using System.Windows;
using System.Windows.Controls;

using Core.Contracts.Interfaces;
using Profit.Resources;

namespace Profit.Controls
{
  /// <summary>
  /// Interaction logic for AgentAttributesControl.xaml
  /// </summary>
  public partial class AgentAttributesControl : UserControl
  {
    public static DependencyProperty AgentProperty =
      DependencyProperty.Register("Agent", typeof(IAgent), typeof(AgentAttributesControl), new PropertyMetadata(null));

    public AgentAttributesControl()
    {
      InitializeComponent();
    }

    public IAgent Agent
    {
      // The as-cast returns null instead of throwing when the stored value is not an IAgent.
      get { return GetValue(AgentProperty) as IAgent; }
      set { SetValue(AgentProperty, value); }
    }
  }
}
