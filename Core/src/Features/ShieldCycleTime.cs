using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// Represents the shield cycle time.
    /// </summary>
    [Serializable]
    public sealed class ShieldCycleTime<T> : FeatureBase<object>
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ShieldCycleTime&lt;T&gt;"/> class.
        /// </summary>
        public ShieldCycleTime()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ShieldCycleTime&lt;T&gt;"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public ShieldCycleTime(T value)
            : base(value)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the name of the feature.
        /// </summary>
        /// <value>The name of the feature.</value>
        public override string Name
        {
            // The display name is the same text as the other cycle times; FeatureType is what
            // tells them apart.
            get
            {
                return "Cycle time";
            }
        }

        /// <summary>
        /// Gets the type of the feature group.
        /// </summary>
        /// <value>The type of the feature group.</value>
        public override FeatureGroupsEnum FeatureGroup
        {
            // This cycle time is listed among resistances rather than statistics.
            get
            {
                return FeatureGroupsEnum.Resistance;
            }
        }

        /// <summary>
        /// Gets the type of the feature.
        /// </summary>
        /// <value>The type of the feature.</value>
        public override FeaturesEnum FeatureType
        {
            // Only the base value is shown, since this class adds no modified-value calculation of
            // its own.
            get
            {
                return FeaturesEnum.ShieldCycleTime;
            }
        }

        /// <summary>
        /// Gets the unit.
        /// </summary>
        /// <value>The unit.</value>
        public override string Unit
        {
            get
            {
                return Traduction.label_unit_sec;
            }
        }
        #endregion
    }
}
