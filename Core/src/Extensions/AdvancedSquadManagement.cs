/*
 * Defines a Tactics-group extension priced at 125000 with zero extension points. It passes the
 * constants 5 and 0 to ExtensionBase, with one prerequisite condition tied to BasicSquadManagement
 * with argument 5.
 */
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Extensions
{
    /// <summary>
    /// Extension: Advanced squad management.
    /// </summary>
    public sealed class AdvancedSquadManagement : Base.ExtensionBase
    {
        public AdvancedSquadManagement()
            : base(Resources.Traduction.extensions_advanced_squad_management, ExtensionGroupsEnum.Tactics, 5, 0, new ExtensionCost(125000, 0),
            new ICondition<IExtension>[] 
            {
                new ExtensionCondition<Extensions.BasicSquadManagement>(5)
            })
        {
        }

        /// <summary>
        /// The text is read from the localized resources.
        /// </summary>
        public override string Description
        {
            get { return Resources.Traduction.extensions_advanced_squad_management_description; }
        }
    }
}
