/*
 * Fixes a module's fitting profile through constant overrides: Passive activation, the Defensive
 * slot group and slot type S.
 */
namespace Core.Items.Modules {
    using Core.Base;
    using Core.Contracts.Enums;

    public sealed class ESet15vawCoreactorPrototype : ModuleBase {        
        /// <summary>
        /// The getters keep no state, so each call returns the same value.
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
