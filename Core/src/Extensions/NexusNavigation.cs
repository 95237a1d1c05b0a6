using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Nine-level squad skill costing 405000; needs BasicSquadManagement 1 and Navigation 5.
    /// </summary>
    public sealed class NexusNavigation : ExtensionBase
    {
        public NexusNavigation()
            : base(Traduction.extensions_nexus_navigation, ExtensionGroupsEnum.Squad, 9, 0, new ExtensionCost(405000, 0), 
            new ICondition<IExtension>[] { new ExtensionCondition<BasicSquadManagement>(1), new ExtensionCondition<Navigation>(5) })
        {
        }

        public override string Description
        {
            get { return Traduction.extensions_nexus_navigation_description; }
        }
    }
}
