using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Seven-level mining skill costing 245000, requiring AdvancedEfficientPrototypeProduction at
    /// level 5.
    /// </summary>
    public sealed class ExpertEfficientPrototypeProduction : ExtensionBase
    {
        public ExpertEfficientPrototypeProduction()
            : base(Traduction.extensions_expert_efficient_prototype_production, ExtensionGroupsEnum.Mining, 7, 0, new ExtensionCost(245000, 0),
            new ICondition<IExtension>[] { new ExtensionCondition<AdvancedEfficientPrototypeProduction>(5) })
        {
        }

        public override string Description
        {
            get { return Traduction.extensions_expert_efficient_prototype_production_description; }
        }
    }
}
