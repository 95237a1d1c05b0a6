/*
 * Drives the main window of a fitting editor: it holds the selected agent, fitting and robot,
 * exposes the commands the view binds to, and opens dialogs for agents, fittings, settings,
 * confirmations and new versions. Agents and fittings live in the shared Repository collections,
 * which the handlers change and save. After a save that reloads those collections, the selected
 * fitting is looked up again through Stored. The selection setters keep the robot's Pilot equal to
 * SelectedAgent. The constructor starts an update check and a clipboard watcher whose fittings are
 * offered for import, and closing the window closes child views and may save a dirty fitting.
 */
namespace Profit.ViewModels
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.IO;
	using System.Linq;
	using System.Reflection;
	using System.Text;
	using System.Windows;
	using System.Windows.Input;
	using Core;
    using Core.Contracts.Interfaces;
    using Profit.Diagnostic;
	using Profit.Resources;
	using Profit.Services;
	using Profit.Views;
    using Profit.Views.Interfaces;

	public sealed class MainViewModel : ViewModelBase<IMainView>
	{
		/// <summary>
		/// Joins the localized title with the version suffix built in SetViewTitle.
		/// </summary>
		private const string VIEW_TITLE_FORMAT = "{0}{1}";
		private const string NEW_VERSION_URL = "http://updates.example/project/feeds/rss?ProjectRSSFeed=release/profit";

		/// <summary>
		/// Created once in the constructor and also handed to the About dialog, so both share one
		/// checker.
		/// </summary>
		private readonly UpdateChecker _updateChecker;
		/// <summary>
		/// Watches the clipboard for fittings. It is started in the constructor and stopped only by
		/// the exit command.
		/// </summary>
		private readonly ClipboardExplorer _clipboard;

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
		private ICommand _exportFittingCommand;
		private ICommand _exitCommand;
		private ICommand _settingsCommand;
		private ICommand _aboutCommand;
		private ICommand _newAgentCommand;
		private ICommand _deleteAgentCommand;
        private ICommand _fittingsListCommand;

		/// <summary>
		/// Agent detail windows that are open without a modal dialog. The list is created on first
		/// use, so it stays null until an agent's details are shown; OnChildViewClosing removes
		/// each window when it closes.
		/// </summary>
		private List<IView> _children;

		#region Constructors

		/// <summary>
		/// The order matters: the title is set and the closing handler attached before any
		/// background work starts. The clipboard watcher is started only after OnFittingDiscovered
		/// is subscribed, so no discovery is raised with nobody listening.
		/// </summary>
		public MainViewModel(IMainView view)
			: base(view)
		{
			SetViewTitle();

			view.Closing += OnMainViewClosing;
			// The feed address is a setting; the constant stands when it is empty.
			_updateChecker = new UpdateChecker(String.IsNullOrEmpty(Properties.Settings.Default.NewVersionUrl) ? NEW_VERSION_URL : Properties.Settings.Default.NewVersionUrl);
			// Dispatcher.Invoke runs the dialog on the view's thread, whichever thread raises the
			// event, because the confirmation window must be created on the UI thread.
			_updateChecker.NewVersionAvailable += (s, e) => view.Dispatcher.Invoke(new ActionDelegate<NewVersionAvailableEventArgs>(ShowDownloadNewVersionConfirmation), e);

			if (Properties.Settings.Default.CheckNewVersionOnStartup)
			{
				// The running entry assembly's version is passed so the checker can compare it
				// against the published one.
				_updateChecker.SearchNewVersion(Assembly.GetEntryAssembly().GetName().Version);
			}

			// The watcher receives the view's dispatcher and a five-second span, and is started
			// right after.
			_clipboard = new ClipboardExplorer(view.Dispatcher, TimeSpan.FromSeconds(5));
            _clipboard.FittingStored += OnFittingDiscovered;
			_clipboard.Start();
		}

		#endregion

		#region Public Members

		#region Properties

		/// <summary>
		/// These collections are not copied; they pass through to the shared App and Repository
		/// instances, so changes made elsewhere show in the bindings.
		/// </summary>
		public ObservableCollection<TraceEventArgs> Events { get { return App.Events; } }
		public ObservableCollection<IAgent> Agents { get { return Repository.Agents; } }
		/// <summary>
		/// Worked out on each read from the live collection, so a change to the collection alone
		/// raises no notification for it.
		/// </summary>
		public Boolean HasAgents { get { return Agents.Any(); } }
		public ObservableCollection<IFitting> Fittings { get { return Repository.Fittings; } }
		public Boolean HasFittings { get { return Fittings.Any(); } }

		public IAgent SelectedAgent
		{
		    get { return _selectedAgent; }
		    set
		    {
                // The new agent also becomes the pilot of the robot currently fitted. Setting null
                // clears that robot's pilot as well.
                _selectedAgent = value;
                NotifyPropertyChange(() => SelectedAgent, () => HasSelectedAgent);

                if (SelectedRobot != null)
                {
                    SelectedRobot.Pilot = _selectedAgent;
                }
		    }
		}

		public Boolean HasSelectedAgent { get { return SelectedAgent != null; } }

        public IFitting SelectedFitting
		{
		    get { return _selectedFitting; }
		    set
		    {
		        // HasSelectedFitting is notified together with the value. SelectedRobot is
		        // notified last, because it is read through the fitting.
		        _selectedFitting = value;
		        NotifyPropertyChange(() => HasSelectedFitting, () => SelectedFitting);

                if (_selectedFitting != null && _selectedFitting.Robot != null)
                {
                    // A fitting that is loaded or created later picks up the current agent as its
                    // pilot.
                    _selectedFitting.Robot.Pilot = SelectedAgent;
                }

                NotifyPropertyChange(() => SelectedRobot);
		    }
		}

        public Boolean IsFittingDirty { get { return SelectedFitting != null && SelectedFitting.IsDirty; } }

		public IRobot SelectedRobot
		{
			get { return SelectedFitting != null ? SelectedFitting.Robot : null; }
			set
			{
				// With no fitting and no robot there is nothing to change, so no notification is
				// raised.
				if (SelectedFitting == null && value == null)
				{
					return;
				}

				if (SelectedFitting == null)
				{
					// Assigning a robot with no fitting selected makes a new fitting named after
					// the robot. That fitting is not added to Repository.Fittings here.
					SelectedFitting = new Fitting(value.Name, null);
				}

				SelectedFitting.Robot = value;

				NotifyPropertyChange(() => SelectedRobot);

				if (SelectedFitting.Robot != null)
				{
					SelectedFitting.Robot.Pilot = SelectedAgent;
				}
			}
		}

		public Boolean HasSelectedRobot { get { return SelectedRobot != null; } }

		public Boolean HasSelectedFitting { get { return SelectedFitting != null; } }

		#endregion

		#region Commands

		/// <summary>
		/// Every command is built lazily on first read and then cached, so the view's bindings
		/// always receive the same instance.
		/// </summary>
		public ICommand ExitCommand
		{
			get { return _exitCommand ?? (_exitCommand = new BindableCommand<Object>(OnExitCommandHandler)); }
		}

		public ICommand ClearModulesCommand
		{
			get { return _clearModules ?? (_clearModules = new BindableCommand<Object>(ClearModulesCommandHandler)); }
		}

		public ICommand NewFittingCommand
		{
			get { return _newFittingCommand ?? (_newFittingCommand = new BindableCommand<String>(NewFittingCommandHandler)); }
		}

		public ICommand ShowAgentDetailsCommand
		{
			get { return _showAgentDetailsCommand ?? (_showAgentDetailsCommand = new BindableCommand<IAgent>(ShowAgentDetailsCommandHandler)); }
		}

		public ICommand NewAgentCommand
		{
			get { return _newAgentCommand ?? (_newAgentCommand = new BindableCommand<Object>(NewAgentCommandHandler)); }
		}

		public ICommand DeleteAgentCommand
		{
			get { return _deleteAgentCommand ?? (_deleteAgentCommand = new BindableCommand<IAgent>(DeleteAgentCommandHandler)); }
		}

		public ICommand AddModuleCommand
		{
			get { return _addModuleCommand ?? (_addModuleCommand = new BindableCommand<IModule>(AddModuleCommandHandler)); }
		}

		public ICommand RemoveModuleCommand
		{
			get { return _removeModuleCommand ?? (_removeModuleCommand = new BindableCommand<IModule>(RemoveModuleCommandHandler)); }
		}

		public ICommand SelectAgentCommand
		{
			get { return _selectAgentCommand ?? (_selectAgentCommand = new BindableCommand<IAgent>(SelectAgentCommandHandler)); }
		}

		public ICommand SelectFittingCommand
		{
			get { return _selectFittingCommand ?? (_selectFittingCommand = new BindableCommand<IFitting>(SelectFittingCommandHandler)); }
		}

		public ICommand RenameFittingCommand
		{
			get { return _renameFittingCommand ?? (_renameFittingCommand = new BindableCommand<IFitting>(RenameFittingCommandHandler)); }
		}

		public ICommand DeleteFittingCommand
		{
			get { return _deleteFittingCommand ?? (_deleteFittingCommand = new BindableCommand<IFitting>(DeleteFittingCommandHandler)); }
		}

		public ICommand SaveFittingCommand
		{
			get { return _saveFittingCommand ?? (_saveFittingCommand = new BindableCommand<IFitting>(SaveFittingCommandHandler)); }
		}

		public ICommand ExportFittingCommand
		{
			get { return _exportFittingCommand ?? (_exportFittingCommand = new BindableCommand<IFitting>(ExportFittingCommandHandler)); }
		}

		public ICommand SettingsCommand
		{
			get { return _settingsCommand ?? (_settingsCommand = new BindableCommand<Object>(SettingsCommandHandler)); }
		}

		public ICommand FittingsListCommand
		{
			get { return _fittingsListCommand ?? (_fittingsListCommand = new BindableCommand<Object>(FittingsListCommandHandler)); }
		}

		public ICommand AboutCommand
		{
			get { return _aboutCommand ?? (_aboutCommand = new BindableCommand<Object>(AboutCommandHandler)); }
		}

		#endregion

		#endregion

        #region Private Members

        private void FittingsListCommandHandler(Object state) {
            // The Delete and Export commands are passed through, so those actions in the list
            // dialog run this class's handlers, confirmations included.
            var vm = new FittingsViewModel(new FittingsView(), Fittings, DeleteFittingCommand, ExportFittingCommand);
            vm.PropertyChanged += (s, e) => {
                // Picking a fitting in the dialog adopts it as the main selection and closes the
                // dialog. A change back to null is ignored.
                if(e.PropertyName == "SelectedFitting" && vm.SelectedFitting != null) {
                    SelectedFitting = vm.SelectedFitting;
                    vm.View.Close();
                }
            };
            // This call blocks until the dialog closes, so the handler above is active only while
            // the list is open.
            vm.View.ShowDialog(View);
        }

		private void SetViewTitle()
		{
			View.Title = String.Format(VIEW_TITLE_FORMAT, Messages.view_title_main, " - Version: " + Assembly.GetEntryAssembly().GetName().Version);
		}

		private void ShowAgentDetailsCommandHandler(IAgent agent)
		{
			if (agent == null)
			{
				App.Trace.TraceEvent(TraceEventType.Warning, 0, "No agent selected");
				return;
			}

			if (_children == null)
			{
				_children = new List<IView>();
			}

			// Reuses the window already showing this agent instead of opening a second one. The
			// cast relies on every AgentView in the list carrying an AgentViewModel as its
			// DataContext.
			var child = _children.Where(v => v.GetType() == typeof(AgentView) && Equals(((AgentViewModel)v.DataContext).SelectedAgent, agent)).FirstOrDefault();
			if (child != null)
			{
				child.Activate();
				return;
			}

			var view = new AgentView();
			var vm = new AgentViewModel(view, agent);
			// Unlike the other dialogs, this window is shown without blocking. It is tracked so
			// that OnMainViewClosing can close it along with the main window.
			vm.View.Show();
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

        private void NewAgentCommandHandler(Object state)
	    {
	        // The agent is built before the dialog opens. If the dialog is cancelled, it is
	        // dropped and never reaches the repository.
	        var agent = Agent.CreateNew(Messages.label_new_agent_name);

			var view = new AgentView();
			var vm = new AgentViewModel(view, agent);
			if (vm.View.ShowDialog(View) == true)
			{
			    Repository.Agents.Add(agent);
                Repository.SaveAgents();

			    // The new agent becomes the selection only when none is set, so an existing choice
			    // is kept.
			    if (SelectedAgent == null)
			    {
			        SelectedAgent = agent;
			    }
			}
	    }

		private void DeleteAgentCommandHandler(IAgent agent)
		{
			if (agent == null)
			{
				App.Trace.TraceEvent(TraceEventType.Warning, 0, "No agent selected");
				return;
			}

			var view = new ConfirmationView();
			var vm = new ConfirmationViewModel(view, String.Format(Messages.message_confirmation_delete_agent, agent.Name))
			{
				ButtonOkContent = Messages.label_delete,
				ButtonCancelContent = Messages.label_cancel
			};

			if (vm.View.ShowDialog(View) == true)
			{
				Agents.Remove(agent);
				// The selection is cleared first, which also clears the robot's pilot through the
				// setter. It then falls back to the first remaining agent, if any is left.
				if (SelectedAgent == agent)
				{
					SelectedAgent = null;
					if (HasAgents)
					{
						SelectedAgent = Agents[0];
					}
				}

                // Saving happens only when the user confirms, and it runs whether or not the
                // deleted agent was the selected one.
                Repository.SaveAgents();
			}
		}

		private void ClearModulesCommandHandler(Object value)
		{
			// SelectedRobot is read through SelectedFitting, so when the robot is non-null a
			// fitting exists to be marked dirty.
			if (SelectedRobot == null)
			{
				App.Trace.TraceEvent(TraceEventType.Warning, 0, "No robot selected");
				return;
			}

			SelectedRobot.ClearModules();
            SelectedFitting.IsDirty = true;
		}

		private void NewFittingCommandHandler(String robot)
		{
			if (String.IsNullOrEmpty(robot))
			{
				return;
			}

			if (SelectedAgent == null)
			{
				App.Trace.TraceEvent(TraceEventType.Warning, 0, "No agent selected");
				return;
			}

			// The command parameter is a robot name, which is looked up in the default repository.
			var r = Repository.Default.LoadByName<IRobot>(robot);
			if (r == null)
			{
				App.Trace.TraceEvent(TraceEventType.Warning, 0, "No robot found");
				return;
			}

            // Asks about unsaved changes before the current fitting is replaced.
            CheckPendingFittingChanges();

			var name = r.Name;
			// Finds the first free suffix. For example, if "R" and "R - 1" already exist, the loop
			// stops at "R - 2".
			if (Fittings.Exists(name))
			{
			    int i = 1;
				name = String.Format("{0} - {1}", r.Name, i);
				while (Fittings.Exists(name))
				{
					name = String.Format("{0} - {1}", r.Name, i++);
				}
			}

			// The fitting must be set before the robot; otherwise the SelectedRobot setter would
			// create a second fitting, named after the robot.
			SelectedFitting = new Fitting(name, null);
			SelectedRobot = r;
			SelectedRobot.Pilot = SelectedAgent;

			// The fitting is added to the collection but not saved, and it is not marked dirty.
			Repository.Fittings.Add(SelectedFitting);
		}

		private void RemoveModuleCommandHandler(IModule module)
		{
			if (SelectedRobot == null)
			{
				App.Trace.TraceEvent(TraceEventType.Warning, 0, "No robot selected");
				return;
			}

			if (module == null)
			{
				App.Trace.TraceEvent(TraceEventType.Warning, 0, "No module found");
				return;
			}

			SelectedRobot.RemoveModule(module, true);
            // Marked dirty whatever RemoveModule does, unlike the add path below.
            SelectedFitting.IsDirty = true;
		}

		private void AddModuleCommandHandler(IModule module)
		{
			if (SelectedRobot == null)
			{
				App.Trace.TraceEvent(TraceEventType.Warning, 0, "No robot selected");
				return;
			}

			if (module == null)
			{
				App.Trace.TraceEvent(TraceEventType.Warning, 0, "No module found");
				return;
			}

			// The robot receives a copy, not the instance passed in, so the same module can be
			// added again as a separate item.
			var m = (IModule)module.Clone();
			if (m.CanHaveAmmunitions)
			{
				m.LoadUsableAmmunitions();
			}

			// The fitting is marked dirty only when the robot accepts the module.
			if (SelectedRobot.AddModule(m, true))
			{
                SelectedFitting.IsDirty = true;
			}
		}

		private void SelectFittingCommandHandler(IFitting fitting)
		{
			if (fitting == null)
			{
				App.Trace.TraceEvent(TraceEventType.Warning, 0, "No fitting selected");
				return;
			}

            // The pending-changes prompt may save with reload, which can replace the instance
            // passed in. Stored then maps it to the one now in the collection.
            CheckPendingFittingChanges();

			SelectedFitting = Stored(fitting);
		}

		private void DeleteFittingCommandHandler(IFitting fitting)
		{
			if (fitting == null)
			{
				App.Trace.TraceEvent(TraceEventType.Warning, 0, "No fitting selected");
				return;
			}

			var view = new ConfirmationView();
			var vm = new ConfirmationViewModel(view, String.Format(Messages.message_confirmation_delete_fitting, fitting.Name))
			{
				ButtonOkContent = Messages.label_delete,
				ButtonCancelContent = Messages.label_cancel,
			};

			if (vm.View.ShowDialog(View) == true)
			{
				Fittings.Remove(fitting);
                // The selection is cleared only when the deleted fitting was the one being edited.
                if (SelectedFitting == fitting)
				{
					SelectedFitting = null;
				}

                Repository.SaveFittings(true);
                // Re-resolves the selection after the save with reload; a null selection stays
                // null.
                SelectedFitting = Stored(SelectedFitting);
			}
		}

		private void RenameFittingCommandHandler(IFitting fitting)
		{
			if (fitting == null)
			{
				App.Trace.TraceEvent(TraceEventType.Warning, 0, "No fitting selected");
				return;
			}

			var view = new TextView();
			var vm = new TextViewModel(view)
			{
				Label = Messages.label_name,
				Text = fitting.Name
			};

			if (vm.View.ShowDialog(View) == true)
			{
                // A name that already exists is refused with an error dialog, and the fitting
                // keeps its old name.
                if (Repository.Fittings.Exists(vm.Text))
				{
					var cview = new ConfirmationView();
					var cvm = new ConfirmationViewModel(cview, String.Format(Messages.message_fitting_name_already_exists, vm.Text))
					{
						ButtonOkContent = Messages.label_ok,
						ShowButtonCancel = false,
                        Title = Messages.label_error
					};

					cvm.View.ShowDialog(View);
					return;
				}

				fitting.Name = vm.Text;
			}
		}

	    private void SaveFittingCommandHandler(IFitting fitting)
		{		    
			if (fitting == null)
			{
                App.Trace.TraceEvent(TraceEventType.Warning, 0, "No fitting selected");
				return;
			}

            // A fitting that is edited but not yet in the collection is added first, so the save
            // includes it.
            if (!Repository.Fittings.Contains(fitting))
			{
			    Repository.Fittings.Add(fitting);
            }

			Repository.SaveFittings(true);
			SelectedFitting = Stored(SelectedFitting);
		}

		private void ExportFittingCommandHandler(IFitting fitting)
		{
			if (fitting == null)
			{
				App.Trace.TraceEvent(TraceEventType.Warning, 0, "No fitting selected");
				return;
			}

			// Export text that is empty or null copies nothing and opens no file.
			var exporter = new TextFittingExporter();
			var content = exporter.Export(fitting);
            if (String.IsNullOrEmpty(content))
            {
                return;
            }

			// In order not to raise an event when the content of the clipboard changes
			// due to that operation.
			_clipboard.IgnoreFitting(fitting.Name);
		    var copiedToClipboard = false;

            try
            {
                Clipboard.SetText(content);
                copiedToClipboard = true;
                App.Trace.TraceInformation("Fitting {0} exported to clipboard", fitting.Name);
            }
            catch (Exception exception)
            {
                App.Trace.TraceEvent(TraceEventType.Error,
                    0,
                    "An exception of type \"{0}\" occured while attempting to copy the fitting \"{1}\" to the clipboard. Details: {2}",
                    exception.GetType(),
                    fitting.Name,
                    exception.Message);
            }

            // Clipboard.SetText fails sometimes when trying to paste in another application.
            // Writes content in a temporary file and open it, then the user can copy/paste
            // the fitting from that file.
            if (!copiedToClipboard)
            {
                try
                {
                    // Characters that cannot appear in a file name are replaced by ToFileName. Any
                    // earlier file with the same name is deleted, and the new one is written as
                    // UTF-8.
                    var tmpFilename = Path.Combine(Path.GetTempPath(), ToFileName(fitting.Name) + ".txt");
                    File.Delete(tmpFilename);
                    using (var writer = new StreamWriter(tmpFilename, false, Encoding.UTF8))
                    {
                        writer.Write(content);    
                    }

                    // Opens the file with the application the shell associates with .txt files.
                    Process.Start(tmpFilename);
                }
                catch (Exception exception)
                {
                    App.Trace.TraceEvent(TraceEventType.Error,
                        0,
                        "An exception of type \"{0}\" occured while attempting to copy the fitting \"{1}\" to a temporary file. Details: {2}",
                        exception.GetType(),
                        fitting.Name,
                        exception.Message);
                }                
            }
        }

		private void OnExitCommandHandler(Object state)
		{
			// The watcher is detached and stopped before the window closes, so no import dialog
			// can appear during shutdown. Closing the view then runs OnMainViewClosing.
			_clipboard.FittingStored -= OnFittingDiscovered;
			_clipboard.Stop();
			View.Close();
		}

		private void SettingsCommandHandler(Object state)
		{
			var vm = new SettingsViewModel(new SettingsView());
			if (vm.View.ShowDialog(View) == true)
			{
                // Each of the three paths is checked in the same way. A path that is not the
                // working directory and cannot be written to is reset to "." before the settings
                // are saved.
                if(!IsLocalApplicationPath(Properties.Settings.Default.PathLog) && !CanWriteInDirectory(Properties.Settings.Default.PathLog)) {
                    Trace.TraceError("Cannot write a file in \"{0}\". Restoring default value.", Path.GetFullPath(Properties.Settings.Default.PathLog));
                    Properties.Settings.Default.PathLog = ".";
                }

                if(!IsLocalApplicationPath(Properties.Settings.Default.PathAgents) && !CanWriteInDirectory(Properties.Settings.Default.PathAgents)) {
                    Trace.TraceError("Cannot write a file in \"{0}\". Restoring default value.", Path.GetFullPath(Properties.Settings.Default.PathAgents));
                    Properties.Settings.Default.PathAgents = ".";
                }

                if(!IsLocalApplicationPath(Properties.Settings.Default.PathFittings) && !CanWriteInDirectory(Properties.Settings.Default.PathFittings)) {
                    Trace.TraceError("Cannot write a file in \"{0}\". Restoring default value.", Path.GetFullPath(Properties.Settings.Default.PathFittings));
                    Properties.Settings.Default.PathFittings = ".";
                }

				Properties.Settings.Default.Save();
			}
			else
			{
				// A cancelled dialog reloads the stored settings, which drops any unsaved edits
				// made to Settings.Default.
				Properties.Settings.Default.Reload();
			}
		}

        private void AboutCommandHandler(Object state) 
		{
			var vm = new AboutViewModel(new AboutView(), _updateChecker);
			vm.View.ShowDialog(View);
		}

        private void CheckPendingFittingChanges()
        {
            // Nothing is asked when no fitting is selected or it has no changes.
            if (SelectedFitting == null || !SelectedFitting.IsDirty)
            {
                return;
            }

            var view = new ConfirmationView();
            var vm = new ConfirmationViewModel(view, String.Format(Messages.message_save_fitting_pending_changes, SelectedFitting.Name))
            {
                ButtonOkContent = Messages.label_save,
                ButtonCancelContent = Messages.label_dont_save,
            };

            // Choosing "don't save" leaves the changes only in memory; the caller then moves the
            // selection away.
            if (vm.View.ShowDialog(View) == true)
            {
                if (!Repository.Fittings.Contains(SelectedFitting))
                {
                    Repository.Fittings.Add(SelectedFitting);
                }

                // This is a save with reload. Callers that keep using a fitting afterwards look it
                // up again through Stored.
                Repository.SaveFittings(true);
            }
        }

		private void ShowDownloadNewVersionConfirmation(NewVersionAvailableEventArgs e)
		{
			App.Trace.TraceInformation("New version available. Version:{0}", e.NewVersion);

			var view = new ConfirmationView();
			var vm = new ConfirmationViewModel(view)
			{
				Title = "New version",
				ButtonOkContent = Messages.label_yes,
				ButtonCancelContent = Messages.label_no,
				ConfirmationMessage = String.Format("{0}\r\n\r\n{1}", String.Format(Messages.messsage_confirmation_new_version, e.NewVersion), e.Description),
				ShowButtonCancel = true
			};

			if (vm.View.ShowDialog(View) == true)
			{
				try
				{
					Uri downloadUri;
					// Only an absolute http or https link is opened. Anything else is traced and
					// skipped, so Process.Start is never handed a local path or another scheme.
					if (!Uri.TryCreate(e.DownloadLink, UriKind.Absolute, out downloadUri)
						|| (downloadUri.Scheme != Uri.UriSchemeHttp && downloadUri.Scheme != Uri.UriSchemeHttps))
					{
						App.Trace.TraceEvent(TraceEventType.Warning, 0, "Invalid download link");
						return;
					}

					Process.Start(downloadUri.AbsoluteUri);
				}
				catch (Exception exception)
				{
					// On failure, the same dialog is reused to show the error, with only an OK
					// button.
					vm.ConfirmationMessage = String.Format("An exception of type {0} occured while attempting to go to {1}.\r\n\r\nDetails: {2}",
						exception.GetType(),
						e.DownloadLink,
						exception.Message);

					vm.ShowButtonCancel = false;
					vm.ButtonOkContent = Messages.label_ok;
					vm.View.Title = "Exception";
					vm.View.ShowDialog(View);
				}
			}
		}

		private void OnChildViewClosing(Object sender, CancelEventArgs e)
		{
			var view = sender as IView;
			if (view == null)
			{
				return;
			}

			// The handler is detached when the window closes, so the window leaves the tracking
			// list and holds no reference back to this class.
			_children.Remove(view);
			view.Closing -= OnChildViewClosing;
		}

		private void OnMainViewClosing(Object sender, CancelEventArgs e)
		{
			if (_children != null)
			{
				// Each Close raises Closing, and OnChildViewClosing then removes that view from
				// _children. Iterating over a copy keeps the list from changing during the loop.
				var children = _children.ToArray();
				foreach (var view in children)
				{
					view.Close();
				}
			}

		    // A dirty fitting is saved on exit only when the setting allows it. No prompt is
		    // shown, and there is no Stored lookup afterwards because the window is closing.
		    if (Properties.Settings.Default.SaveFittingsOnExit && SelectedFitting != null && SelectedFitting.IsDirty)
		    {
                if (!Repository.Fittings.Contains(SelectedFitting))
                {
                    Repository.Fittings.Add(SelectedFitting);
                }

                Repository.SaveFittings(false);
		    }

            // Detaches itself, so the cleanup above runs only once.
            View.Closing -= OnMainViewClosing;
		}

        private void OnFittingDiscovered(Object sender, FittingStoredEventArgs e)
        {
            // Events with no name or no robot name are ignored without asking the user.
            if (e == null || String.IsNullOrEmpty(e.Name) || String.IsNullOrEmpty(e.RobotName))
            {
                return;
            }

            var view = new ConfirmationView();
            var vm = new ConfirmationViewModel(view)
            {
                ShowButtonCancel = true,
                ButtonOkContent = Messages.label_yes,
                ButtonCancelContent = Messages.label_cancel,
                ConfirmationMessage = String.Format(Messages.message_confirmation_import_fitting, e.Name, e.RobotName),
                Title = Messages.label_import_fitting
            };

            if (vm.View.ShowDialog(View) != true)
            {
                return;
            }

            var fitting = e.Fitting;
            // The text names no robot of the catalogue.
            if (fitting == null)
            {
                App.Trace.TraceEvent(TraceEventType.Warning, 0, "No robot found");
                return;
            }

            // Uses the same suffix scheme as a new fitting. With "F" already taken, the import
            // becomes "F - 1".
            if (Repository.Fittings.Exists(fitting.Name))
            {
                var baseName = fitting.Name;
                int i = 1;
                fitting.Name = String.Format("{0} - {1}", baseName, i);
                while (Repository.Fittings.Exists(fitting.Name))
                {
                    fitting.Name = String.Format("{0} - {1}", baseName, i++);
                }
            }

            // Marked dirty so the import counts as unsaved. It is added to the list without being
            // selected or saved.
            fitting.IsDirty = true;

            Fittings.Add(fitting);            
        }

        /// <summary>
        /// Saving with reload puts new instances in Repository.Fittings: this gives the stored
        /// fitting of the same name, so the one shown is the one saved next time rather than a
        /// second copy of it.
        /// </summary>
        private IFitting Stored(IFitting fitting) {
            // A fitting that is already in the collection, or null, is returned unchanged.
            // Otherwise the name is matched ignoring case, and the given instance is kept when no
            // stored fitting has that name.
            if (fitting == null || Fittings.Contains(fitting)) {
                return fitting;
            }

            return Fittings.FirstOrDefault(f => String.Equals(f.Name, fitting.Name, StringComparison.InvariantCultureIgnoreCase)) ?? fitting;
        }

        private static String ToFileName(String value) {
            var invalidChars = Path.GetInvalidFileNameChars();
            // For example, "A/B" becomes "A_B". A null name gives an empty string, so the
            // temporary file would be named ".txt".
            return new String((value ?? String.Empty).Select(c => invalidChars.Contains(c) ? '_' : c).ToArray());
        }

        private static bool IsLocalApplicationPath(String value) {
            // Compares the full path against the current working directory with a case-sensitive
            // ordinal comparison, so the default "." counts as local.
            return String.Equals(Path.GetFullPath(value), Path.GetFullPath(@"."));
        }

        /// <summary>
        /// Checks that writing is possible by creating and deleting a test.tmp file. Any exception,
        /// or an empty or null path, gives false.
        /// </summary>
        private static bool CanWriteInDirectory(String directory) {
            if (String.IsNullOrEmpty(directory)) {
                return false;
            }

            var result = false;
            try {
                using (File.Create(directory + @"\test.tmp")) {}
                File.Delete(directory + @"\test.tmp");
                result = true;
            }
            catch (Exception exception) {
                // The arguments are out of order, so the format string refers to them by index:
                // {2} is the directory and {1} is the message.
                Trace.TraceError("An exception of type \"{0}\" occured while trying to create a file in the directory \"{2}\". Details: {1}", exception.GetType(), exception.Message, Path.GetFullPath(directory));
            }

            return result;
        }

		#endregion
	}
}
