/*
 * View model for a settings window working on Settings.Default: one command resets the settings
 * and another picks a folder for the log, agents or fittings path. Validating first closes the
 * view through the base class, then saves the settings. Both commands are created on first access
 * and cached.
 */
using System.Windows.Input;
using Core.Base;
using Profit.Properties;
using Profit.Views.Interfaces;
using Window = System.Windows.Window;

namespace Profit.ViewModels {
    public sealed class SettingsViewModel : ViewModelBase< ISettingsView > {
        public SettingsViewModel( ISettingsView view ) : base( view ) {
            view.Title = Profit.Resources.Messages.label_settings;
        }

        private ICommand _resetCommand;

        public ICommand ResetCommand {
            get {
                return _resetCommand ?? ( _resetCommand = new BindableCommand< object >( ResetCommandHandler ) );
            }
        }

        private ICommand _selectFolderCommand;

        public ICommand SelectFolderCommand {
            get {
                return _selectFolderCommand ?? ( _selectFolderCommand = new BindableCommand<FolderTypeEnum>( SelectFolderCommandHandler ) );
            }
        }

        private static void ResetCommandHandler(object state) {
            Settings.Default.Reset();
        }

        internal override void OnValidate(object value) {
            // The base call closes the view first; Save then stores any paths chosen or reset
            // while the window was open.
            base.OnValidate(value);
            Settings.Default.Save();
        }

        private void SelectFolderCommandHandler( FolderTypeEnum type ) {
            string selectedPath = GetSelectedPath();
            // A null or empty result leaves all three paths unchanged.
            if ( string.IsNullOrEmpty( selectedPath ) ) {
                return;
            }
            // A FolderTypeEnum value without a case discards the chosen path.
            switch ( type ) {
                case FolderTypeEnum.Log:
                    Settings.Default.PathLog = selectedPath;
                    break;
                case FolderTypeEnum.Agents:
                    Settings.Default.PathAgents = selectedPath;
                    break;
                case FolderTypeEnum.Fittings:
                    Settings.Default.PathFittings = selectedPath;
                    break;
            }
        }

        private string GetSelectedPath() {
            // The cast requires the view to be a WPF Window, and any other view type throws here;
            // the window's native handle is passed as the owner of the folder dialog.
            var windowInteropHelper = new System.Windows.Interop.WindowInteropHelper( ( Window ) View );
            return Win32Native.FolderBrowserDialog.SelectFolder( windowInteropHelper.Handle, null );
        }
    }
}
