namespace Core.Base
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;

    using Contracts.Enums;
    using Contracts.Interfaces;

    /// <summary>
    /// An agent has a name, its extensions and an optional portrait. It raises change notifications
    /// whenever any of its extensions reports a change.
    /// </summary>
    public abstract class AgentBase : PropertyChangedBase, IAgent, IEquatable<AgentBase>, IEquatable<IAgent>
    {
        /// <summary>
        /// The agent name
        /// </summary>
        private string _name;
        /// <summary>
        /// The extensions attached to the agent
        /// </summary>
        private readonly IEnumerable<IExtension> _extensions;

        /// <summary>
        /// The portrait of the agent
        /// </summary>
        private Uri _portrait;

        /// <summary>
        /// Keeps construction going through the checked constructor, so an agent always starts with
        /// a name and an extension collection.
        /// </summary>
        private AgentBase() { }

        protected internal AgentBase(string name, IEnumerable<IExtension> extensions)
        {
            // An empty name is rejected as well as null, and both throw ArgumentNullException.
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException(nameof(name));
            }

            if (extensions == null)
            {
                throw new ArgumentNullException(nameof(extensions));
            }

            // The caller's collection is stored as given, and the Extensions property exposes that
            // same reference.
            _name = name;
            _extensions = extensions;

            // Every extension must implement INotifyPropertyChangedEx, or the cast throws
            // InvalidCastException. The handlers are never detached, so the extensions hold a
            // reference to this agent.
            foreach (IExtension extension in _extensions)
            {
                ((INotifyPropertyChangedEx)extension).PropertyChanged += OnExtensionPropertyChanged;
            }
        }

        /// <summary>
        /// Gets or sets the name of the agent.
        /// </summary>
        /// <value>The name of the agent.</value>
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                // Enforces the same non-empty rule as the constructor.
                if (string.IsNullOrEmpty(value))
                {
                    throw new ArgumentNullException(nameof(Name));
                }

                _name = value;

                NotifyPropertyChange(() => Name);
            }
        }

        /// <summary>
        /// Returns a collection of extensions with ranks and modifiers
        /// </summary>
        /// <value>The extensions.</value>
        public IEnumerable<IExtension> Extensions => _extensions;

        /// <summary>
        /// Gets or sets the image source.
        /// </summary>
        /// <value>The image source.</value>
        public Uri ImageSource
        {
            get
            {
                return _portrait;
            }

            set
            {
                _portrait = value;

                // HasImageSource depends on the portrait, so its change is raised together with
                // ImageSource.
                NotifyPropertyChange(() => ImageSource, () => HasImageSource);
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has an image source.
        /// </summary>
        /// <value><c>true</c> if this instance has image source; otherwise, <c>false</c>.</value>
        public bool HasImageSource => _portrait != null;

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <returns>
        /// true if the current object is equal to the <paramref name="other"/> parameter; otherwise, false.
        /// </returns>
        /// <param name="other">An object to compare with this object.</param>
        public bool Equals(IAgent other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            // Compares names with ordinal, case-sensitive equality, whereas Equals(AgentBase)
            // ignores case.
            return ReferenceEquals(this, other) || Equals(other.Name, _name);
        }

        public override string ToString()
        {
            return _name;
        }

        public bool Equals(AgentBase other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            // Names that differ only in case count as equal here, for example "Bob" and "bob".
            return ReferenceEquals(this, other) || string.Equals(other._name, _name, StringComparison.InvariantCultureIgnoreCase);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            // An exact type check against the abstract AgentBase is never true for an instance, so
            // equality through object falls back to reference identity.
            return ReferenceEquals(this, obj) || (obj.GetType() == typeof(AgentBase) && Equals((AgentBase)obj));
        }

        /// <summary>
        /// The hash is reference-based, which is consistent with Equals(object) but not with the
        /// name-based overloads.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Forwards the extension's property name unchanged, so listeners on the agent see the
        /// extension's property names.
        /// </summary>
        private void OnExtensionPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            NotifyPropertyChange(e.PropertyName);
        }
    }
}
