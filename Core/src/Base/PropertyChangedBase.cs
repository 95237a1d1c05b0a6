using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Core.Contracts.Interfaces;

namespace Core.Base
{
    public abstract class PropertyChangedBase : INotifyPropertyChangedEx
    {
        #region Fields

        /// <summary>
        /// Subscribers are not serialized, so a deserialized object starts with no handlers.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Methods

        /// <summary>
        /// Not serialized, so this comes back false after deserialization. ActivatePropertyChanged
        /// sets it to true again.
        /// </summary>
        [field: NonSerialized]
        private bool _isNotifying = true;

        [OnDeserialized]
        private void ActivatePropertyChanged(StreamingContext context)
        {
            _isNotifying = true;
        }

        public bool IsNotifying
        {
            get { return _isNotifying; }
            set { _isNotifying = value; }
        }

        /// <summary>
        /// Notify observers of a change in a property within an object.
        /// </summary>
        /// <param name="propertyName">The name of the property that changed.</param>
        public void NotifyPropertyChange(string propertyName)
        {
            // While paused, changes are dropped rather than queued. Setting IsNotifying back to
            // true does not replay them.
            if (_isNotifying)
            {
                OnPropertyChanged(propertyName);
            }
        }

        /// <summary>
        /// Notifies observers of a change in a property in an object.
        /// </summary>
        /// <typeparam name="TProperty">The type of the property.</typeparam>
        /// <param name="property">The property.</param>
        public void NotifyPropertyChange<TProperty>(Expression<Func<TProperty>> property)
        {
            if (property == null)
                return;
            NotifyPropertyChange(property.GetMemberInfo().Name);
        }

        /// <summary>
        /// Notify observers of a change in a property in an object as well as a change
        /// to other properties that are dependent on the changed property.
        /// </summary>
        /// <typeparam name="TProperty">The type of the property.</typeparam>
        /// <typeparam name="TDependentProperty">The type of the dependent property.</typeparam>
        /// <param name="property">The property.</param>
        /// <param name="dependentProperty">The dependent property.</param>
        public void NotifyPropertyChange<TProperty, TDependentProperty>(Expression<Func<TProperty>> property
            , Expression<Func<TDependentProperty>> dependentProperty)
        {
            // Each null expression is skipped on its own. The main property is raised before the
            // dependent one.
            if (property != null)
            {
                NotifyPropertyChange(property.GetMemberInfo().Name);
            }

            if (dependentProperty != null)
            {
                NotifyPropertyChange(dependentProperty.GetMemberInfo().Name);
            }
        }

        /// <summary>
        /// Notify observers that all properties on the current instance have changed.
        /// </summary>
        public void Refresh()
        {
            // Goes through the IsNotifying check, so a paused object does not refresh either.
            NotifyPropertyChange(string.Empty);
        }

        /// <summary>
        /// Raises the property changed event.
        /// </summary>
        /// <param name="property">The property.</param>
        private void OnPropertyChanged(string property)
        {
            // Copy the handler first so an unsubscribe between the null check and the call cannot
            // cause a null invocation.
            var handler = PropertyChanged;
            if (handler == null)
                return;
            handler(this, new PropertyChangedEventArgs(property));
        }

        #endregion
    }
}
