/*
 * Describes one extension through the values it passes to ExtensionBase and its description text;
 * nothing else is defined.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Rank 5 in the NexusManagement group, costing 125000; requires BasicSquadManagement 1 and GeneralFiring 3.
    /// </summary>
    public sealed class NexusAssault : ExtensionBase
    {
        /// <summary>
        /// The GeneralFiring level-3 condition matches the one ImprovedFalloff requires; here
        /// BasicSquadManagement 1 must also hold.
        /// </summary>
        public NexusAssault()
            : base(Traduction.extensions_nexus_assault, ExtensionGroupsEnum.NexusManagement, 5, 0, new ExtensionCost(125000),
                  new ICondition<IExtension>[] { new ExtensionCondition<BasicSquadManagement>(1), new ExtensionCondition<GeneralFiring>(3) })
        {
        }

        public override string Description
        {
            get { return Traduction.extensions_nexus_assault_description; }
        }
    }
}
