/*
 * Defines an IndustrialEngineering-group extension costing 45000 whose only prerequisite is
 * ExtensiveAgriculture at 5; its empty constructor body sets no modifiers.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Extensive noralgis harvesting.
    /// </summary>
    public sealed class ExtensiveNoralgisHarvesting : ExtensionBase
    {
        /// <summary>
        /// Name and description both come from Traduction resources sharing the
        /// extensions_extensive_noralgis_harvesting key prefix.
        /// </summary>
        public ExtensiveNoralgisHarvesting() : base(Traduction.extensions_extensive_noralgis_harvesting,
            ExtensionGroupsEnum.IndustrialEngineering,
            3,
            0,
            new ExtensionCost(45000),
            new ICondition<IExtension>[]
            {
                new ExtensionCondition<ExtensiveAgriculture>(5),
            })
        { }

        /// <inheritdoc />
        public override string Description
        {
            get { return Traduction.extensions_extensive_noralgis_harvesting_description; }
        }
    }
}
