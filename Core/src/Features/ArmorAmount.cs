using System;
using System.Collections.Generic;
using System.Linq;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Items.Modules;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// Specifies the total armor in hit points.
    /// <para>You can use IsRounded property which is true by default to specify whether the current feature must be rounded or not.</para>
    /// </summary>
    public sealed class ArmorAmount<T> : FeatureBase<object>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ArmorAmount{T}"/> class.
        /// </summary>
        public ArmorAmount() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ArmorAmount{T}"/> class.
        /// </summary>
        /// <param name="value">The base total armor.</param>
        public ArmorAmount(T value)
            : base(value) { }

        /// <summary>
        /// Gets the readable name of the class.
        /// </summary>
        /// <returns>The readable name of the class.</returns>
        public override string Name
        {
            // The display name says capacity, while the class is named ArmorAmount.
            get { return "Armor capacity"; }
        }

        /// <summary>
        /// Gets the group of the class.
        /// </summary>
        /// <returns>The group of the class.</returns>
        public override FeatureGroupsEnum FeatureGroup
        {
            // The armor amount is listed under the Armor group.
            get { return FeatureGroupsEnum.Armor; }
        }

        /// <summary>
        /// Gets the type of the feature.
        /// </summary>
        /// <returns>The type of the feature.</returns>
        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.ArmorAmount; }
        }

        /// <summary>
        /// Gets the readable representation of the scale.
        /// </summary>
        /// <returns>The readable representation of the scale.</returns>
        public override string Unit
        {
            // The value is in hit points.
            get { return Traduction.label_unit_hp; }
        }

        /// <summary>
        /// Specifies whether the current feature must be rounded or not.
        /// </summary>
        /// <returns>A value indicating whether the current feature must be rounded or not.</returns>
        public override bool IsRounded
        {
            // Because rounding is forced on, SetModifiedValue always yields a whole number of hit
            // points.
            get { return true; }
        }

        /// <summary>
        /// Returns the modified value of the feature.
        /// </summary>
        /// <param name="agent">The agent who owns this feature.</param>
        /// <param name="robot">The robot that has this feature.</param>
        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            // When either argument is null the method returns early and ModifiedValue is left
            // unchanged.
            if (agent == null || robot == null)
            {
                return;
            }

            var modifierExtensionsValue = agent.Extensions.SumModifiersValues(FeatureTypesEnum.NumericalBonus, FeatureType);
            var itemModifiersValue = ((IBonusModifiers)robot).Modifiers.SumModifiersValues(agent.Extensions, FeatureTypesEnum.NumericalBonus, FeatureType);
            // Only ArmorPlate modules count, and their sum is added as a flat amount, not as a
            // factor.
            var modulesNumericalValue = robot.Modules.SumModifiersValues(FeatureTypesEnum.NumericalBonus, FeatureType, ModuleGroupsEnum.ArmorPlate);

            // The extension sum and the item sum are added together into one factor, and the
            // plates are added after scaling. For example, 1000 × (1 + 0.05 + 0.05) + 200 gives
            // 1300.
            double modifiedValue = ((double)Value * (1 + (modifierExtensionsValue + itemModifiersValue))) + modulesNumericalValue;

            // Armor hardener
            var armorHardener = robot.Modules.FirstOrDefault(m => m.Group == ModuleGroupsEnum.ArmorHardener);
            // Only the first armor hardener found is used; any further hardeners are ignored.
            if (armorHardener != null)
            {
                IEnumerable<IModifier> hardenerModifiers = ((IModifiers)armorHardener).Modifiers.Where(m => m.Feature == FeatureType
                    && m.ModifiedFeatureType == FeatureTypesEnum.NumericalBonus);

                // The Any check keeps the value unchanged when the hardener has no matching
                // modifier.
                if (hardenerModifiers.Any())
                {
                    // Each matching modifier scales the value down by its absolute size, whatever
                    // its sign. For example, 1300 with a 0.1 modifier gives 1170.
                    modifiedValue = hardenerModifiers
                        .Aggregate(modifiedValue, (current, modifier) => current * (1 - Math.Abs(modifier.Value)));
                }
            }
            
            // Because IsRounded is true, this always rounds to a whole number using AwayFromZero.
            ModifiedValue = IsRounded
                ? Math.Round(modifiedValue, 0, MidpointRounding.AwayFromZero)
                : Math.Round(modifiedValue, 2);
        }
    }
}
