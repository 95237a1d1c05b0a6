using System.Windows;
using System.Windows.Controls;
using Core.Contracts.Interfaces;
using System.Collections.Generic;

namespace Profit.Controls
{
	public partial class FeaturesExpanderControl : UserControl
	{
		/// <summary>
		/// Loads this panel's markup. It must run before anything defined in the markup is used.
		/// </summary>
		public FeaturesExpanderControl()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Null when unset or when the stored value is not an
		/// IEnumerable&lt;IFeature&lt;object&gt;&gt;.
		/// </summary>
		public IEnumerable<IFeature<object>> Features
		{
			get { return GetValue(FeaturesProperty) as IEnumerable<IFeature<object>>; }
			set { SetValue(FeaturesProperty, value); }
		}

		/// <summary>
		/// Bindings in markup bypass these wrappers and call SetValue directly, so logic added to a
		/// setter would not run for them.
		/// </summary>
		public string FeaturesGroupName
		{
			get { return GetValue(FeaturesGroupNameProperty) as string; }
			set { SetValue(FeaturesGroupNameProperty, value); }
		}

		/// <summary>
		/// Registered separately from the modifiers panel's HeaderImage, so setting or binding one
		/// never affects the other.
		/// </summary>
		public Image HeaderImage
		{
			get { return GetValue(HeaderImageProperty) as Image; }
			set { SetValue(HeaderImageProperty, value); }
		}

		/// <summary>
		/// Null by default, and also when the stored value is not a Style.
		/// </summary>
		public Style FeaturesStyle
		{
			get { return GetValue(FeaturesStyleProperty) as Style; }
			set { SetValue(FeaturesStyleProperty, value); }
		}

		// Using a DependencyProperty as the backing store for Features.  This enables animation, styling, binding, etc...
		public static DependencyProperty FeaturesProperty = DependencyProperty.Register("Features", typeof(IEnumerable<IFeature<object>>), typeof(FeaturesExpanderControl), new PropertyMetadata(null));

		// Using a DependencyProperty as the backing store for FeaturesGroupName.  This enables animation, styling, binding, etc...
		public static DependencyProperty FeaturesGroupNameProperty = DependencyProperty.Register("FeaturesGroupName", typeof(string), typeof(FeaturesExpanderControl), new PropertyMetadata(null));

		// Using a DependencyProperty as the backing store for HeaderImage.  This enables animation, styling, binding, etc...
		public static DependencyProperty HeaderImageProperty = DependencyProperty.Register("HeaderImage", typeof(Image), typeof(FeaturesExpanderControl), new PropertyMetadata(null));

		// Using a DependencyProperty as the backing store for FeaturesStyle.  This enables animation, styling, binding, etc...
		public static DependencyProperty FeaturesStyleProperty = DependencyProperty.Register("FeaturesStyle", typeof(Style), typeof(FeaturesExpanderControl), new PropertyMetadata(null));
	}
}
