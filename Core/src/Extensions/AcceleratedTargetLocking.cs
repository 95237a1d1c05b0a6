/*
 * Defines a rank 2 Defensive extension that is gated by one condition on DataProcessing and adds a
 * single absolute modifier to LockingSpeedModifier.
 */
namespace Core.Extensions
{
    using Base;
    using Contracts.Enums;
    using Contracts.Interfaces;
    using Resources;

    /// <summary>
    /// The extension of rank 2 for the Defensive extension group
    /// </summary>
    public sealed class AcceleratedTargetLocking : ExtensionBase
    {
        /// <summary>
        /// The cost is 5000 × 2 × 2 = 20000. The condition array holds one ExtensionCondition typed
        /// on DataProcessing and built with the argument 4.
        /// </summary>
        public AcceleratedTargetLocking()
            : base(
                Traduction.extensions_accelerated_target_locking, ExtensionGroupsEnum.Defensive, 2, ExtensionCategories.None,
                new ExtensionCost(20000), new ICondition<IExtension>[] {new ExtensionCondition<DataProcessing>(4)})
        {
            // This is the only modifier in these extensions that is Absolute rather than Relative.
            // Its value is 0.05.
            Modifiers = new IModifier[]
                        {
                            new Modifier(
                                FeatureTypesEnum.Absolute, FeaturesEnum.LockingSpeedModifier, 0.05)
                        };
        }

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>The description.</value>
        public override string Description => Traduction.extensions_accelerated_target_locking_description;
    }
}
