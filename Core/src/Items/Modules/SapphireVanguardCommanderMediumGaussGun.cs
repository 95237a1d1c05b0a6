/*
 * Declares three sealed module types that report Active, Beta and Primary through constant
 * ModuleBase overrides, the same values as the Ruby laser classes.
 */
namespace Core.Items.Modules
{
    using Core.Base;
    using Core.Contracts.Enums;

    public sealed class SapphireVanguardCommanderMediumGaussGun : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Active;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Beta;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Primary;
    }

    public sealed class SapphireVanguardMediumGaussGun : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Active;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Beta;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Primary;
    }

    /// <summary>
    /// A Sapphire Hcl laser type sits in this file next to the Gauss classes and matches them in
    /// all three values.
    /// </summary>
    public sealed class SapphireVanguardCommanderMediumHclLaser : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Active;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Beta;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Primary;
    }
}
