/*
 * Declares an OperationEnhancements extension with its Traduction name, the numbers 1 and 0, an
 * ExtensionCost of 5000 and 0 (5000 × 1 × 1), null for conditions and no modifiers; only
 * Description is overridden.
 */
namespace Core.Extensions
{
    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Contracts.Interfaces;
    using Core.Resources;

    public sealed class BasicEfficientMassProduction : ExtensionBase
    {
        public BasicEfficientMassProduction() : base(Traduction.extensions_basic_efficient_mass_production, ExtensionGroupsEnum.OperationEnhancements, 1, 0, new ExtensionCost(5000, 0), null)
        {
        }

        public override string Description
        {
            get
            {
                return Traduction.extensions_basic_efficient_mass_production_description;
            }
        }
    }
}
