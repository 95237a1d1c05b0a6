/*
 * Fixes a module's fitting profile as constants: Active activation, the Tuning slot group and slot
 * type S.
 */
namespace Core.Items.Modules {
    using Core.Base;
    using Core.Contracts.Enums;

    public sealed class StasisGenShieldNexusModule : ModuleBase {        
        /// <summary>
        /// The getters keep no state, so each call returns the same value.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType {
            get {
                return ModuleActivationTypesEnum.Active;
            }
        }

        public override SlotGroupsEnum SlotGroup {
            get {
                return SlotGroupsEnum.Tuning;
            }
        }

        public override SlotTypesEnum SlotType {
            get {
                return SlotTypesEnum.S;
            }
        }
    }
}
