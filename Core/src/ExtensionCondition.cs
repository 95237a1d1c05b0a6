using System;
using System.Globalization;
using System.Xml.Serialization;
using Core.Base;
using Core.Contracts.Interfaces;

namespace Core
{
    /// <summary>
    /// Represents a requirement to unlock an extension.
    /// </summary>
    public sealed class ExtensionCondition<T> : PropertyChangedBase, ICondition<IExtension>, IEquatable<ExtensionCondition<T>>
        where T : IExtension, new()
    {
        /// <summary>
        /// The lazy extension.
        /// </summary>
        private readonly Lazy<T> _extension;

        /// <summary>
        /// The required level to unlock an extension.
        /// </summary>
        private readonly ushort _level;

        /// <summary>
        /// Initializes a new instance of the <see cref="ExtensionCondition{T}" /> class.
        /// </summary>
        private ExtensionCondition() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExtensionCondition{T}" /> class.
        /// </summary>
        /// <param name="level">The level to unlock the extension.</param>
        /// <exception cref="ArgumentOutOfRangeException">level cannot be lower than 1 or greater than 10.</exception>
        public ExtensionCondition(ushort level)
        {
            // Only levels 1 to 10 are allowed; 0 or anything above 10 throws.
            if (level == 0 || level > 10)
            {
                throw new ArgumentOutOfRangeException("level");
            }

            // The required extension is built on first use, which avoids building whole
            // prerequisite chains at construction time.
            _extension = new Lazy<T>();
            _level = level;
        }

        /// <summary>
        /// The extension used as requirement to unlock the current extension.
        /// </summary>
        /// <sample>Level 1 Shield Systems extension.</sample>
        public IExtension Extension
        {
            get { return _extension.Value; }
        }

        /// <summary>
        /// The level to unlock an extension.
        /// </summary>
        public ushort Level
        {
            get { return _level; }
        }

        /// <summary>
        /// Indicates whether the current object is equal to another.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        public bool Equals(ExtensionCondition<T> other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Equality compares the extension instances with their own Equals, which forces both
            // lazy values to be created.
            return Equals(other._extension.Value, _extension.Value) && other._level == _level;
        }

        /// <summary>
        /// Determines whether the specified <see cref="object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="object" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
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

            // The exact type check keeps conditions with a different generic argument from ever
            // being equal.
            return obj.GetType() == typeof(ExtensionCondition<T>) && Equals((ExtensionCondition<T>)obj);
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        public override int GetHashCode()
        {
            // The hash uses only the level, so it stays consistent with Equals, but all conditions
            // with the same level fall into the same bucket.
            return _level.GetHashCode();
        }

        /// <summary>
        /// Returns a <see cref="string" /> that represents this instance.
        /// </summary>
        public override string ToString()
        {
            // Formatting forces the lazy extension to be created, for example "Name (3)".
            return string.Format(CultureInfo.CurrentCulture, "{0} ({1})", _extension.Value, _level);
        }
    }
}
