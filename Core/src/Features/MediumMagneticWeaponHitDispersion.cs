/*
 * Computes hit dispersion for medium magnetic weapons as three successive multiplications:
 * PrecisionFiring extension modifiers, then robot modifiers, then each module's percent modifiers
 * for this feature. The result is rounded into ModifiedValue.
 */
using System;
using System.Linq;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Extensions;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// Hit dispersion of a medium magnetic weapons
    /// </summary>
    public sealed class MediumMagneticWeaponHitDispersion<T> : Base.FeatureBase<object>
    {
        #region Constructors

        public MediumMagneticWeaponHitDispersion()
        { }

        public MediumMagneticWeaponHitDispersion(T value) : base(value)
        { }

        #endregion
        #region Properties

        public override string Name { get { return "hit dispersion"; } }

        public override FeatureGroupsEnum FeatureGroup {  get { return FeatureGroupsEnum.BaseFeatures; } }

        public override FeaturesEnum FeatureType { get { return FeaturesEnum.MediumMagneticWeaponHitDispersion; } }
        public override string Unit { get { return Traduction.label_unit_degree; } }

        #endregion

        /// <summary>
        /// Applies the precision firing extension, the robot bonus and the modules
        /// </summary>
        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            // Returns early with ModifiedValue untouched if either argument is null.
            if (agent is null || robot is null)
            {
                return;
            }

            // Only extensions whose exact runtime type is PrecisionFiring count here, and their
            // summed percent modifiers form one factor.
            double hitDispersion = (double)Value * (1 + agent.Extensions.Where(e => e.GetType() == typeof(PrecisionFiring)).SumModifiersValues(FeatureTypesEnum.Percent, FeatureType));

            // proficiency if exist
            hitDispersion *= 1 + robot.Modifiers.SumModifiersValues(agent.Extensions, FeatureTypesEnum.Percent, FeatureType);

            // modules
            hitDispersion = robot.Modules.Where(m => m.Modifiers != null && m.Modifiers.Any()).Select(module =>
                            (module.Modifiers.Where(m => m.ModifiedFeatureType == FeatureTypesEnum.Percent
                                                      && m.Feature == FeatureType)))
                            .Where(mods => mods.Any()).Aggregate(hitDispersion, (current1, mods) => mods
                            .Aggregate(current1, (current, modifier) => current * (1 + modifier.Value)));

            // Each stage multiplies rather than adds, and module values are not made absolute, so
            // negative modifiers shrink dispersion. Example: Value 2, PrecisionFiring -0.1 gives
            // 1.8; robot -0.05 gives 1.71; a module at -0.1 gives 1.539. That rounds to 1.54, or
            // to 2 when IsRounded is set. Modules with null or empty modifiers are skipped.
            ModifiedValue = IsRounded ? Math.Round(hitDispersion, 0, MidpointRounding.AwayFromZero) : Math.Round(hitDispersion, 2);
        }
    }
}
