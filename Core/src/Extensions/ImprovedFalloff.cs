/*
 * Declares one extension purely as data passed to ExtensionBase (name, group, rank, cost and
 * prerequisite), plus an overridden description.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Rank 4 in the WeaponUsage group, costing 80000; requires GeneralFiring 3.
    /// </summary>
    public sealed class ImprovedFalloff : ExtensionBase
    {
        /// <summary>
        /// The prerequisite is an ExtensionCondition typed on GeneralFiring, the same level-3
        /// condition NexusAssault uses.
        /// </summary>
        public ImprovedFalloff()
            : base(Traduction.extensions_improved_falloff, ExtensionGroupsEnum.WeaponUsage, 4, 0, new ExtensionCost(80000),
                  new ICondition<IExtension>[] { new ExtensionCondition<GeneralFiring>(3) })
        {
        }

        public override string Description
        {
            get { return Traduction.extensions_improved_falloff_description; }
        }
    }
}
