/*
 * Computes a robot's modified turret damage from the agent's extensions, the robot's bonus
 * modifiers and its fitted modules. SetModifiedValue adds up the extension bonuses, builds a
 * separate Target Analysis multiplier and a compounded module multiplier, applies all of them to
 * the base Value, then rounds and stores the result in ModifiedValue. Only modifiers that are
 * multiplicative and target TurretDamage take part.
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
    [Serializable]
    [Obsolete("Use MediumMagneticWeaponDamage")]
    public sealed class MediumTurretDamage<T> : FeatureBase<object>
    {
        public MediumTurretDamage()
        {

        }
        public MediumTurretDamage(T value) : base(value)
        {

        }

        public override string Name => "Damage";
        public override FeatureGroupsEnum FeatureGroup => FeatureGroupsEnum.ModuleEffect;
        public override FeaturesEnum FeatureType => FeaturesEnum.TurretDamage;
        public override string Unit => Traduction.label_unit_percent;
        public override bool IsRounded => true;
        /// <summary>
        /// A null agent or robot leaves ModifiedValue unchanged. Example: Value 100; an extension
        /// at level 5 with 0.02 gives a bonus of 0.10; Target Analysis at level 3 with 0.01 gives
        /// 1.03; a module with 0.1 gives 1.1. The result is 100 × 1.10 × 1.03 × 1.1 = 124.63, which
        /// rounds to 125.
        /// </summary>
        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            if (agent == null || robot == null)
                return;
            
            // Extension bonuses are summed and applied once as (1 + sum), while Target Analysis
            // and the modules each multiply separately.
            var extensionsBonus = 0d;
            var extensionsMultiplier = 1d;
            var modulesMultiplier = 1d;
            foreach (var extension in agent.Extensions.Where(e => e.Modifiers != null && e.Modifiers.Any()))
            {
                // Target Analysis is skipped here because it feeds its own multiplier below.
                if (!(extension is TargetAnalysis) && (extension.Modifiers.Where(m => m.ModifiedFeatureType == FeatureTypesEnum.Multiplicative && m.Feature == this.FeatureType).Any()))
                {
                    var values = extension.Modifiers.Where(m => m.ModifiedFeatureType == FeatureTypesEnum.Multiplicative && m.Feature == this.FeatureType);
                    if (values.Any())
                    {
                        var level = extension.Level;
                        extensionsBonus += values.Sum(modifier => modifier.Value * level);
                    }
                }
            }
            foreach (var bmod in robot.Modifiers.Where(b => b.ModifiedFeatureType == FeatureTypesEnum.Multiplicative && Equals(b.Feature, this.FeatureType)))
            {
                // A robot bonus counts only when the agent has the extension it names, and it is
                // scaled by that extension's level.
                var extension = agent.Extensions.Where(e => Equals(bmod.Extension, e)).FirstOrDefault();
                if(extension != null)
                {
                    extensionsBonus += bmod.Value * extension.Level;
                }
            }
            var taExtension = agent.Extensions.Where(e => e.GetType() == typeof(TargetAnalysis)).FirstOrDefault();
            if (taExtension != null && taExtension.Level > 0 && taExtension.Modifiers != null && taExtension.Modifiers.Any())
            {
                var value = 0d;
                var values = taExtension.Modifiers.Where(m => m.ModifiedFeatureType == FeatureTypesEnum.Multiplicative && Equals(m.Feature, this.FeatureType));
                if (values.Any())
                {
                    value = taExtension.Modifiers.Where(m => m.ModifiedFeatureType == FeatureTypesEnum.Multiplicative && Equals(m.Feature, this.FeatureType)).Sum(modifier => modifier.Value * taExtension.Level);
                }
                extensionsMultiplier = 1 + value;
            }
            foreach (var module in robot.Modules)
            {
                if (module.Modifiers != null && module.Modifiers.Any())
                {
                    // Only the first matching modifier on each module counts, and modules
                    // compound: two modules at 0.1 give 1.21.
                    var value = module.Modifiers.Where(m => Equals(m.Feature, this.FeatureType) && m.ModifiedFeatureType == FeatureTypesEnum.Multiplicative).FirstOrDefault();
                    if (value != null)
                    {
                        modulesMultiplier *= 1 + value.Value;
                    }
                }
            }
            var result = (double)this.Value * (1 + extensionsBonus) * extensionsMultiplier * modulesMultiplier;
            if (this.IsRounded)
            {
                // Halves round away from zero, so 124.5 becomes 125.
                result = Math.Round(result, 0, MidpointRounding.AwayFromZero);
            }
            this.ModifiedValue = result;
        }
    }
}
