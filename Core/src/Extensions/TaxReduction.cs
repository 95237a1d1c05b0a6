using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Single-level mission skill costing 5000 with no prerequisites.
    /// </summary>
    public sealed class TaxReduction : ExtensionBase
    {
        public TaxReduction()
            : base(Traduction.extensions_tax_reduction, ExtensionGroupsEnum.MissionRequirement, 1, 0, new ExtensionCost(5000, 0), null)
        {

        }

        public override string Description
        {
            get { return Traduction.extensions_tax_reduction_description; }
        }
    }
}
