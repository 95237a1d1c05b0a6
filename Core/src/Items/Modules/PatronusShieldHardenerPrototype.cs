/*
 * Fixes a module's fitting profile as constants: Passive activation, the Tuning slot group and
 * slot type S.
 */
namespace Core.Items.Modules {
    using Core.Base;
    using Core.Contracts.Enums;

    /// <summary>
    /// All three values match PatronusShieldHardener exactly, so both report the same fitting
    /// profile.
    /// </summary>
    public sealed class PatronusShieldHardenerPrototype : ModuleBase {        
        public override ModuleActivationTypesEnum ActivationType {
            get {
                return ModuleActivationTypesEnum.Passive;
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
