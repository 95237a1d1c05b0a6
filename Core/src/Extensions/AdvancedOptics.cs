/*
 * Defines one extension entirely through ExtensionBase arguments: a resource name, the WeaponUsage
 * group, two numbers, a cost and a prerequisite named by its class.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Rank 4 in the WeaponUsage group, costing 80000; requires BasicOptics 5.
    /// </summary>
    public sealed class AdvancedOptics : ExtensionBase
    {
        public AdvancedOptics()
            : base(Traduction.extensions_advanced_optics, ExtensionGroupsEnum.WeaponUsage, 4, 0, new ExtensionCost(80000),
                  new ICondition<IExtension>[] { new ExtensionCondition<BasicOptics>(5) })
        {
        }

        /// <summary>
        /// Taken from the resources each time it is read, not from a field.
        /// </summary>
        public override string Description
        {
            get { return Traduction.extensions_advanced_optics_description; }
        }
    }
}
