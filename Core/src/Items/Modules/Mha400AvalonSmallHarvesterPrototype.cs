/*
 * Fixes a module's fitting profile as constants: Active activation, the Gun slot group and slot
 * type L.
 */
namespace Core.Items.Modules {
    using Core.Base;
    using Core.Contracts.Enums;

    /// <summary>
    /// All three values match Mha400AvalonSmallHarvester exactly, so both report the same fitting
    /// profile.
    /// </summary>
    public sealed class Mha400AvalonSmallHarvesterPrototype : ModuleBase {        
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
                return SlotTypesEnum.L;
            }
        }
    }
}
