using System;
using Core.Base;
using Core.Contracts.Interfaces;

namespace Core
{
    /// <summary>
    /// Represents a lazy instance of a feature.
    /// </summary>
    [Serializable]
    public sealed class LazyFeature
    {
        /// <summary>
        /// The lazy instance of the feature type.
        /// </summary>
        private readonly Lazy<IFeature<object>> _lazy;

        /// <summary>
        /// Initializes a new instance of the <see cref="LazyFeature" /> class.
        /// </summary>
        /// <param name="featureType">Type of the feature.</param>
        /// <param name="value">The value.</param>
        public LazyFeature(Type featureType, object value)
        {
            // The feature type needs a constructor that takes the value. If the created object is
            // not an IFeature<object>, the as cast yields null rather than throwing.
            _lazy = new Lazy<IFeature<object>>(() => Activator.CreateInstance(featureType, value) as IFeature<object>);
        }

        /// <summary>
        /// The lazy instance of the feature type.
        /// </summary>
        public IFeature<object> Feature
        {
            // The first access creates the instance, and every later access returns that same
            // instance.
            get { return _lazy.Value; }
        }
    }
}
