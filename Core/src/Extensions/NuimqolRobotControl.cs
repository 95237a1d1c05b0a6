using Core.Base;
using Core.Contracts.Enums;
using Core.Features;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Reduces the CPU usage and power grid by 1% each level.
    /// </summary>
    public sealed class NuimqolRobotControl : ExtensionBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NuimqolRobotControl"/> class.
        /// </summary>
        public NuimqolRobotControl()
            : base(Traduction.extensions_nuimqol_robot_control, ExtensionGroupsEnum.CybernaticEngineering, 9, 0, new ExtensionCost(405000))
        {
            // One negative percent bonus for each of the two features, each lowering usage by 1%.
            Modifiers = new[]
            {
                new Modifier(FeatureTypesEnum.PercentBonus, FeaturesEnum.CpuUsage, -0.01),
                new Modifier(FeatureTypesEnum.PercentBonus, FeaturesEnum.PowerGridUsage, -0.01)
            };
        }

        /// <summary>
        /// Gets the description of the class.
        /// </summary>
        /// <returns>The description of the class.</returns>
        public override string Description
        {
            get { return Traduction.extensions_nuimqol_robot_control_description; }
        }
    }
}
