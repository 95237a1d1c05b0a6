/*
 * Computes small magnetic weapon hit dispersion in three multiplicative stages: the
 * PrecisionFiring extension alone, then the robot's modifiers, then each module of the
 * WeaponDamageMultiplier group. The type filter keeps other extensions out of the first stage.
 */
using System;
using System.Linq;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Extensions;
using Core.Resources;

namespace Core.Features
{
    public sealed class SmallMagneticWeaponHitDispersion<T> : FeatureBase<object>
    {
        public SmallMagneticWeaponHitDispersion()
        {
        }

        public SmallMagneticWeaponHitDispersion(T value)
            : base(value)
        {
        }

        public override string Name
        {
            get { return "Hit dispersion"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.WeaponSystems; }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.SmallMagneticWeaponHitDispersion; }
        }

        public override string Unit
        {
            get { return Traduction.label_unit_degree; }
        }

        /// <summary>
        /// A null agent or robot returns without touching ModifiedValue.
        /// </summary>
        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            if (agent == null || robot == null)
                return;

            var modifiedValue = (double)Value * (1 + agent.Extensions.Where(e => e.GetType() == typeof(PrecisionFiring)).SumModifiersValues(FeatureTypesEnum.Intern, FeatureType));

            modifiedValue *= 1 + (robot.Modifiers.SumModifiersValues(agent.Extensions, FeatureTypesEnum.Intern, FeatureType));

            // Module values keep their sign here. Example: Value 2, PrecisionFiring -0.1 and no
            // robot bonus give 1.8, and one 0.1 module then gives 1.98.
            modifiedValue = robot.Modules.Aggregate(modifiedValue,
                (current, modifier) => current * (1 + modifier.Value), FeatureTypesEnum.Intern, FeatureType, ModuleGroupsEnum.WeaponDamageMultiplier);

            ModifiedValue = IsRounded ? Math.Round(modifiedValue, 0, MidpointRounding.AwayFromZero) : Math.Round(modifiedValue, 2);
        }
    }
}
