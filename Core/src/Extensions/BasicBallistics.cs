/*
 * Defines an Offensive-group extension with an ExtensionCost of 45000 and one condition on
 * MissileLaunch with value 1. AdvancedBallistics in turn lists this type as one of its conditions.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;


namespace Core.Extensions
{
    public sealed class BasicBallistics : ExtensionBase
    {
        #region Constructors
        public BasicBallistics()
            : base( Traduction.extensions_basic_ballistics,
                    ExtensionGroupsEnum.Offensive,
                    3,
                    0,
                    new ExtensionCost(45000),
                    new ExtensionCondition<MissileLaunch>(1)
                    )
        {
            // Adds one Lbonus modifier of 0.03 on MissileLauncherEstimatedRange, whereas
            // AdvancedBallistics targets MissileLauncherOptimalRange.
            Modifiers = new []
            {
                new Modifier(FeatureTypesEnum.Lbonus, FeaturesEnum.MissileLauncherEstimatedRange, 0.03)
            };
        }
        #endregion

        #region Properties

        public override string Description
        {
            get { return Traduction.extensions_basic_ballistics_description; }
        }

        #endregion
    }
}
