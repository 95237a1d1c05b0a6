/*
 * Declares two sealed module types with identical constant overrides of ModuleBase: activation
 * Active, slot group Alpha and slot type Utility, and nothing else.
 */
namespace Core.Items.Modules
{
    using Core.Base;
    using Core.Contracts.Enums;

    public sealed class PlatinumAlchemistGeoscanner : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Active;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Alpha;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Utility;
    }

    /// <summary>
    /// Differs from the class above only by type name; all three values match.
    /// </summary>
    public sealed class PlatinumAlchemistTycoonGeoscanner : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Active;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Alpha;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Utility;
    }
}
