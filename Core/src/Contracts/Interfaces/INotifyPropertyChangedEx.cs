using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace Core.Contracts.Interfaces
{
    /// <summary>
    /// Property change notification that can be paused and raised by name or by expression.
    /// </summary>
    public interface INotifyPropertyChangedEx : INotifyPropertyChanged
    {
        /// <summary>
        /// While false, changes are dropped.
        /// </summary>
        bool IsNotifying { get; set; }

        void NotifyPropertyChange(string propertyName);

        void NotifyPropertyChange<TProperty>(Expression<Func<TProperty>> property);

        void NotifyPropertyChange<TProperty, TDependentProperty>(Expression<Func<TProperty>> property, Expression<Func<TDependentProperty>> dependentProperty);

        /// <summary>
        /// Notifies that all properties have changed.
        /// </summary>
        void Refresh();
    }
}
