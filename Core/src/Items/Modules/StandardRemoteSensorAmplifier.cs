/*
 * Fixes a module's fitting profile as constants: Active activation, the Gun slot group and slot
 * type XS.
 */
namespace Core.Items.Modules {
    using Core.Base;
    using Core.Contracts.Enums;

    public sealed class StandardRemoteSensorAmplifier : ModuleBase {        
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
                return SlotGroupsEnum.Gun;
            }
        }

        public override SlotTypesEnum SlotType {
            get {
                return SlotTypesEnum.XS;
            }
        }
    }
}
