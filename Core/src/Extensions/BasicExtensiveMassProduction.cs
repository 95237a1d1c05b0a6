/*
 * Declares an OperationEnhancements extension built exactly like BasicEfficientMassProduction, the
 * numbers 1 and 0, cost 5000 and 0, null conditions, and differing only in its two Traduction
 * entries.
 */
namespace Core.Extensions
{
    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Contracts.Interfaces;
    using Core.Resources;

    public sealed class BasicExtensiveMassProduction : ExtensionBase
    {
        public BasicExtensiveMassProduction() : base(Traduction.extensions_basic_extensive_mass_production, ExtensionGroupsEnum.OperationEnhancements, 1, 0, new ExtensionCost(5000, 0), null)
        {
        }

        public override string Description
        {
            get
            {
                return Traduction.extensions_basic_extensive_mass_production_description;
            }
        }
    }
}
