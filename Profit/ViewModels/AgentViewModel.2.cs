/*
 * View model for one agent. It holds the selected agent and offers two commands: one imports
 * extension history from a file chosen in an open dialog, the other picks a portrait through a
 * PortraitViewModel dialog. Both commands do nothing when no agent is selected. Import errors
 * appear in an OK-only confirmation dialog instead of propagating. Validation ends by saving the
 * agents through Repository.
 */
using System.Windows;
using System.Windows.Input;
using Microsoft.Win32;

namespace Profit.ViewModels
{
    using Core.Contracts.Interfaces;
    using Services;
    using Views;
    using Views.Interfaces;

    public sealed class AgentViewModel : ViewModelBase<IAgentView>
    {
        private IAgent _selectedAgent;
        private ICommand _importCommand;
        private ICommand _selectPortraitCommand;


        public AgentViewModel(IAgentView view) : base(view)
        { }

        public AgentViewModel(IAgentView view, IAgent agent)
            : this(view)
        {
            _selectedAgent = agent;
        }



        public IAgent SelectedAgent
        {
            get { return _selectedAgent; }
            set
            {
                _selectedAgent = value;
                // The expression gives the property name for change notification, so views bound
                // to SelectedAgent refresh.
                NotifyPropertyChange(() => SelectedAgent);
            }
        }

        public ICommand ImportExtensionsCommand
        {
            // The command is created on first access and cached, so every binding gets the same
            // instance.
            get { return _importCommand ?? (_importCommand = new BindableCommand<object>(ImportExtensionsCommandHandler)); }
        }

        public ICommand SelectPortraitCommand
        {
            get { return _selectPortraitCommand ?? (_selectPortraitCommand = new BindableCommand<object>(SelectPortraitCommandHandler)); }
        }

        private void ImportExtensionsCommandHandler(object state)
        {
            if (_selectedAgent == null) return;

            OpenFileDialog ofd = new OpenFileDialog
            {
                Filter = @"csv|*.csv|all|*.*",
                Multiselect = false
            };

            // ShowDialog returns bool?; comparing with true treats both false and null as a
            // cancelled dialog.
            if (true == ofd.ShowDialog(View as Window))
            {
                try
                {
                    Helpers.ParseExtensionHistoryFile(ofd.FileName, _selectedAgent);
                }
                catch (System.Exception ex)
                {
                    ConfirmationViewModel cvm = new ConfirmationViewModel(new ConfirmationView())
                    {
                        Title = "Error",
                        ConfirmationMessage = string.Format("An exception of type \"{0}\" occured while attempting to import extensions.\r\n\r\nDetails: {1}", ex.GetType(), ex.Message),
                        ShowButtonCancel = false,
                        ButtonOkContent = "Ok"
                    };

                    cvm.View.ShowDialog(View);
                }
            }
        }

        private void SelectPortraitCommandHandler(object value)
        {
            if (_selectedAgent == null) return;

            // The agent's current image is passed as a string, or null when it has none.
            PortraitViewModel pvm = new PortraitViewModel(new PortraitView(), _selectedAgent.HasImageSource ? _selectedAgent.ImageSource.ToString() : null);
            bool? showDialog = pvm.View.ShowDialog(View);
            // A cancelled or closed dialog leaves the agent's portrait unchanged.
            if (!showDialog.HasValue || !showDialog.Value) return;

            // An empty path clears the portrait; otherwise the dialog's ImageUri becomes the
            // agent's image.
            _selectedAgent.ImageSource = string.IsNullOrEmpty(pvm.ImagePath) ? null : pvm.ImageUri;
        }

        internal override void OnValidate(object value)
        {
            base.OnValidate(value);

            // Runs after the base validation, so the save happens only if base.OnValidate returns
            // without throwing.
            Repository.SaveAgents();
        }
    }
}
