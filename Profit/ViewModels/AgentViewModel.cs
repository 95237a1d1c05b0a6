/*
 * Edits one agent: holds the selected agent and exposes two commands that act on it only when one
 * is set. Importing asks for a file and hands it to Helpers.ParseExtensionHistoryFile. Any
 * exception from that call is reported in an OK-only confirmation dialog instead of escaping.
 * Selecting a portrait opens PortraitView with the current image and applies the result only when
 * that dialog returns true. Validation saves all agents through the repository after the base
 * handling.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Core.Contracts.Interfaces;
using Microsoft.Win32;
using Profit.ViewModels.Interfaces;
using Profit.Views;
using Profit.Views.Interfaces;

namespace Profit.ViewModels
{
    public sealed class AgentViewModel : ViewModelBase<IAgentView>
    {
        #region [rgn] Fields (3)

        private IAgent _selectedAgent;
        private ICommand _importCommand;
        private ICommand _selectPortraitCommand;

        #endregion [rgn]

        #region [rgn] Constructors (2)

        public AgentViewModel(IAgentView view)
            : base(view)
        {
        }

        public AgentViewModel(IAgentView view, IAgent agent)
            : base(view)
        {
            // Through the property, so the view, already bound, shows the agent.
            SelectedAgent = agent;
        }

        #endregion [rgn]

        #region [rgn] Properties (3)

        public IAgent SelectedAgent
        {
            get { return _selectedAgent; }
            set
            {
                _selectedAgent = value;
                // Raised on every set, even when the same agent is assigned again.
                NotifyPropertyChange(() => SelectedAgent);
            }
        }

        public ICommand ImportExtensionsCommand
        {
            get
            {
                // Created on first read and reused afterwards, so every binding gets the same
                // command instance.
                return _importCommand ?? (_importCommand = new BindableCommand<object>(ImportExtensionsCommandHandler));
            }
        }

        public ICommand SelectPortraitCommand
        {
            get
            {
                return _selectPortraitCommand ?? (_selectPortraitCommand = new BindableCommand<object>(SelectPortraitCommandHandler));
            }
        }

        #endregion [rgn]

        #region [rgn] Methods (3)

        private void ImportExtensionsCommandHandler(object state)
        {
            if (_selectedAgent == null)
            {
                return;
            }
            var dlg = new OpenFileDialog { Filter = "csv|*.csv|all|*.*", Multiselect = false };
            // ShowDialog returns bool?; a cancelled or closed dialog gives false or null, and both
            // skip the import.
            if (dlg.ShowDialog(View as Window) == true)
            {
                try
                {
                    Helpers.ParseExtensionHistoryFile(dlg.FileName, _selectedAgent);
                }
                catch (Exception e)
                {
                    var confirmationModel = new ConfirmationViewModel(new ConfirmationView())
                    {
                        Title = "Error",
                        ConfirmationMessage = string.Format("An exception of type \"{0}\" occured while attempting to import extensions.\r\n\r\nDetails: {1}", e.GetType(), e.Message),
                        ShowButtonCancel = false,
                        ButtonOkContent = "Ok"
                    };
                    confirmationModel.View.ShowDialog(View);
                }
            }
        }

        private void SelectPortraitCommandHandler(object value)
        {
            if (_selectedAgent == null)
            {
                return;
            }
            // The dialog starts from the agent's current image, or from nothing when it has none.
            var model = new PortraitViewModel(new PortraitView(), _selectedAgent.HasImageSource ? _selectedAgent.ImageSource.ToString() : null);
            if (model.View.ShowDialog(View) != true)
            {
                return;
            }
            // An empty path clears the portrait; otherwise the agent takes the model's ImageUri.
            _selectedAgent.ImageSource = string.IsNullOrEmpty(model.ImagePath) ? null : model.ImageUri;
        }

        internal override void OnValidate(object value)
        {
            base.OnValidate(value);
            // The save follows the base handling, so whatever that does to the agent is already in
            // place when the agents are written.
            Services.Repository.SaveAgents();
        }
        #endregion [rgn]
    }
}
