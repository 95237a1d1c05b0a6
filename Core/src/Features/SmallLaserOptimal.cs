namespace Core.Features
{
    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Contracts.Interfaces;
    using Core.Resources;
    using Core.Extensions;
    using System;
    using System.Runtime.Caching;

    /// <summary>
    /// Class representing a small laser optimal.
    /// </summary>
    /// <typeparam name="T">The type of the inherited class.</typeparam>
    public sealed class SmallLaserOptimal<T> : FeatureBase<object>
    {
        /// <summary>
        /// The value ratio applied for this feature.
        /// </summary>
        private static readonly Func<double, IModifier, double> ValueRatio = (current, mod) => current * (1 + Math.Abs(mod.Value));

        /// <summary>
        /// Initializes a new instance of the <see cref="SmallLaserOptimal{T}" /> class.
        /// </summary>
        public SmallLaserOptimal()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SmallLaserOptimal{T}" /> class.
        /// </summary>
        /// <param name="value">The value of this feature.</param>
        public SmallLaserOptimal(T value)
            : base(value)
        {
        }

        /// <summary>
        /// Gets the name of this feature.
        /// </summary>
        /// <value>The name of this feature.</value>
        public override string Name
        {
            // Display name only; matching uses FeatureType, not this text.
            get { return "Optimal range"; }
        }

        /// <summary>
        /// Gets the feature group of this feature.
        /// </summary>
        /// <value>The feature group of this feature.</value>
        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.Combat; }
        }

        /// <summary>
        /// Gets the type of this feature.
        /// </summary>
        /// <value>The type of this feature.</value>
        /// <returns>The type of this feature.</returns>
        public override FeaturesEnum FeatureType
        {
            // This enum value is the key that both bonus sums and the module aggregation filter
            // on. Changing it changes which bonuses apply.
            get { return FeaturesEnum.SmallLaserOptimalRange; }
        }

        /// <summary>
        /// Gets the unit to display.
        /// </summary>
        /// <value>The unit to display.</value>
        public override string Unit
        {
            // The value is shown in meters.
            get { return Traduction.label_unit_meters; }
        }

        /// <summary>
        /// Apply the modified value relative to the 
        /// agent modifiers and robot modules.
        /// </summary>
        /// <param name="agent">The agent to apply this feature.</param>
        /// <param name="robot">The robot to apply this feature.</param>
        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            // If either argument is null, the method returns early and leaves ModifiedValue as it
            // was, with no exception.
            if (agent == null || robot == null)
            {
                return;
            }

            // Skill bonuses from the agent's extensions that target this feature type.
            var agentExtensionsSum = agent.Extensions.SumModifiersValues(FeatureTypesEnum.Bonus, this.FeatureType);
            // Robot bonuses summed with the agent's extensions as input, kept separate from the
            // pure skill sum above.
            var robotAndAgentSum   = robot.Modifiers.SumModifiersValues(agent.Extensions, FeatureTypesEnum.Bonus, this.FeatureType);
            // Both sums are added before multiplying, so the bonuses stack additively. Example:
            // Value 100, sums 0.10 and 0.05 give 100 * 1.15 = 115. The unboxing cast needs Value
            // to hold a double.
            var baseValue          = (double)this.Value * (1 + (agentExtensionsSum + robotAndAgentSum));

            // Each fitted small laser weapon module with a matching bonus then multiplies the
            // result by 1 + |value|, so module bonuses compound. Example: 115 with one 0.1 module
            // gives 126.5. Because of Math.Abs, a negative module value still increases the range.
            baseValue = robot.Modules.Aggregate(baseValue, SmallLaserOptimal<T>.ValueRatio, FeatureTypesEnum.Bonus, FeatureType, ModuleGroupsEnum.SmallLaserWeapon);
            // Rounded values go to whole meters with midpoints away from zero, so 126.5 becomes
            // 127. Otherwise the value keeps 2 decimals with default rounding.
            this.ModifiedValue = (IsRounded) ? Math.Round(baseValue, 0, MidpointRounding.AwayFromZero) : Math.Round(baseValue, 2);
        }
    }
}
