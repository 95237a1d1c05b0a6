using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Rank 3 in the Industry group, costing 45000, with no prerequisites.
    /// </summary>
    public sealed class Research : ExtensionBase
    {
        public Research()
            : base(Traduction.extensions_research, ExtensionGroupsEnum.Industry, 3, 0, new ExtensionCost(45000))
        {
        }

        public override string Description
        {
            get { return Traduction.extensions_research_description; }
        }
    }
}
