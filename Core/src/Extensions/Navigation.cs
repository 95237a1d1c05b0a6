using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Rank 1 in the Engineering group, costing 5000, with no prerequisites.
    /// </summary>
    public sealed class Navigation : ExtensionBase
    {
        public Navigation()
            : base(Traduction.extensions_navigation, ExtensionGroupsEnum.Engineering, 1, 0, new ExtensionCost(5000))
        {
        }

        public override string Description
        {
            get { return Traduction.extensions_navigation_description; }
        }
    }
}
