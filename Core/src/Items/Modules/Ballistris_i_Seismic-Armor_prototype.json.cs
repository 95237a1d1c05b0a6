/*
 * Declares a passive prototype module for the upper slot group. It overrides only activation type,
 * slot group and slot type.
 */
using Core.Base;
using Core.Contracts;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;

namespace Core.Items.Modules
{
	public sealed class BallistrisISeismicArmorPrototype : ModuleBase
	{
		#region Overrides of ModuleBase

		public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Passive; } }
		public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Upper; } }
		public override SlotTypesEnum SlotType { get { return SlotTypesEnum.Prototype; } }
		#endregion
	}
}
