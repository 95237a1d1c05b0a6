using System.Windows;
using System.Windows.Controls;
using Core.Contracts.Interfaces;
using System.Collections.Generic;

namespace Profit.Controls
{
	public partial class ModulesExpanderControl : UserControl
	{
		/// <summary>
		/// Loads this panel's markup. It must run before anything defined in the markup is used.
		/// </summary>
		public ModulesExpanderControl()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Null when unset or when the stored value is not an IEnumerable&lt;IModule&gt;, so
		/// readers must handle null as well as an empty sequence.
		/// </summary>
		public IEnumerable<IModule> Modules
		{
			get { return GetValue(ModulesProperty) as IEnumerable<IModule>; }
			set { SetValue(ModulesProperty, value); }
		}

		/// <summary>
		/// Bindings in markup bypass this wrapper and call SetValue directly, so logic added here
		/// would not run for them.
		/// </summary>
		public string ModulesGroupName
		{
			get { return GetValue(ModulesGroupNameProperty) as string; }
			set { SetValue(ModulesGroupNameProperty, value); }
		}

		// Using a DependencyProperty as the backing store for Modules.  This enables animation, styling, binding, etc...
		public static DependencyProperty ModulesProperty = DependencyProperty.Register("Modules", typeof(IEnumerable<IModule>), typeof(ModulesExpanderControl), new PropertyMetadata(null));

		// Using a DependencyProperty as the backing store for ModulesGroupName.  This enables animation, styling, binding, etc...
		public static DependencyProperty ModulesGroupNameProperty = DependencyProperty.Register("ModulesGroupName", typeof(string), typeof(ModulesExpanderControl), new PropertyMetadata(null));
	}
}
