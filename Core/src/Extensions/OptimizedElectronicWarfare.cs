/*
 * Defines an extension as fixed arguments to ExtensionBase with two conditions and a description
 * override.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Rank 4 in the Electronics group, costing 80000; requires DataProcessing 3 and JammingElectronics 3.
    /// </summary>
    public sealed class OptimizedElectronicWarfare : ExtensionBase
    {
        /// <summary>
        /// The condition array pairs DataProcessing and JammingElectronics, both at level 3; it is
        /// the only two-condition extension here outside NexusManagement.
        /// </summary>
        public OptimizedElectronicWarfare()
            : base(Traduction.extensions_optimized_electronic_warfare, ExtensionGroupsEnum.Electronics, 4, 0, new ExtensionCost(80000),
                  new ICondition<IExtension>[] { new ExtensionCondition<DataProcessing>(3), new ExtensionCondition<JammingElectronics>(3) })
        {
        }

        public override string Description
        {
            get { return Traduction.extensions_optimized_electronic_warfare_description; }
        }
    }
}
