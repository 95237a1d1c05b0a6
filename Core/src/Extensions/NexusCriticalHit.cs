/*
 * Declares a CompatibilityAndChipsets extension with the numbers 9 and 0 and three conditions,
 * built from BasicSquadManagement with 1, CriticalHit with 3 and NexusAssault with 3. It does not
 * assign Modifiers; Description returns its Traduction text.
 */
namespace Core.Extensions
{
    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Contracts.Interfaces;
    using Core.Resources;

    public sealed class NexusCriticalHit : ExtensionBase
    {
        /// <summary>
        /// The cost follows the square pattern of the shown extensions: 5000 × 9 × 9 = 405000. Each
        /// condition names its extension by generic argument, so all three classes must be
        /// reachable from Core.Extensions to compile.
        /// </summary>
        public NexusCriticalHit() : base(Traduction.extensions_nexus_critical_hit, ExtensionGroupsEnum.CompatibilityAndChipsets, 9, 0, new ExtensionCost(405000, 0), new ICondition<IExtension>[]
                                                                                                                                                                        {
                                                                                                                                                                            new ExtensionCondition<BasicSquadManagement>(1), 
                                                                                                                                                                            new ExtensionCondition<CriticalHit>(3), 
                                                                                                                                                                            new ExtensionCondition<NexusAssault>(3), 
                                                                                                                                                                        })
        {
        }

        public override string Description
        {
            get
            {
                return Traduction.extensions_nexus_critical_hit_description;
            }
        }
    }
}
