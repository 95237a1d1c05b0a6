/*
 * Defines an Electronics-group extension that costs 320000 in the Money currency. It has a
 * localized name and overrides Description with a localized text.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Extensions
{
    public sealed  class SpecOpsRobotControl : ExtensionBase
    {
        public SpecOpsRobotControl()
            : base(Traduction.extensions_specops_robot_control, ExtensionGroupsEnum.Electronics, 8, 0, new ExtensionCost(320000, MoneyTypesEnum.Money)) { }

        public override string Description { get { return Traduction.extensions_specops_robot_control_description; } }
    }
}
