using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Represents the complex missile launch extension.
    /// </summary>
    [Serializable]
    public sealed class ComplexMissileLaunch : ExtensionBase
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ComplexMissileLaunch"/> class.
        /// </summary>
        public ComplexMissileLaunch()
            : base(Traduction.extensions_complex_missile_launch, ExtensionGroupsEnum.MediumWeapons, 3, 0, new ExtensionCost(45000), new ICondition<IExtension>[] {
                new ExtensionCondition<MissileLaunch>(3) })
        {
            // Each skill level lowers the medium missile launcher cycle time by 3%; this is read
            // as a Base modifier by the cycle-time features.
            Modifiers = new IModifier[] { new Modifier(FeatureTypesEnum.Base, FeaturesEnum.MediumMissileLauncherCycleTime, -0.03) };
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>The description.</value>
        public override string Description
        {
            // The description is localised and says nothing about the modifier above.
            get
            {
                return Traduction.extensions_complex_missile_launch_description;
            }
        }
        #endregion
    }
}
