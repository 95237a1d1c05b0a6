/*
 * Immutable event payload announcing a newer version, with the version, a download link and an
 * optional description that defaults to null.
 */
using System;
using Core.Contracts.Interfaces;

namespace Profit {
    public sealed class NewVersionAvailableEventArgs : EventArgs {
        private readonly Version _version;
        private readonly string _downloadLink;
        private readonly string _description;

        /// <summary>
        /// Arguments are stored as given, with no null checks.
        /// </summary>
        public NewVersionAvailableEventArgs( Version version , string downloadLink , string description = null ) {
            _version = version;
            _downloadLink = downloadLink;
            _description = description;
        }

        public Version NewVersion {
            get { return _version; }
        }

        public string DownloadLink {
            get { return _downloadLink; }
        }

        public string Description {
            get { return _description; }
        }
    }
}
