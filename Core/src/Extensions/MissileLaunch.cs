using Core.Base;
using Core.Contracts.Enums;
using Core.Features;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Reduces the activation cost by 1% each level.
    /// </summary>
    public sealed class MissileLaunch : ExtensionBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MissileLaunch"/> class.
        /// </summary>
        public MissileLaunch()
            : base(Traduction.extensions_missile_launch, ExtensionGroupsEnum.ElectronicEngineering, 1, 0, new ExtensionCost(5000))
        {
            // A negative percent bonus on ActivationCost lowers that cost by 1%.
            Modifiers = new[] { new Modifier(FeatureTypesEnum.PercentBonus, FeaturesEnum.ActivationCost, -0.01) };
        }

        /// <summary>
        /// Gets the description of the class.
        /// </summary>
        /// <returns>The description of the class.</returns>
        public override string Description
        {
            get { return Traduction.extensions_missile_launch_description; }
        }
    }
}
