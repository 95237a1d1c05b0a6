/*
 * Fixes a module's fitting profile through constant overrides: Passive activation, the Defensive
 * slot group and slot type S.
 */
namespace Core.Items.Modules {
    using Core.Base;
    using Core.Contracts.Enums;

    public sealed class Mr1000BoogeyLightweightFrame : ModuleBase {        
        /// <summary>
        /// These getters hold no state, so every instance reports identical values.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType {
            get {
                return ModuleActivationTypesEnum.Passive;
            }
        }

        public override SlotGroupsEnum SlotGroup {
            get {
                return SlotGroupsEnum.Defensive;
            }
        }

        public override SlotTypesEnum SlotType {
            get {
                return SlotTypesEnum.S;
            }
        }
    }
}
