/*
 * Defines a missile-group module for the weapons slot. Because it adds no features,
 * CanHaveAmmunitions is false and UsableAmmunitionType returns Unknown.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Items.Modules
{
	public sealed class MorteqLightMissileLauncherPrototype : ModuleBase
	{
		public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Turnable; } }
		public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Missile; } }
		public override SlotTypesEnum SlotType { get { return SlotTypesEnum.Weapons; } }
	}	
}
