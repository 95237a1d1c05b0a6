using System.Windows;
using System.Windows.Controls;
using Core.Contracts.Interfaces;
using System.Collections.Generic;

namespace Profit.Controls
{
	public partial class ModifiersExpanderControl : UserControl
	{
		/// <summary>
		/// Loads this panel's markup. It must run before anything defined in the markup is used.
		/// </summary>
		public ModifiersExpanderControl()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Null both when nothing is set and when the stored value is not an
		/// IEnumerable&lt;IModifier&gt;.
		/// </summary>
		public IEnumerable<IModifier> Modifiers
		{
			get { return GetValue(ModifiersProperty) as IEnumerable<IModifier>; }
			set { SetValue(ModifiersProperty, value); }
		}

		public string ModifiersGroupName
		{
			get { return GetValue(ModifiersGroupNameProperty) as string; }
			set { SetValue(ModifiersGroupNameProperty, value); }
		}

		/// <summary>
		/// Bindings in markup call SetValue directly and skip these wrappers, so keep them to
		/// GetValue and SetValue only.
		/// </summary>
		public Image HeaderImage
		{
			get { return GetValue(HeaderImageProperty) as Image; }
			set { SetValue(HeaderImageProperty, value); }
		}

		// Using a DependencyProperty as the backing store for Modifiers.  This enables animation, styling, binding, etc...
		public static DependencyProperty ModifiersProperty = DependencyProperty.Register("Modifiers", typeof(IEnumerable<IModifier>), typeof(ModifiersExpanderControl), new PropertyMetadata(null));

		// Using a DependencyProperty as the backing store for ModifiersGroupName.  This enables animation, styling, binding, etc...
		public static DependencyProperty ModifiersGroupNameProperty = DependencyProperty.Register("ModifiersGroupName", typeof(string), typeof(ModifiersExpanderControl), new PropertyMetadata(null));

		// Using a DependencyProperty as the backing store for HeaderImage.  This enables animation, styling, binding, etc...
		public static DependencyProperty HeaderImageProperty = DependencyProperty.Register("HeaderImage", typeof(Image), typeof(ModifiersExpanderControl), new PropertyMetadata(null));
	}
}
