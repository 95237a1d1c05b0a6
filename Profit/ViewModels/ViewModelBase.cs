/*
 * Base for view models that each own one view: the constructor rejects a null view and sets itself
 * as the view's DataContext. A ValidateCommand created on first use calls the overridable
 * OnValidate, which closes the view.
 */
using System;
using System.Windows.Input;
using Core.Base;
using Profit.ViewModels.Interfaces;
using Profit.Views.Interfaces;

namespace Profit.ViewModels {
    public abstract class ViewModelBase<T> : PropertyChangedBase , IViewModel where T : class, IView {

        private readonly T _view;
        private ICommand _validateCommand;

        protected ViewModelBase( T view ) {

            if ( view == null ) {
                throw new ArgumentNullException( "view" );
            }

            _view = view;
            // The view's bindings resolve against this instance from here on, before derived
            // constructors have run.
            _view.DataContext = this;
        }


        #region IViewModel Members

        public IView View
        {
            get
            {
                return _view;
            }
        }

        #endregion

        public virtual ICommand ValidateCommand {
            get {
                return _validateCommand ?? (  _validateCommand = new BindableCommand<object>( OnValidate ) );
            }
        }

        internal virtual void OnValidate(object value ) {
            // WPF allows DialogResult only on a window shown as a dialog. A view shown modelessly
            // rejects it and is only closed.
            try {
                View.DialogResult = true;
            } catch ( InvalidOperationException ) {
            }
            View.Close();
        }
    }
}
