/*
 * Declares a tier 5 Recycling extension at depth 0 costing ExtensionCost(125000), with a single
 * condition: an ExtensionCondition on Diplomacy with the value 3. No modifiers are set.
 */
namespace Core.Extensions
{
    using Base;
    using Contracts.Interfaces;
    using Resources;

    /// <summary>
    /// <see cref="IExtension"/> industrial_specialization.
    /// </summary>
    public sealed class IndustrialSpecialization : ExtensionBase
    {
        /// <summary>
        /// Basic constructor.
        /// </summary>
        public IndustrialSpecialization()
            : base(label: Traduction.extensions_industrial_specialization, group: Contracts.Enums.ExtensionGroupsEnum.Recycling, tier: 5, depth: 0, cost: new ExtensionCost(125000), conditions: new ICondition<IExtension>[]
                {
                    new ExtensionCondition<Diplomacy>(3)
                })
        {
        }

        /// <summary>
        /// See <see cref="IExtension.Description"/>.
        /// </summary>
        public override string Description
        {
            // The description comes from Traduction on each get rather than from the base
            // constructor arguments.
            get
            {
                return Traduction.extensions_industrial_specialization_description;
            }
        }
    }
}
