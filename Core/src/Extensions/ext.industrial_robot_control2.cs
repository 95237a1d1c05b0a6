/*
 * Declares a repair-group extension that passes 9, 0 and a cost of 405000 to the base class, with
 * no conditions and no modifiers.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Extensions
{
	public sealed class IndustrialRobotControl : ExtensionBase
	{
		public IndustrialRobotControl()
			: base(Traduction.extensions_industrial_robot_control,
				   ExtensionGroupsEnum.Repair,
				   9,
					0,
				   new ExtensionCost(405000, 0))
		{
		}

		public override string Description
		{
			get { return Traduction.extensions_industrial_robot_control_description; }
		}
	}
}
