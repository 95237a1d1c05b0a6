/*
 * Computes the optimal range of medium firearms. Agent proficiency and robot bonuses, both
 * percentages, are added together and applied once. Each weapon-group module modifier then
 * multiplies the result, and the final figure is rounded into ModifiedValue.
 */
using System;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// Optimal of the firearms (guns, missiles)
    /// </summary>
    public sealed class MediumFirearmOptimal<T> : Base.FeatureBase<object>
    {
        #region Constructors

        public MediumFirearmOptimal()
        { }

        public MediumFirearmOptimal(T value) : base(value)
        { }

        #endregion
        #region Properties

        public override string Name { get { return "Optimal range"; } }

        public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.BaseFeatures; } }

        public override FeaturesEnum FeatureType { get { return FeaturesEnum.MediumFirearmOptimal; } }

        public override string Unit { get { return Traduction.label_unit_meters; } }

        #endregion

        /// <summary>
        /// Optimal range for firearms
        /// </summary>
        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            // With a missing agent or robot, ModifiedValue keeps its previous value.
            if (agent is null || robot is null)
            {
                return;
            }

            // Summed percent modifiers from the agent's extensions that target this feature type.
            var proficiency = agent.Extensions.SumModifiersValues(FeatureTypesEnum.Percent, FeatureType);
            // Robot modifiers are summed against the agent's extensions, so they depend on what
            // the agent owns.
            var totalBonus = robot.Modifiers.SumModifiersValues(agent.Extensions, FeatureTypesEnum.Percent, FeatureType);
            // The two sums are added before scaling. With Value 100, proficiency 0.1 and a robot
            // bonus of 0.05, the result is 115.
            var result = (double)Value * (1 + (proficiency + totalBonus));

            // Modules
            result = robot.Modules.Aggregate(result, (current, mod) => current * (1 + Math.Abs(mod.Value)),
                                               FeatureTypesEnum.Percent, FeatureType, ModuleGroupsEnum.Weapon);

            // Continuing the example, a module value of -0.1 multiplies by 1.1 because of
            // Math.Abs, giving 126.5. That becomes 127 when rounded away from zero, or stays
            // 126.5.
            ModifiedValue = IsRounded ? Math.Round(result, 0, MidpointRounding.AwayFromZero) : Math.Round(result, 2);
        }
    }
}
