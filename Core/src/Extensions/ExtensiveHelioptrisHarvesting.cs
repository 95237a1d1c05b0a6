using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Three-level skill costing 45000 that requires ExtensiveAgriculture at level 5.
    /// </summary>
    public sealed class ExtensiveHelioptrisHarvesting : ExtensionBase
    {
        public ExtensiveHelioptrisHarvesting()
            : base(Traduction.extensions_extensive_helioptris_harvesting, ExtensionGroupsEnum.Technology, 3, 0, new ExtensionCost(45000, 0), new ICondition<IExtension>[] { new ExtensionCondition<ExtensiveAgriculture>(5) })
        {
        }

        public override string Description
        {
            get { return Traduction.extensions_extensive_helioptris_harvesting_description; }
        }
    }
}
