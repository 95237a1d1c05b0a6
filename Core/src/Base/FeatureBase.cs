using System.Globalization;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Base
{
    /// <summary>
    /// Base of every feature: a base value given at construction and a modified value that
    /// SetModifiedValue computes for a pilot and a robot. Until one is set, IsModified is false
    /// and readers use Value.
    /// </summary>
    /// <typeparam name="T">The type of the value.</typeparam>
    public abstract class FeatureBase<T> : PropertyChangedBase, IFeature<T>
    {
        private readonly T _value;
        private T _modifiedValue;
        private bool _isModified;

        protected FeatureBase() { }

        protected FeatureBase(T value)
        {
            _value = value;
        }

        public abstract string Name { get; }

        public abstract FeatureGroupsEnum FeatureGroup { get; }

        public abstract FeaturesEnum FeatureType { get; }

        public abstract string Unit { get; }

        /// <summary>
        /// Whether SetModifiedValue rounds to whole units; off unless a feature turns it on.
        /// </summary>
        public virtual bool IsRounded
        {
            get { return false; }
        }

        public T Value
        {
            get { return _value; }
        }

        /// <summary>
        /// Setting it marks the feature as modified.
        /// </summary>
        public T ModifiedValue
        {
            get { return _modifiedValue; }
            protected set
            {
                _modifiedValue = value;
                _isModified = true;
                NotifyPropertyChange(() => ModifiedValue, () => IsModified);
                NotifyPropertyChange(() => FormattedValue);
            }
        }

        public bool IsModified
        {
            get { return _isModified; }
        }

        /// <summary>
        /// The modified value when there is one, else the base value, followed by the unit.
        /// </summary>
        public virtual string FormattedValue
        {
            get { return string.Format(CultureInfo.CurrentCulture, "{0} {1}", IsModified ? _modifiedValue : _value, Unit); }
        }

        /// <summary>
        /// Features whose value depends on the pilot or the robot override this; the others keep
        /// their base value.
        /// </summary>
        public virtual void SetModifiedValue(IAgent agent, IRobot robot)
        {
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
