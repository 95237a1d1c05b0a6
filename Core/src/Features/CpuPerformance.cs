using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Items.Modules;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// Specifies the CPU performance of a robot in terra flops (TF).
    /// </summary>
    public sealed class CpuPerformance<T> : FeatureBase<object>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CpuPerformance{T}"/> class.
        /// </summary>
        public CpuPerformance() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="CpuPerformance{T}"/> class.
        /// </summary>
        /// <param name="value">The base CPU performance of the robot.</param>
        public CpuPerformance(T value)
            : base(value) { }

        /// <summary>
        /// Gets the readable name of the class.
        /// </summary>
        /// <returns>The readable name of the class.</returns>
        public override string Name
        {
            // This text is a fixed English literal, while the unit below comes from the Traduction
            // resources.
            get { return "Cpu performance"; }
        }

        /// <summary>
        /// Gets the group of the class.
        /// </summary>
        /// <returns>The group of the class.</returns>
        public override FeatureGroupsEnum FeatureGroup
        {
            // The CPU performance is listed under the Celestial group.
            get { return FeatureGroupsEnum.Celestial; }
        }

        /// <summary>
        /// Gets the type of the feature.
        /// </summary>
        /// <returns>The type of the feature.</returns>
        public override FeaturesEnum FeatureType
        {
            // Modifiers are summed by this key, so it must match the keys the modifiers use.
            get { return FeaturesEnum.CpuPerformance; }
        }

        /// <summary>
        /// Gets the readable representation of the scale.
        /// </summary>
        /// <returns>The readable representation of the scale.</returns>
        public override string Unit
        {
            // The unit is TF, as stated in the class summary.
            get { return Traduction.label_unit_TF; }
        }

        /// <summary>
        /// Specifies whether the current feature must be rounded or not.
        /// </summary>
        /// <returns>A value indicating whether the current feature must be rounded or not.</returns>
        public override bool IsRounded
        {
            // Rounding is off, so SetModifiedValue keeps 2 decimals; FormattedValue below still
            // shows a whole number.
            get { return false; }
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

            // The extension factor and the module factor multiply each other, and only
            // PowerGripCompensator modules count. For example, 100 × 1.1 × 1.2 gives 132.
            var modifiedValue = (double)Value
                * (1 + agent.Extensions.SumModifiersValues(FeatureTypesEnum.NumericalBonus, FeatureType))
                * (1 + robot.Modules.SumModifiersValues(FeatureTypesEnum.NumericalBonus, FeatureType, ModuleGroupsEnum.PowerGripCompensator));

            // Because IsRounded is false here, this always takes the 2-decimal branch.
            ModifiedValue = IsRounded
                ? Math.Round(modifiedValue, 0, MidpointRounding.AwayFromZero)
                : Math.Round(modifiedValue, 2);
        }

        /// <summary>
        /// Gets the formatted value as a string.
        /// </summary>
        /// <returns>The value of the feature as a string represented in the best way in order to view it.</returns>
        public override string FormattedValue
        {
            // The display rounds to 0 decimals with the default banker's rounding, so 132.5 is
            // shown as 132. It falls back to Value when the feature is not modified.
            get { return String.Format("{0} {1}", Math.Round((double)(IsModified ? ModifiedValue : Value), 0), Unit); }
        }
    }
}
