/*
 * Describes an ammunition explosion-size feature by supplying its hard-coded display name, the
 * base-features group, its feature-type key and a meters unit from localized resources; the value
 * is stored by the base class.
 */
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// Explosion size of a ammunition (8/33 missiles)
    /// </summary>
    public sealed class AmmunitionExplosionSize<T> : Base.FeatureBase<object>
    {
        #region Constructors

        public AmmunitionExplosionSize()
        { }

        /// <summary>
        /// T has no constraint, and the value reaches the base as an object, so any type is
        /// accepted here.
        /// </summary>
        public AmmunitionExplosionSize(T value) : base(value)
        { }

        #endregion
        #region Properties

        public override string Name { get { return "Explosion size"; } }

        public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.BaseFeatures; } }

        public override FeaturesEnum FeatureType { get { return FeaturesEnum.AmmunitionExplosionSize; } }

        /// <summary>
        /// The unit text comes from localized resources, while Name stays hard-coded.
        /// </summary>
        public override string Unit { get { return Traduction.label_unit_meters; } }

        #endregion
    }
}
