/*
 * Defines a SquadCommanding-group extension priced at 125000 with zero extension points. It passes
 * the constants 5 and 0 to ExtensionBase, and null instead of a condition array.
 */
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Extensions
{
    /// <summary>
    /// Extension: Basic robotics.
    /// </summary>
    public sealed class BasicRobotics : Base.ExtensionBase
    {
        public BasicRobotics()
            : base(Resources.Traduction.extensions_basic_robotics, ExtensionGroupsEnum.SquadCommanding, 5, 0, new ExtensionCost(125000, 0), null)
        {
        }

        public override string Description
        {
            get { return Resources.Traduction.extensions_basic_robotics_description; }
        }
    }
}
