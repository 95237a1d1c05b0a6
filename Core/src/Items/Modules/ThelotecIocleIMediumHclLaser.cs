/*
 * Fixes a module's fitting profile through constant overrides: Active activation, the Gun slot
 * group and slot type M.
 */
namespace Core.Items.Modules {
    using Core.Base;
    using Core.Contracts.Enums;

    public sealed class ThelotecIocleIMediumHclLaser : ModuleBase {        
        /// <summary>
        /// These getters hold no state, so every instance reports identical values.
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
                return SlotTypesEnum.M;
            }
        }
    }
}
