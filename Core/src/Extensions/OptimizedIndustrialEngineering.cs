/*
 * Defines an IndustrialEngineering-group extension costing 45000 that needs DataProcessing at 4
 * and adds no modifiers.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Optimized industrial engineering.
    /// </summary>
    public sealed class OptimizedIndustrialEngineering : ExtensionBase
    {
        /// <summary>
        /// Group, the 3 and 0 arguments and the cost match ExtensiveNoralgisHarvesting; only the
        /// prerequisite and the resource keys differ.
        /// </summary>
        public OptimizedIndustrialEngineering() : base(Traduction.extensions_optimized_industrial_engineering,
            ExtensionGroupsEnum.IndustrialEngineering,
            3,
            0,
            new ExtensionCost(45000),
            new ICondition<IExtension>[]
            {
                new ExtensionCondition<DataProcessing>(4),
            })
        { }

        /// <inheritdoc />
        public override string Description
        {
            get { return Traduction.extensions_optimized_industrial_engineering_description; }
        }
    }
}
