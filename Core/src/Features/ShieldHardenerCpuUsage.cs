using System;

using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// Shield hardener cpu usage feature
    /// </summary>
    /// <typeparam name="T">The type of the value</typeparam>
    /// <remarks>http://wiki.eveuniversity.org/Tank</remarks>
    public sealed class ShieldHardenerCpuUsage<T> : FeatureBase<Object>
    {
        #region ctor

        /// <summary>
        /// Shield hardener cpu usage feature
        /// </summary>
        /// <remarks>http://wiki.eveuniversity.org/Tank</remarks>
        public ShieldHardenerCpuUsage()
        {
        }

        /// <summary>
        /// Shield hardener cpu usage feature
        /// </summary>
        /// <param name="value">The current value</param>
        /// <remarks>http://wiki.eveuniversity.org/Tank</remarks>
        public ShieldHardenerCpuUsage(T value)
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
                // Literal display name, not translated; another feature could use the same text,
                // so lookups rely on FeatureType.
                return "Cpu usage";
            }
        }

        /// <summary>
        /// Gets the feature group
        /// </summary>
        public override FeatureGroupsEnum FeatureGroup
        {
            get
            {
                // Modules group, shared with the accumulator usage feature for shield hardeners.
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
                // Key for modifier lookups; it must differ from the accumulator usage key even
                // though both features share a group.
                return FeaturesEnum.ShieldHardenerCpuUsage;
            }
        }

        /// <summary>
        /// Gets the unit
        /// </summary>
        public override String Unit
        {
            get
            {
                // Unit text comes from the translated resources; the value itself is stored boxed
                // as Object whatever T is.
                return Traduction.label_unit_TF;
            }
        }

        #endregion
    }
}
