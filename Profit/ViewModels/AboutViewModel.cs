using Profit.Views.Interfaces;
using System.Threading.Tasks;
using Core.Contracts;

namespace Profit.ViewModels
{
    /// <summary>
    /// Shows fixed application information and, when given a checker, triggers another update
    /// check.
    /// </summary>
    public sealed class AboutViewModel : ViewModelBase<IAboutView>
    {
        /// <summary>
        /// Used only by the constructor to start a single check. It is null when no checker was
        /// passed.
        /// </summary>
        private readonly UpdateChecker _updateChecker;

        /// <summary>
        /// The null default lets callers build the About view without triggering an update check.
        /// </summary>
        public AboutViewModel(IAboutView view, UpdateChecker updateChecker = null)
            : base(view)
        {
            // Taking the title from ApplicationName keeps the window caption and the displayed
            // name identical.
            view.Title = ApplicationName;

            // A null checker means no check is started.
            _updateChecker = updateChecker;
            if (_updateChecker != null)
            {
                // Runs off the UI thread; any new-version event goes to the handler already
                // attached to the shared checker.
                Task.Factory.StartNew(() =>
                {
                    // Uses the same entry-assembly version that ApplicationVersion displays, so
                    // the check compares against what the user sees.
                    _updateChecker.CheckNewVersion(System.Reflection.Assembly.GetEntryAssembly().GetName().Version);
                }, TaskCreationOptions.LongRunning);
            }
        }

        public string ApplicationName
        {
            get { return "Profit"; }
        }

        public string ApplicationVersion
        {
            // Version.ToString joins only the defined components with dots, so a four-part version
            // prints like 1.2.3.4.
            get { return System.Reflection.Assembly.GetEntryAssembly().GetName().Version.ToString(); }
        }

        public string ApplicationDescription
        {
            get { return "A Perpetuum® Fitting Tool"; }
        }

        public string ApplicationCopyrights
        {
            get { return "© 2011"; }
        }

        public string ApplicationDisclamer
        {
            get { return string.Empty; }
        }

        public string ApplicationGeneralNotice
        {
            // Each literal piece ends with a space, so the joined sentences read as one paragraph.
            get { return "Perpetuum and the Perpetuum logo are the registered trademarks of Avatar Creations. " +
                         "All rights are reserved worldwide. All other trademarks are the property of their respective owners. " +
                         "Perpetuum, the Perpetuum logo, Perpetuum and all associated logos and designs are the intellectual property of Avatar Creations. " +
                         "All artwork, screenshots, characters, vehicles, storylines, world facts or other recognizable features of the intellectual property relating to these trademarks are likewise the intellectual property of Avatar Creations. " +
                         "Avatar Creations is in no way responsible for the content on or functioning of this application, " +
                         "nor can it be liable for any damage arising from the use of this application."; }
        }
    }
}
