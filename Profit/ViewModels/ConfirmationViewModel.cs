/*
 * View model for a confirmation dialog; the base constructor binds it to the view, and it sets a
 * localized title and shows the cancel button by default.
 */
using Profit.Views.Interfaces;

namespace Profit.ViewModels {
    public sealed class ConfirmationViewModel : ViewModelBase< IConfirmationView > {
        public ConfirmationViewModel( IConfirmationView view ) : base( view ) {
            Title = Profit.Resources.Messages.label_confirmation;
            ShowButtonCancel = true;
        }

        /// <summary>
        /// Chains to the one-argument constructor first, so the title and cancel-button defaults
        /// are in place before the message is stored.
        /// </summary>
        public ConfirmationViewModel( IConfirmationView view, string message ) : this( view ) {
            ConfirmationMessage = message;
        }

        public string ConfirmationMessage {
            get; set;
        }
       
        public string ButtonOkContent {
            get; set;
        }
       
        public string ButtonCancelContent {
            get; set;
        }
       
        public bool ShowButtonCancel {
            get;
            set;
        }
       
        public string Title {
            get; set;
        }
    }
}
