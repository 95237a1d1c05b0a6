/*
 * Declares a tier 2 Crew extension at depth 0 costing ExtensionCost(2000), passing null for
 * conditions and setting no modifiers. Beyond those constructor arguments, its only behaviour is
 * the Description getter.
 */
namespace Core.Extensions
{
    using Base;
    using Contracts.Interfaces;
    using Resources;

    /// <summary>
    /// <see cref="IExtension"/> basic_squad_management.
    /// </summary>
    public sealed class BasicSquadManagement : ExtensionBase
    {
        /// <summary>
        /// Basic constructor.
        /// </summary>
        public BasicSquadManagement()
            : base(label: Traduction.extensions_basic_squad_management, group: Contracts.Enums.ExtensionGroupsEnum.Crew, tier: 2, depth: 0, cost: new ExtensionCost(2000), conditions: null)
        {
        }

        /// <summary>
        /// See <see cref="IExtension.Description"/>.
        /// </summary>
        public override string Description
        {
            // Returns the Traduction resource text on each get; nothing is cached in the instance.
            get
            {
                return Traduction.extensions_basic_squad_management_description;
            }
        }
    }
}
