/*
 * Declares an extension with no conditions; the Pelistal robots take it as the type argument of
 * their 5% armor BonusModifier.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// Rank 9 in the RobotControl group, costing 405000, with no prerequisites.
    /// </summary>
    public sealed class PelistalRobotControl : ExtensionBase
    {
        /// <summary>
        /// Uses the ExtensionBase overload without a conditions array, as Navigation and Research
        /// do.
        /// </summary>
        public PelistalRobotControl()
            : base(Traduction.extensions_pelistal_robot_control, ExtensionGroupsEnum.RobotControl, 9, 0, new ExtensionCost(405000))
        {
        }

        public override string Description
        {
            get { return Traduction.extensions_pelistal_robot_control_description; }
        }
    }
}
