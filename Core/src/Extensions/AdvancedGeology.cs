/*
 * Defines one extension by passing fixed values to ExtensionBase: a name from the Traduction
 * resources, its group, two numbers, a cost and a prerequisite named by its class.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Rank 4 in the MineralExtraction group, costing 80000; requires BasicGeology 5.
    /// </summary>
    public sealed class AdvancedGeology : ExtensionBase
    {
        public AdvancedGeology()
            : base(Traduction.extensions_advanced_geology, ExtensionGroupsEnum.MineralExtraction, 4, 0, new ExtensionCost(80000),
                  new ICondition<IExtension>[] { new ExtensionCondition<BasicGeology>(5) })
        {
        }

        /// <summary>
        /// Read from the resources on each access rather than stored.
        /// </summary>
        public override string Description
        {
            get { return Traduction.extensions_advanced_geology_description; }
        }
    }
}
