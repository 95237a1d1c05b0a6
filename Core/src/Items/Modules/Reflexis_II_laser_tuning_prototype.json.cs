/*
 * Declares an active prototype module for the advanced slot group. It overrides only its
 * activation type, slot group and slot type.
 */
using Core.Base;
using Core.Contracts;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;

namespace Core.Items.Modules
{
	public sealed class ReflexisIiLaserTuningPrototype : ModuleBase
	{
		#region Overrides of ModuleBase

		public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Active; } }
		public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Advanced; } }
		public override SlotTypesEnum SlotType { get { return SlotTypesEnum.Prototype; } }
		#endregion
	}
}
