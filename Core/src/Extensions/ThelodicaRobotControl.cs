/*
 * Defines a SquadCommanding-group extension priced at 405000 with zero extension points. It passes
 * the constants 9 and 0 to ExtensionBase, and null instead of a condition array, so any modifiers
 * it carries fall in the squad-control bucket that SmallLaserCycleTime divides by separately.
 */
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Extensions
{
    /// <summary>
    /// Extension: Thelodica robot control.
    /// </summary>
    public sealed class ThelodicaRobotControl : Base.ExtensionBase
    {
        public ThelodicaRobotControl()
            : base(Resources.Traduction.extensions_thelodica_robot_control, ExtensionGroupsEnum.SquadCommanding, 9, 0, new ExtensionCost(405000, 0), null)
        {
        }

        public override string Description
        {
            get { return Resources.Traduction.extensions_thelodica_robot_control_description; }
        }
    }
}
