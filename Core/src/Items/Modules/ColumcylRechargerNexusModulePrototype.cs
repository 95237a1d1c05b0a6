/*
 * Fixes a module's fitting profile as constants: Active activation, the Tuning slot group and slot
 * type S.
 */
namespace Core.Items.Modules {
    using Core.Base;
    using Core.Contracts.Enums;

    /// <summary>
    /// All three values match ColumcylRechargerNexusModule exactly, so the two report the same
    /// fitting profile.
    /// </summary>
    public sealed class ColumcylRechargerNexusModulePrototype : ModuleBase {        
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
