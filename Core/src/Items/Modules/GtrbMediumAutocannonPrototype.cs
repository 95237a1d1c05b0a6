/*
 * Fixes a ModuleBase subtype to constant answers: Active activation, the LowPowerSlots group and
 * the TurretSlot type, each returned by an overridden getter.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules {
	public sealed class GtrbMediumAutocannonPrototype : ModuleBase {
		public override ModuleActivationTypesEnum ActivationType {
			get { return ModuleActivationTypesEnum.Active; }
		}

		public override SlotGroupsEnum SlotGroup {
			get { return SlotGroupsEnum.LowPowerSlots; }
		}
		
		public override SlotTypesEnum SlotType {
			get { return SlotTypesEnum.TurretSlot; }
		}
	}
}
