/*
 * Declares one extension as constructor data for ExtensionBase plus a description read from
 * Traduction; the class holds no fields.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Rank 5 in the NexusManagement group, costing 125000; requires BasicSquadManagement 1 and JammingElectronics 3.
    /// </summary>
    public sealed class NexusElectronicWarfare : ExtensionBase
    {
        /// <summary>
        /// JammingElectronics at level 3 also appears in OptimizedElectronicWarfare's conditions,
        /// and BasicSquadManagement 1 appears in every Nexus extension here.
        /// </summary>
        public NexusElectronicWarfare()
            : base(Traduction.extensions_nexus_electronic_warfare, ExtensionGroupsEnum.NexusManagement, 5, 0, new ExtensionCost(125000),
                  new ICondition<IExtension>[] { new ExtensionCondition<BasicSquadManagement>(1), new ExtensionCondition<JammingElectronics>(3) })
        {
        }

        public override string Description
        {
            get { return Traduction.extensions_nexus_electronic_warfare_description; }
        }
    }
}
