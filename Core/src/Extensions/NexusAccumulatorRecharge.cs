using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Five-level squad skill costing 125000; needs BasicSquadManagement 1 and EnergyManagement 3.
    /// </summary>
    public sealed class NexusAccumulatorRecharge : ExtensionBase
    {
        public NexusAccumulatorRecharge()
            : base(Traduction.extensions_nexus_accumulator_recharge, ExtensionGroupsEnum.Squad, 5, 0, new ExtensionCost(125000, 0),
            new ICondition<IExtension>[] { new ExtensionCondition<BasicSquadManagement>(1), new ExtensionCondition<EnergyManagement>(3) })
        {
        }

        public override string Description
        {
            get { return Traduction.extensions_nexus_accumulator_recharge_description; }
        }
    }
}
