/*
 * Describes a kinetic-damage feature: hard-coded name, base-features group, KineticDamage key and
 * a points unit. There is no override for the modified value, so base behaviour applies.
 */
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// Kinetic damage (guns, missiles)
    /// </summary>
    public sealed class KineticDamage<T> : Base.FeatureBase<object>
    {
        #region Constructors

        public KineticDamage()
        { }

        public KineticDamage(T value) : base(value)
        { }

        #endregion
        #region Properties

        public override string Name { get { return "Kinetic damage"; } }

        public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.BaseFeatures; } }

        public override FeaturesEnum FeatureType { get { return FeaturesEnum.KineticDamage; } }

        /// <summary>
        /// The unit label comes from localized resources.
        /// </summary>
        public override string Unit { get { return Traduction.label_unit_points; } }

        #endregion
    }
}
