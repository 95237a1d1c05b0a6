/*
 * Declares an OperationEnhancements extension with the numbers 7 and 0, an ExtensionCost of 245000
 * and 0 (5000 × 7 × 7), null for conditions and no modifiers; only Description is overridden.
 */
namespace Core.Extensions
{
    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Contracts.Interfaces;
    using Core.Resources;

    public sealed class ProgrammedMassProduction : ExtensionBase
    {
        public ProgrammedMassProduction() : base(Traduction.extensions_programmed_mass_production, ExtensionGroupsEnum.OperationEnhancements, 7, 0, new ExtensionCost(245000, 0), null)
        {
        }

        public override string Description
        {
            get
            {
                return Traduction.extensions_programmed_mass_production_description;
            }
        }
    }
}
