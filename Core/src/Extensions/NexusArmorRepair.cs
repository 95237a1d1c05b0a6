/*
 * Declares an extension as data for ExtensionBase with two prerequisite conditions and a
 * description override; it has no logic of its own.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Rank 5 in the NexusManagement group, costing 125000; requires BasicSquadManagement 1 and AcceleratedArmorRepair 3.
    /// </summary>
    public sealed class NexusArmorRepair : ExtensionBase
    {
        /// <summary>
        /// Same shape as the other rank-5 Nexus extensions; here the second condition is
        /// AcceleratedArmorRepair at level 3.
        /// </summary>
        public NexusArmorRepair()
            : base(Traduction.extensions_nexus_armor_repair, ExtensionGroupsEnum.NexusManagement, 5, 0, new ExtensionCost(125000),
                  new ICondition<IExtension>[] { new ExtensionCondition<BasicSquadManagement>(1), new ExtensionCondition<AcceleratedArmorRepair>(3) })
        {
        }

        public override string Description
        {
            get { return Traduction.extensions_nexus_armor_repair_description; }
        }
    }
}
