/*
 * Declares two sealed module types that override the ModuleBase properties with fixed values,
 * Toggle, Alpha and Utility, and add no state or behavior of their own.
 */
namespace Core.Items.Modules
{
    using Core.Base;
    using Core.Contracts.Enums;

    public sealed class PlatinumAlchemistIndustrialTuning : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Toggle;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Alpha;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Utility;
    }

    /// <summary>
    /// Returns the same three values as the class above, so only the type name tells the two apart.
    /// </summary>
    public sealed class PlatinumAlchemistTycoonIndustrialTuning : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Toggle;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Alpha;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Utility;
    }
}
