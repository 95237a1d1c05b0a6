/*
 * Fixes a ModuleBase subtype to fixed constant answers: Passive activation, the StructureSlots
 * group and the UtilitySlot type, each returned by an overridden getter.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules {
	public sealed class PheterChargeSSmallAuxiliaryAccumulatorPrototype : ModuleBase {
		public override ModuleActivationTypesEnum ActivationType {
			get { return ModuleActivationTypesEnum.Passive; }
		}
		
		public override SlotGroupsEnum SlotGroup {
			get { return SlotGroupsEnum.StructureSlots; }
		}
		
		public override SlotTypesEnum SlotType {
			get { return SlotTypesEnum.UtilitySlot; }
		}
	}
}
