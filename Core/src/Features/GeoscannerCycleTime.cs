using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// Represents the geoscanner cycle time.
    /// </summary>
    [Serializable]
    public sealed class GeoscannerCycleTime<T> : FeatureBase<object>
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="GeoscannerCycleTime&lt;T&gt;"/> class.
        /// </summary>
        public GeoscannerCycleTime()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GeoscannerCycleTime&lt;T&gt;"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public GeoscannerCycleTime(T value)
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
            // The display name is shared with the other cycle times; FeatureType keeps them
            // distinct.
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
            // Grouped with statistics for display.
            get
            {
                return FeatureGroupsEnum.Statistics;
            }
        }

        /// <summary>
        /// Gets the type of the feature.
        /// </summary>
        /// <value>The type of the feature.</value>
        public override FeaturesEnum FeatureType
        {
            // No modified-value override here, so the base value stands as shown.
            get
            {
                return FeaturesEnum.GeoscannerCycleTime;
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
