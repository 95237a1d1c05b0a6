using Core.Base;
using Core.Contracts.Enums;
using Core.Features;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Increases the polarization by 3% each level.
    /// </summary>
    public sealed class BasicMagnetostatics : ExtensionBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BasicMagnetostatics"/> class.
        /// </summary>
        public BasicMagnetostatics()
            : base(Traduction.extensions_basic_magnetostatics, ExtensionGroupsEnum.ElectronicEngineering, 3, 0, new ExtensionCost(45000),
                new[] { new ExtensionCondition<GeneralFiring>(1) })
        {
            // A positive percent bonus on Polarization. This extension requires level 1 of
            // GeneralFiring.
            Modifiers = new[] { new Modifier(FeatureTypesEnum.PercentBonus, FeaturesEnum.Polarization, 0.03) };
        }

        /// <summary>
        /// Gets the description of the class.
        /// </summary>
        /// <returns>The description of the class.</returns>
        public override string Description
        {
            get { return Traduction.extensions_basic_magnetostatics_description; }
        }
    }
}
