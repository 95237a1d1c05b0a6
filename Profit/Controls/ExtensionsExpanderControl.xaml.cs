/*
 * Code-behind for a WPF control that stores four values in the WPF property system: a sequence of
 * IExtension objects, a group name, a header bitmap and an expanded flag. Each CLR property only
 * forwards to GetValue or SetValue, so values set through XAML, bindings or styles and values set
 * in code share one store.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

using Core.Contracts.Interfaces;

namespace Profit.Controls
{
    public partial class ExtensionsExpanderControl
    {
        public ExtensionsExpanderControl()
        {
            // Loads the markup half of this partial class; named elements from the XAML exist only
            // after this call.
            InitializeComponent();
        }

        /// <summary>
        /// The registered name must match the wrapper property's name for XAML and bindings to
        /// resolve it; the default is null, so Extensions reads null until something sets it.
        /// </summary>
        public static DependencyProperty ExtensionsProperty = DependencyProperty.Register("Extensions", typeof(IEnumerable<IExtension>), typeof(ExtensionsExpanderControl), new PropertyMetadata(null));

        public IEnumerable<IExtension> Extensions
        {
            get
            {
                return GetValue(ExtensionsProperty) as IEnumerable<IExtension>;
            }
            set
            {
                SetValue(ExtensionsProperty, value);
            }
        }

        public static DependencyProperty ExtensionGroupNameProperty = DependencyProperty.Register("ExtensionGroupName", typeof (string), typeof (ExtensionsExpanderControl), new PropertyMetadata(null));

        public string ExtensionGroupName
        {
            get
            {
                return GetValue(ExtensionGroupNameProperty) as string;
            }
            set
            {
                SetValue(ExtensionGroupNameProperty, value);
            }
        }

        public static DependencyProperty HeaderImageProperty = DependencyProperty.Register("HeaderImage", typeof(BitmapSource), typeof(ExtensionsExpanderControl), new PropertyMetadata(null));

        public BitmapSource HeaderImage
        {
            get
            {
                return GetValue(HeaderImageProperty) as BitmapSource;
            }
            set
            {
                SetValue(HeaderImageProperty, value);
            }
        }

        /// <summary>
        /// The default of false gives the bool property a value before anything sets it.
        /// </summary>
        public static DependencyProperty IsExpandedProperty = DependencyProperty.Register("IsExpanded", typeof (bool), typeof (ExtensionsExpanderControl), new PropertyMetadata(false));

        public bool IsExpanded
        {
            get
            {
                // A direct unboxing cast is used here, unlike the "as" casts above, because a bool
                // property with default false cannot hold null.
                return (bool)GetValue(IsExpandedProperty);
            }
            set
            {
                SetValue(IsExpandedProperty, value);
            }
        }
    }
}
