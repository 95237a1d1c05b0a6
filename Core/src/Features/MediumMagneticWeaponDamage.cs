/*
 * Computes medium magnetic weapon damage from extension bonuses, robot bonuses and damage
 * multiplier modules. TargetAnalysis is summed apart from all other extensions, so it applies as
 * its own factor instead of adding to theirs.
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
    public sealed class MediumMagneticWeaponDamage<T> : FeatureBase<object>
    {
        public MediumMagneticWeaponDamage()
        {
        }

        public MediumMagneticWeaponDamage(T value)
            : base(value)
        {
        }

        public override string Name
        {
            get { return "Damage"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.WeaponSystems; }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.MediumMagneticWeaponDamage; }
        }

        public override string Unit
        {
            get { return Traduction.label_unit_percent; }
        }

        /// <summary>
        /// A null agent or robot leaves ModifiedValue unchanged. The filter drops a TargetAnalysis
        /// extension at level 0, while other extensions are summed here without a level check.
        /// </summary>
        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            if (agent == null || robot == null)
                return;

            var notATAmounts = agent.Extensions.Where(e => e.GetType() != typeof(TargetAnalysis)).SumModifiersValues(FeatureTypesEnum.Intern, FeatureType);

            var taAmounts = agent.Extensions.Where(e => e.GetType() == typeof(TargetAnalysis) && e.Level > 0).SumModifiersValues(FeatureTypesEnum.Intern, FeatureType);
           
            var bonusesAmounts = robot.Modifiers.SumModifiersValues(agent.Extensions, FeatureTypesEnum.Intern, FeatureType);

            // The fold starts at 1, so with no matching module the multiplier stays neutral.
            var weaponDamageMultipliers = robot.Modules.Aggregate(1d, (current, mod) => current * (1 + mod.Value), FeatureTypesEnum.Intern, FeatureType, ModuleGroupsEnum.WeaponDamageMultiplier);
    
            // Example: Value 50, other extensions 0.10, robot 0.05, TargetAnalysis 0.10 and one
            // 0.2 module give 50 × 1.15 × 1.1 × 1.2 = 75.9.
            var modifiedValue = (double) Value * (1 + (notATAmounts + bonusesAmounts))*(1 + taAmounts)* weaponDamageMultipliers;

            ModifiedValue = IsRounded ? Math.Round(modifiedValue, 0, MidpointRounding.AwayFromZero) : Math.Round(modifiedValue, 2);
        }
    }
}
