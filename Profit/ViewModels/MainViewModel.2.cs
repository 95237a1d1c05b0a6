/*
 * Drives the main window and keeps the selected agent and the selected fitting in step.
 * SelectedRobot has no field of its own and is read through the selected fitting, and each robot
 * that becomes selected gets the selected agent as pilot. The command properties create
 * BindableCommand instances whose handlers open child dialogs through their view models and then
 * change or save the Repository agent and fitting collections. The constructor starts an update
 * check on a background task and marshals any new-version notice to the UI thread through the
 * view's Dispatcher. Closing the main view closes open agent windows and saves a dirty selected
 * fitting without asking.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Input;
using Profit.Core;
using Profit.Core.Contracts.Interfaces;
using Profit.Resources;
using Profit.Services;
using Profit.ViewModels.Interfaces;
using Profit.Views;
using Profit.Views.Interfaces;

namespace Profit.ViewModels
{
    // ViewModel associated to MainView view.
    public sealed class MainViewModel : ViewModelBase<IMainView>
    {
        #region Constants

        /// <summary>
        /// Two placeholders: the localized main title, then the version suffix built in
        /// SetViewTitle.
        /// </summary>
        private const string VIEW_TITLE_FORMAT = "{0}{1}";
        private const string NEW_VERSION_URL = "http://updates.example/project/feeds/rss?ProjectRSSFeed=release";

        #endregion Constants

        #region Private fields

        /// <summary>
        /// Created once in the constructor and also handed to the About dialog, so both use the
        /// same checker.
        /// </summary>
        private readonly UpdateChecker _updateChecker;
        private IAgent _selectedAgent;
        private IFitting _selectedFitting;
        private ICommand _clearModules;
        private ICommand _newFittingCommand;
        private ICommand _addModuleCommand;
        private ICommand _removeModuleCommand;
        private ICommand _showAgentDetailsCommand;
        private ICommand _selectAgentCommand;
        private ICommand _selectFittingCommand;
        private ICommand _deleteFittingCommand;
        private ICommand _renameFittingCommand;
        private ICommand _saveFittingCommand;
        private ICommand _exitCommand;
        private ICommand _settingsCommand;
        private ICommand _aboutCommand;
        private ICommand _newAgentCommand;
        private ICommand _deleteAgentCommand;
        private ICommand _fittingsListCommand;
        /// <summary>
        /// Agent detail windows that are currently open without being modal. The list is created on
        /// first use, and each window is removed from it when it closes.
        /// </summary>
        private List<IView> _children;

        #endregion Private fields

        #region Construction

        // Construct instance with a view.
        public MainViewModel(IMainView view)
            : base(view)
        {
            SetViewTitle();
            view.Closing += OnMainViewClosing;
            _updateChecker = new UpdateChecker(NEW_VERSION_URL);
            // The event is raised on the background task started below, not on the UI thread, so
            // the handler must not touch the view directly.
            _updateChecker.NewVersionAvailable += delegate(object s, NewVersionAvailableEventArgs e)
            {
                // Invoke is synchronous, so the checking thread waits until the confirmation
                // dialog has been dealt with on the UI thread.
                view.Dispatcher.Invoke(new ActionDelegate<NewVersionAvailableEventArgs>(ShowDownloadNewVersionConfirmation), e);
            };
            // LongRunning asks for a dedicated thread, so the network check neither blocks startup
            // nor ties up a pool thread.
            Task.Factory.StartNew(() =>
            {
                // The running program's entry assembly version is what the checker compares
                // against.
                _updateChecker.CheckNewVersion(System.Reflection.Assembly.GetEntryAssembly().GetName().Version);
            }, TaskCreationOptions.LongRunning);
        }

        #endregion Construction

        #region ViewModelBase Properties

        #region Agents

        public ObservableCollection<IAgent> Agents
        {
            // Returns the repository's own collection, so bindings see the handlers' additions and
            // removals through its collection notifications.
            get { return Repository.Agents; }
        }

        public bool HasAgents
        {
            get
            {
                return Repository.Agents.Any();
            }
        }

        public IAgent SelectedAgent
        {
            get { return _selectedAgent; }
            set
            {
                _selectedAgent = value;
                // HasSelectedAgent is derived from SelectedAgent, so it is raised together with it
                // for bindings to refresh.
                NotifyPropertyChange(() => SelectedAgent, () => HasSelectedAgent);
                // A robot already being fitted takes the new agent as pilot, and setting the agent
                // to null clears that pilot.
                if (SelectedRobot != null)
                {
                    SelectedRobot.Pilot = _selectedAgent;
                }
            }
        }

        public bool HasSelectedAgent
        {
            get { return SelectedAgent != null; }
        }

        #endregion Agents

        #region Fittings

        public ObservableCollection<IFitting> Fittings
        {
            get { return Repository.Fittings; }
        }

        public bool HasFittings
        {
            get
            {
                return Repository.Fittings.Any();
            }
        }

        public IFitting SelectedFitting
        {
            get { return _selectedFitting; }
            set
            {
                _selectedFitting = value;
                NotifyPropertyChange(() => SelectedFitting);
                // The incoming fitting's robot gets the current agent as pilot before bindings
                // read SelectedRobot.
                if (_selectedFitting != null && _selectedFitting.Robot != null)
                {
                    _selectedFitting.Robot.Pilot = SelectedAgent;
                }
                // SelectedRobot is read through SelectedFitting, so it must be announced again
                // whenever the fitting changes.
                NotifyPropertyChange(() => SelectedRobot);
            }
        }

        public bool IsFittingDirty
        {
            get { return SelectedFitting != null && SelectedFitting.IsDirty; }
        }

        public IRobot SelectedRobot
        {
            get { return SelectedFitting != null ? SelectedFitting.Robot : null; }
            set
            {
                // Clearing the robot when no fitting is selected does nothing, and this return
                // also guarantees that value is non-null below.
                if (SelectedFitting == null && value == null)
                {
                    return;
                }
                if (SelectedFitting == null)
                {
                    // Setting a robot while no fitting is selected first creates a fitting named
                    // after the robot, which runs the SelectedFitting setter and its
                    // notifications.
                    SelectedFitting = new Fitting(value.Name);
                }
                SelectedFitting.Robot = value;
                NotifyPropertyChange(() => SelectedRobot);
                // The pilot is assigned after the notification, and is skipped when the robot was
                // set to null.
                if (SelectedFitting.Robot != null)
                {
                    SelectedFitting.Robot.Pilot = SelectedAgent;
                }
            }
        }

        public bool HasSelectedRobot
        {
            get { return SelectedRobot != null; }
        }

        public bool HasSelectedFitting
        {
            get { return SelectedFitting != null; }
        }

        #endregion Fittings

        #endregion ViewModelBase Properties

        #region Commands Properties

        public ICommand ExitCommand
        {
            get
            {
                // Each command is built on first read and cached, so bindings always get the same
                // instance. None of the commands in this region is given a predicate, so none ever
                // reports false from CanExecute.
                return _exitCommand ?? (_exitCommand = new BindableCommand<object>(OnExitCommandHandler));
            }
        }

        public ICommand ClearModulesCommand
        {
            get
            {
                return _clearModules ?? (_clearModules = new BindableCommand<object>(ClearModulesCommandHandler));
            }
        }

        public ICommand NewFittingCommand
        {
            get
            {
                return _newFittingCommand ?? (_newFittingCommand = new BindableCommand<string>(NewFittingCommandHandler));
            }
        }

        public ICommand ShowAgentDetailsCommand
        {
            get
            {
                return _showAgentDetailsCommand ?? (_showAgentDetailsCommand = new BindableCommand<IAgent>(ShowAgentDetailsCommandHandler));
            }
        }

        public ICommand NewAgentCommand
        {
            get
            {
                return _newAgentCommand ?? (_newAgentCommand = new BindableCommand<object>(NewAgentCommandHandler));
            }
        }

        public ICommand DeleteAgentCommand
        {
            get
            {
                return _deleteAgentCommand ?? (_deleteAgentCommand = new BindableCommand<IAgent>(DeleteAgentCommandHandler));
            }
        }

        public ICommand AddModuleCommand
        {
            get
            {
                return _addModuleCommand ?? (_addModuleCommand = new BindableCommand<IModule>(AddModuleCommandHandler));
            }
        }

        public ICommand RemoveModuleCommand
        {
            get
            {
                return _removeModuleCommand ?? (_removeModuleCommand = new BindableCommand<IModule>(RemoveModuleCommandHandler));
            }
        }

        public ICommand SelectAgentCommand
        {
            get
            {
                return _selectAgentCommand ?? (_selectAgentCommand = new BindableCommand<IAgent>(SelectAgentCommandHandler));
            }
        }

        public ICommand SelectFittingCommand
        {
            get
            {
                return _selectFittingCommand ?? (_selectFittingCommand = new BindableCommand<IFitting>(SelectFittingCommandHandler));
            }
        }

        public ICommand RenameFittingCommand
        {
            get
            {
                return _renameFittingCommand ?? (_renameFittingCommand = new BindableCommand<IFitting>(RenameFittingCommandHandler));
            }
        }

        public ICommand DeleteFittingCommand
        {
            get
            {
                return _deleteFittingCommand ?? (_deleteFittingCommand = new BindableCommand<IFitting>(DeleteFittingCommandHandler));
            }
        }

        public ICommand SaveFittingCommand
        {
            get
            {
                return _saveFittingCommand ?? (_saveFittingCommand = new BindableCommand<IFitting>(SaveFittingCommandHandler));
            }
        }

        public ICommand SettingsCommand
        {
            get
            {
                return _settingsCommand ?? (_settingsCommand = new BindableCommand<object>(SettingsCommandHandler));
            }
        }

        public ICommand FittingsListCommand
        {
            get
            {
                return _fittingsListCommand ?? (_fittingsListCommand = new BindableCommand<object>(FittingsListCommandHandler));
            }
        }

        public ICommand AboutCommand
        {
            get
            {
                return _aboutCommand ?? (_aboutCommand = new BindableCommand<object>(AboutCommandHandler));
            }
        }

        #endregion Commands Properties

        #region Commands Handlers


        private void FittingsListCommandHandler(object state)
        {
            // The dialog shares the Fittings collection and this DeleteFittingCommand, so a
            // deletion made there goes through DeleteFittingCommandHandler and shows up here.
            var vm = new FittingsViewModel(new FittingsView(), Fittings, DeleteFittingCommand);
            vm.PropertyChanged += delegate(object s, PropertyChangedEventArgs e)
            {
                // Picking a fitting in the list selects it here and closes the dialog, while
                // clearing the list selection does nothing.
                if (e.PropertyName == "SelectedFitting")
                {
                    if (vm.SelectedFitting != null)
                    {
                        SelectedFitting = vm.SelectedFitting;
                        vm.View.Close();
                    }
                }
            };
            // Shown modally and owned by the main view; the handler above is attached first so
            // that a pick made while the dialog is open is seen.
            vm.View.ShowDialog(View);
        }

        private void SetViewTitle()
        {
            View.Title = string.Format(VIEW_TITLE_FORMAT, Messages.view_title_main, " - Version: " + System.Reflection.Assembly.GetEntryAssembly().GetName().Version);
        }

        private void ShowAgentDetailsCommandHandler(IAgent agent)
        {
            if (agent == null)
            {
                return;
            }

            if (_children == null)
            {
                _children = new List<IView>();
            }

            // Finds an open detail window for the same agent by its window type and the agent held
            // by its view model. This assumes each AgentView's DataContext is its AgentViewModel.
            var childView = _children.Where(v => v.GetType() == typeof(AgentView) && Equals(((AgentViewModel)v.DataContext).SelectedAgent, agent)).FirstOrDefault();
            if (childView != null)
            {
                // Keeps one window per agent: an existing window is brought to the front instead
                // of a second one being opened.
                childView.Activate();
                return;
            }

            var vm = new AgentViewModel(new AgentView(), agent);
            vm.View.Show();
            // Unlike the other dialogs here, this window is shown without being modal. The Closing
            // handler drops it from _children when it closes.
            vm.View.Closing += OnChildViewClosing;
            _children.Add(vm.View);
        }

        private void SelectAgentCommandHandler(IAgent agent)
        {
            if (agent == null)
            {
                return;
            }
            SelectedAgent = agent;
        }

        private void NewAgentCommandHandler(object state)
        {
            // The new agent exists only inside this dialog until the dialog is confirmed, and
            // cancelling discards it.
            var newAgent = Agent.CreateNew(Messages.label_new_agent_name);
            var vm = new AgentViewModel(new AgentView(), newAgent);
            var result = vm.View.ShowDialog(View);
            // ShowDialog returns a nullable bool, and here, as in every other dialog check in this
            // class, only an explicit true counts as confirmation.
            if (result.HasValue && result.Value)
            {
                Repository.Agents.Add(newAgent);
                Repository.SaveAgents();
                // The first agent created becomes the selection, and an existing selection is
                // kept.
                if (SelectedAgent == null)
                {
                    SelectedAgent = newAgent;
                }
            }
        }

        private void DeleteAgentCommandHandler(IAgent agent)
        {
            if (agent == null)
            {
                return;
            }

            var viewModel = new ConfirmationViewModel(new ConfirmationView(), string.Format(Messages.message_confirmation_delete_agent, agent.Name))
            {
                ButtonOkContent = Messages.label_delete,
                ButtonCancelContent = Messages.label_cancel
            };

            var result = viewModel.View.ShowDialog(View);
            if (result.HasValue && result.Value)
            {
                // Agents is the same collection as Repository.Agents, so this removal is what
                // SaveAgents below sees.
                Agents.Remove(agent);
                if (SelectedAgent == agent)
                {
                    // The selection is cleared first so it never refers to the deleted agent, then
                    // it moves to the first remaining agent if there is one.
                    SelectedAgent = null;
                    if (HasAgents)
                    {
                        SelectedAgent = Agents[0];
                    }
                }
                Repository.SaveAgents();
            }
        }

        private void ClearModulesCommandHandler(object value)
        {
            // SelectedRobot is read through SelectedFitting, so a non-null robot also means
            // SelectedFitting is non-null when the fitting is marked dirty below.
            if (SelectedRobot == null)
            {
                return;
            }
            SelectedRobot.ClearModules();
            SelectedFitting.IsDirty = true;
        }

        private void NewFittingCommandHandler(string robot)
        {
            // A new fitting needs both a robot name and a pilot, so nothing happens while no agent
            // is selected.
            if (string.IsNullOrEmpty(robot) || SelectedAgent == null)
            {
                return;
            }

            var selectedRobot = Repository.LoadRobotByName(robot);
            if (selectedRobot == null)
            {
                return;
            }

            // Asked before the selection is replaced, so the prompt refers to the fitting being
            // left.
            CheckPendingFittingChanges();

            var newName = selectedRobot.Name;
            // Finds a free name by appending " - n". For example, if "R" is taken and "R - 1" is
            // free, the new fitting is named "R - 1".
            if (Repository.Fittings.Exists(newName))
            {
                var index = 1;
                newName = string.Format("{0} - {1}", selectedRobot.Name, index);
                while (Repository.Fittings.Exists(newName))
                {
                    newName = string.Format("{0} - {1}", selectedRobot.Name, index++);
                }
            }
            // The fitting is selected before the robot is set, so the SelectedRobot setter
            // attaches the robot to this fitting instead of creating another.
            SelectedFitting = new Fitting(newName);

            // The fitting gets its own copy of the loaded robot, so module changes do not reach
            // the instance that LoadRobotByName returned.
            SelectedRobot = (IRobot)((ICloneable)selectedRobot).Clone();
            SelectedRobot.Pilot = SelectedAgent;
            // The fitting is added to the list but not saved here.
            Repository.Fittings.Add(SelectedFitting);
        }

        private void RemoveModuleCommandHandler(IModule module)
        {
            if (SelectedRobot == null || module == null)
            {
                return;
            }

            SelectedRobot.RemoveModule(module);
            SelectedFitting.IsDirty = true;
        }

        private void AddModuleCommandHandler(IModule module)
        {
            if (SelectedRobot == null || module == null)
            {
                return;
            }

            // The passed module supplies only its runtime type name. The instance added is the one
            // LoadModule returns for that name, and nothing happens if LoadModule returns null.
            var newModule = Repository.LoadModule(module.GetType().Name);
            if (newModule == null)
            {
                return;
            }

            // The robot may refuse the module, so the fitting is marked dirty only when AddModule
            // returns true.
            if (SelectedRobot.AddModule(newModule))
            {
                SelectedFitting.IsDirty = true;
            }
        }

        private void SelectFittingCommandHandler(IFitting fitting)
        {
            if (fitting == null)
            {
                return;
            }

            // As with a new fitting, the pending-changes prompt concerns the fitting that is about
            // to be replaced.
            CheckPendingFittingChanges();

            SelectedFitting = fitting;
        }

        private void DeleteFittingCommandHandler(IFitting fitting)
        {
            if (fitting == null)
            {
                return;
            }

            var viewModel = new ConfirmationViewModel(new ConfirmationView(), string.Format(Messages.message_confirmation_delete_fitting, fitting.Name))
            {
                ButtonOkContent = Messages.label_delete,
                ButtonCancelContent = Messages.label_cancel
            };

            var result = viewModel.View.ShowDialog(View);
            if (result.HasValue && result.Value)
            {
                Fittings.Remove(fitting);
                // The selection is cleared only when the deleted fitting is the selected instance.
                // Unlike with agents, no other fitting is selected in its place.
                if (SelectedFitting == fitting)
                {
                    SelectedFitting = null;
                }
                Repository.SaveFittings();
            }
        }

        private void RenameFittingCommandHandler(IFitting fitting)
        {
            if (fitting == null)
            {
                return;
            }

            var vm = new TextViewModel(new TextView())
            {
                Label = Messages.label_name,
                Text = fitting.Name
            };

            var result = vm.View.ShowDialog(View);
            if (result.HasValue && result.Value)
            {
                // A name already in the fittings list is rejected with an error dialog, and the
                // fitting keeps its old name.
                if (Repository.Fittings.Exists(vm.Text))
                {
                    var cvm = new ConfirmationViewModel(new ConfirmationView(), string.Format(Messages.message_fitting_name_already_exists, vm.Text))
                    {
                        ButtonOkContent = Messages.label_ok,
                        ShowButtonCancel = false,
                        Title = Messages.label_error,
                    };
                    cvm.View.ShowDialog(View);
                    return;
                }
                // Only the name changes; the fitting is neither marked dirty nor saved here.
                fitting.Name = vm.Text;
            }
        }

        private void SaveFittingCommandHandler(IFitting fitting)
        {
            if (fitting == null)
            {
                return;
            }
            // A fitting can be selected without being in the list, for example one created by the
            // SelectedRobot setter, so it is added only when it is missing.
            if (!Repository.Fittings.Contains(fitting))
            {
                Repository.Fittings.Add(fitting);
            }
            Repository.SaveFittings();
        }

        private void OnExitCommandHandler(object state)
        {
            View.Close();
        }

        private void SettingsCommandHandler(object state)
        {
        }

        private void AboutCommandHandler(object state)
        {
            // Passes the shared _updateChecker, so the About dialog works with the same checker
            // the constructor started.
            var aboutViewModel = new AboutViewModel(new AboutView(), _updateChecker);
            aboutViewModel.View.ShowDialog(View);
        }

        #endregion Commands Handlers

        #region Private methods

        private void CheckPendingFittingChanges()
        {
            // Nothing is asked unless the selected fitting is dirty. Choosing not to save still
            // lets the caller go on and replace the selection.
            if (SelectedFitting != null && SelectedFitting.IsDirty)
            {
                var confirmationMessage = string.Format(Messages.message_save_fitting_pending_changes, SelectedFitting.Name);

                var viewModel = new ConfirmationViewModel(new ConfirmationView(), confirmationMessage)
                {
                    ButtonOkContent = Messages.label_save,
                    ButtonCancelContent = Messages.label_dont_save
                };

                var result = viewModel.View.ShowDialog(View);
                if (result.HasValue && result.Value)
                {
                    // Follows the same add-if-missing rule as SaveFittingCommandHandler before
                    // saving.
                    if (!Repository.Fittings.Contains(SelectedFitting))
                    {
                        Repository.Fittings.Add(SelectedFitting);
                    }
                    Repository.SaveFittings();
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread through the Dispatcher call in the constructor. It shows the new
        /// version and its description and, on Yes, opens the download link.
        /// </summary>
        private void ShowDownloadNewVersionConfirmation(NewVersionAvailableEventArgs e)
        {
            var viewModel = new ConfirmationViewModel(new ConfirmationView())
            {
                Title = "New version",
                ButtonOkContent = Messages.label_yes,
                ButtonCancelContent = Messages.label_no,
                ConfirmationMessage = string.Format("{0}\r\n\r\n{1}", string.Format(Messages.messsage_confirmation_new_version, e.NewVersion), e.Description),
                ShowButtonCancel = true,
            };
            var vr = viewModel.View.ShowDialog(View);
            if (vr.HasValue && vr.Value)
            {
                try
                {
                    Uri downloadUri;
                    // Only an absolute http or https address reaches Process.Start. Any other link
                    // becomes an exception and is reported in the same way as a failure to start.
                    if (!Uri.TryCreate(e.DownloadLink, UriKind.Absolute, out downloadUri)
                        || (downloadUri.Scheme != Uri.UriSchemeHttp && downloadUri.Scheme != Uri.UriSchemeHttps))
                    {
                        throw new InvalidOperationException("The download link is not a web address.");
                    }
                    // Starting a web address through the shell opens it in the default browser.
                    System.Diagnostics.Process.Start(downloadUri.AbsoluteUri);
                }
                catch (Exception ex)
                {
                    // The same confirmation view model is reused to report the failure, switched
                    // to a single OK button.
                    viewModel.ConfirmationMessage = string.Format("An exception of type {0} occured while attempting to go to {1}.\r\n\r\nDetails: {2}", ex.GetType(), e.DownloadLink, ex.Message);
                    viewModel.ShowButtonCancel = false;
                    viewModel.ButtonOkContent = Messages.label_ok;
                    viewModel.View.Title = "Exception";
                    viewModel.View.ShowDialog(View);
                }
            }
        }

        private void OnChildViewClosing(object sender, CancelEventArgs e)
        {
            // Senders that are not an IView are ignored.
            var view = sender as IView;
            if (view == null)
            {
                return;
            }
            _children.Remove(view);
            // Unsubscribed so that the closed window's event no longer holds this view model.
            view.Closing -= OnChildViewClosing;
        }

        private void OnMainViewClosing(object sender, CancelEventArgs e)
        {
            if (_children != null)
            {
                // A copy is iterated because each Close raises Closing, and OnChildViewClosing
                // removes that window from _children during the loop.
                foreach (var child in _children.ToArray())
                {
                    child.Close();
                }
            }
            // A dirty selected fitting is saved on exit without a prompt, after being added to the
            // list if it is missing.
            if (SelectedFitting != null && SelectedFitting.IsDirty)
            {
                if (!Repository.Fittings.Contains(SelectedFitting))
                {
                    Repository.Fittings.Add(SelectedFitting);
                }
                Repository.SaveFittings(false);
            }

            // Detached as the last step so the handler does not stay attached to the main view.
            View.Closing -= OnMainViewClosing;
        }

        #endregion Private methods
    }
}
