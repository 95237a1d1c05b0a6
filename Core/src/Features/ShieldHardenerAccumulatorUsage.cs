using System;

using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// Shield hardener accumulator usage feature
    /// </summary>
    /// <typeparam name="T">The type of the value</typeparam>
    /// <remarks>http://wiki.eveuniversity.org/Tank</remarks>
    public sealed class ShieldHardenerAccumulatorUsage<T> : FeatureBase<Object>
    {
        #region ctor

        /// <summary>
        /// Shield hardener accumulator usage feature
        /// </summary>
        /// <remarks>http://wiki.eveuniversity.org/Tank</remarks>
        public ShieldHardenerAccumulatorUsage()
        {
        }

        /// <summary>
        /// Shield hardener accumulator usage feature
        /// </summary>
        /// <param name="value">The current value</param>
        /// <remarks>http://wiki.eveuniversity.org/Tank</remarks>
        public ShieldHardenerAccumulatorUsage(T value)
            : base(value)
        {
        }

        #endregion

        #region FeatureBase members

        /// <summary>
        /// Gets the name
        /// </summary>
        public override String Name
        {
            get
            {
                // Literal display name, not translated, unlike the unit below.
                return "Accumulator usage";
            }
        }

        /// <summary>
        /// Gets the feature group
        /// </summary>
        public override FeatureGroupsEnum FeatureGroup
        {
            get
            {
                // Modules group, the same as the shield hardener cpu usage feature, so both are
                // listed together.
                return FeatureGroupsEnum.Modules;
            }
        }

        /// <summary>
        /// Gets the feature type
        /// </summary>
        public override FeaturesEnum FeatureType
        {
            get
            {
                // Key for modifier lookups; it must stay distinct from ShieldHardenerCpuUsage, or
                // bonuses meant for one would apply to the other.
                return FeaturesEnum.ShieldHardenerAccumulatorUsage;
            }
        }

        /// <summary>
        /// Gets the unit
        /// </summary>
        public override String Unit
        {
            get
            {
                // Unit text comes from the translated resources; the value is kept boxed as Object
                // whatever type T is given.
                return Traduction.label_unit_AP;
            }
        }

        #endregion
    }
}
