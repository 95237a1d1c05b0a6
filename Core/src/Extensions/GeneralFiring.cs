/*
 * Declares a sealed extension whose name and description come from Traduction resource entries;
 * its group, rank and cost are fixed when it calls ExtensionBase.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Rank 1 in the WeaponUsage group, costing 5000, with no prerequisites.
    /// </summary>
    public sealed class GeneralFiring : ExtensionBase
    {
        public GeneralFiring()
            : base(Traduction.extensions_general_firing, ExtensionGroupsEnum.WeaponUsage, 1, 0, new ExtensionCost(5000))
        {
        }

        public override string Description
        {
            // The description is read from the resources on each access, not stored by the base.
            get { return Traduction.extensions_general_firing_description; }
        }
    }
}
