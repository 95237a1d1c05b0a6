/*
 * Fixes a ModuleBase subtype to constant answers: Passive activation, the HighPowerSlots group and
 * the UtilitySlot type, each returned by an overridden getter.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules {
	public sealed class NianiMissileLauncherTuning : ModuleBase {
		public override ModuleActivationTypesEnum ActivationType {
			get { return ModuleActivationTypesEnum.Passive; }
		}

		public override SlotGroupsEnum SlotGroup {
			get { return SlotGroupsEnum.HighPowerSlots; }
		}

		public override SlotTypesEnum SlotType {
			get { return SlotTypesEnum.UtilitySlot; }
		}
	}
}
