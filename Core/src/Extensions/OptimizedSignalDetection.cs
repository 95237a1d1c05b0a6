/*
 * Declares a tier 4 Science extension at depth 0 costing ExtensionCost(80000). Its conditions
 * array holds two entries: an ExtensionCondition on DataProcessing with the value 5 and one on
 * SignalDetection with the value 1; no modifiers are set.
 */
namespace Core.Extensions
{
    using Base;
    using Contracts.Interfaces;
    using Resources;

    /// <summary>
    /// <see cref="IExtension"/> optimized_signal_detection.
    /// </summary>
    public sealed class OptimizedSignalDetection : ExtensionBase
    {
        /// <summary>
        /// Basic constructor.
        /// </summary>
        public OptimizedSignalDetection()
            : base(label: Traduction.extensions_optimized_signal_detection, group: Contracts.Enums.ExtensionGroupsEnum.Science, tier: 4, depth: 0, cost: new ExtensionCost(80000), conditions: new ICondition<IExtension>[]
                {
                    new ExtensionCondition<DataProcessing>(5),
                    new ExtensionCondition<SignalDetection>(1)
                })
        {
        }

        /// <summary>
        /// See <see cref="IExtension.Description"/>.
        /// </summary>
        public override string Description
        {
            // The description is read from Traduction on each get, separately from the constructor
            // arguments.
            get
            {
                return Traduction.extensions_optimized_signal_detection_description;
            }
        }
    }
}
