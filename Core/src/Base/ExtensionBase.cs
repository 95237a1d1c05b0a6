using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Base
{
    /// <summary>
    /// Base implementation for extensions
    /// </summary>
    public abstract class ExtensionBase : PropertyChangedBase, IExtension, IConditions, IModifiers, IEquatable<ExtensionBase>, IEquatable<IExtension>
    {
        /// <summary>
        /// Name, group, complexity, level and cost are checked both here and in the setters; keep
        /// both in step.
        /// </summary>
        private string _name;
        private ExtensionGroupsEnum _group;
        private ushort _complexity;
        private ushort _level;
        private IExtensionCost _installationCost;

        // secondaries
        private IEnumerable<ICondition<IExtension>> _conditions;
        private IEnumerable<IModifier> _mods;

        /// <summary>
        /// Level (depth) may be 0 to 10 and is 0 when left out; complexity (tier) must be 1 or
        /// more. Conditions may be null, and modifiers stay null until set.
        /// </summary>
        protected internal ExtensionBase(string label, ExtensionGroupsEnum group, ushort tier,
                                         ushort depth = 0, IExtensionCost cost = null,
                                         IEnumerable<ICondition<IExtension>> conditions = null)
        {
            if (string.IsNullOrEmpty(label))
            {
                throw new ArgumentNullException(nameof(label));
            }
            if (group == ExtensionGroupsEnum.None)
            {
                throw new InvalidEnumArgumentException(nameof(group));
            }
            if (tier < 1)
            {
                throw new ArgumentOutOfRangeException(nameof(tier));
            }
            if (cost is null)
            {
                throw new ArgumentNullException(nameof(cost));
            }
            // Level is unsigned, so only the upper bound needs checking.
            if (depth > 10)
            {
                throw new ArgumentOutOfRangeException(nameof(depth));
            }

            _name = label;
            _group = group;
            _complexity = tier;
            _level = depth;
            _installationCost = cost;
            _conditions = conditions;
        }

        /// <summary>
        /// Same as above, with the conditions passed one by one.
        /// </summary>
        protected internal ExtensionBase(string label, ExtensionGroupsEnum group, ushort tier, ushort depth,
                                         IExtensionCost cost, params ICondition<IExtension>[] conditions)
            : this(label, group, tier, depth, cost, (IEnumerable<ICondition<IExtension>>)conditions)
        {
        }

        #region Constructors

        /// <summary>
        /// Creates a new instance
        /// </summary>
        protected ExtensionBase()
        { }

        #endregion
        #region Properties

        /// <summary>
        /// Get the modifiers of the current extension
        /// </summary>
        public IEnumerable<IModifier> Modifiers
        {
            // May be null; callers check for null before enumerating.
            get { return _mods; }
            set { _mods = value; }
        }

        /// <summary>
        /// Indicates if the current extension has visible modifiers
        /// </summary>
        public bool HasVisibleModifiers
        {
            get
            {
                if (Modifiers != null)
                {
                    return Modifiers.Where(m => m.IsVisible).Any();
                }

                return false;
            }
        }

        /// <summary>
        /// Get the name
        /// </summary>
        public string Name
        {
            get { return _name; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    throw new ArgumentNullException(nameof(Name));
                }
                _name = value;
            }
        }

        /// <summary>
        /// Get the group
        /// </summary>
        public ExtensionGroupsEnum Group
        {
            get { return _group; }
            set
            {
                if (value == ExtensionGroupsEnum.None)
                {
                    throw new InvalidEnumArgumentException(nameof(Group));
                }
                _group = value;
            }
        }

        /// <summary>
        /// Get the complexity
        /// </summary>
        public ushort Complexity
        {
            get { return _complexity; }
            set
            {
                if (value < 1)
                {
                    throw new ArgumentOutOfRangeException(nameof(Complexity));
                }
                _complexity = value;
            }
        }

        /// <summary>
        /// Get the level
        /// </summary>
        public ushort Level
        {
            get { return _level; }
            set
            {
                // Allowed range is 0 to 10, matching the constructor.
                if (value > 10)
                {
                    throw new ArgumentOutOfRangeException(nameof(Level));
                }
                _level = value;
                // Only Level raises change notification; the other setters do not.
                NotifyPropertyChange(() => Level);
            }
        }

        /// <summary>
        /// Get the cost
        /// </summary>
        public IExtensionCost InstallationCost
        {
            get { return _installationCost; }
            set
            {
                if (value is null)
                {
                    throw new ArgumentNullException(nameof(InstallationCost));
                }
                _installationCost = value;
            }
        }

        /// <summary>
        /// Test if the extension has conditions
        /// </summary>
        public bool HasConditions
        {
            // False for both null and empty conditions.
            get { return Conditions != null && Conditions.Any(); }
        }

        /// <summary>
        /// Get the conditions enumeration
        /// </summary>
        public IEnumerable<ICondition<IExtension>> Conditions
        {
            get { return _conditions; }
            set { _conditions = value; }
        }

        /// <summary>
        /// Get the description
        /// </summary>
        public virtual string Description => null;

        #endregion

        /// <summary>
        /// Compares the current <see cref="IExtension"/> instance with
        /// another instance of the same type
        /// </summary>
        public bool Equals(ExtensionBase other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            // Two extensions are equal when their names match, even if they are separate
            // instances.
            return ReferenceEquals(this, other) || Equals(other._name, _name);
        }

        /// <summary>
        /// Returns a value that indicates whether the current
        /// instance is equal to the specified object
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            // Falls back to the typed comparison, so equality is by name.
            return obj is ExtensionBase && Equals(obj as ExtensionBase);
        }

        /// <summary>
        /// Gets a hash code
        /// </summary>
        public override int GetHashCode()
        {
            // The hash comes from the name, matching equality by name.
            return _name?.GetHashCode() ?? 0;
        }

        /// <summary>
        /// Compares the current <see cref="IExtension"/> instance with
        /// another <see cref="IExtension"/> instance
        /// </summary>
        public bool Equals(IExtension other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            // Matches any IExtension by name, even of another implementation.
            return ReferenceEquals(this, other) || Equals(other.Name, _name);
        }

        /// <summary>
        /// Return the string representation of the object
        /// </summary>
        public override string ToString()
        {
            return _name;
        }
    }
}
