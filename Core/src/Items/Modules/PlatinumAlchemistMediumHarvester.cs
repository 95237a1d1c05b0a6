/*
 * Declares four sealed module types, medium and small variants in two name families, that all
 * report Active, Beta and Tactical through constant ModuleBase overrides. Size does not show up in
 * any value here, so any code reading only these properties cannot tell a medium class from a
 * small one.
 */
namespace Core.Items.Modules
{
    using Core.Base;
    using Core.Contracts.Enums;

    public sealed class PlatinumAlchemistMediumHarvester : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Active;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Beta;

        /// <summary>
        /// Each read returns the constant; there is no setter, so the slot type is fixed per class.
        /// </summary>
        public override SlotTypesEnum SlotType => SlotTypesEnum.Tactical;
    }

    public sealed class PlatinumAlchemistTycoonMediumHarvester : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Active;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Beta;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Tactical;
    }

    public sealed class PlatinumAlchemistSmallHarvester : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Active;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Beta;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Tactical;
    }

    public sealed class PlatinumAlchemistTycoonSmallHarvester : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Active;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Beta;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Tactical;
    }
}
