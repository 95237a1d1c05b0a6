/*
 * Defines an Offensive-group extension with an ExtensionCost of 80000 and conditions on
 * MissileLaunch and BasicBallistics, each given 3. The constructor body then adds one modifier.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;


namespace Core.Extensions
{
    public sealed class AdvancedBallistics : ExtensionBase
    {
        #region Constructors

        public AdvancedBallistics()
            : base( Traduction.extensions_advanced_ballistics,
                    ExtensionGroupsEnum.Offensive,
                    4,
                    0,
                    new ExtensionCost(80000),
                    new ExtensionCondition<MissileLaunch>(3),
                    new ExtensionCondition<BasicBallistics>(3)
                    )
        {
            // Assigns a one-entry Modifiers array: an Lbonus of 0.03 against
            // MissileLauncherOptimalRange.
            Modifiers = new []
            {
                new Modifier(FeatureTypesEnum.Lbonus, FeaturesEnum.MissileLauncherOptimalRange, 0.03)
            };
        }
        #endregion

        #region Properties

        /// <summary>
        /// The text comes from its own Traduction entry.
        /// </summary>
        public override string Description
        {
            get { return Traduction.extensions_advanced_ballistics_description; }
        }

        #endregion
    }
}
