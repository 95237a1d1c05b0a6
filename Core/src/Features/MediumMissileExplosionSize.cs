/*
 * Describes a weapon explosion radius in meters as fixed metadata only. It overrides no
 * calculation of its own, which leaves SetModifiedValue and formatting to FeatureBase.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    public sealed class MediumMissileExplosionSize<T> : FeatureBase<object>
    {
        #region Constructs

        public MediumMissileExplosionSize()
        {
        }

        /// <summary>
        /// The value passes straight to the base constructor, which holds it.
        /// </summary>
        public MediumMissileExplosionSize(T value)
            : base(value)
        {
        }

        #endregion

        #region Overrides

        public override string Name
        {
            get { return "Explosion size"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.WEAPON; }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.EXPLOSION_RADIUS; }
        }

        public override string Unit
        {
            get { return Traduction.label_unit_meters; }
        }
        #endregion
    }
}
