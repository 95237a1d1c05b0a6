/*
 * Defines a Tactics-group extension priced at 180000 with zero extension points, passing the
 * constants 6 and 0 to ExtensionBase. Its two prerequisite conditions refer to
 * BasicSquadManagement with argument 1 and LongRangeTargeting with argument 3.
 */
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Extensions
{
    /// <summary>
    /// Extension: Nexus long range targeting.
    /// </summary>
    public sealed class NexusLongRangeTargeting : Base.ExtensionBase
    {
        public NexusLongRangeTargeting()
            : base(Resources.Traduction.extensions_nexus_long_range_targeting, ExtensionGroupsEnum.Tactics, 6, 0, new ExtensionCost(180000, 0),
            new ICondition<IExtension>[] 
            {
                new ExtensionCondition<Extensions.BasicSquadManagement>(1),
                new ExtensionCondition<Extensions.LongRangeTargeting>(3)
            })
        {
        }

        public override string Description
        {
            get { return Resources.Traduction.extensions_nexus_long_range_targeting_description; }
        }
    }
}
