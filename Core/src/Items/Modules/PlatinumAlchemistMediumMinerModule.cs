/*
 * Declares four sealed miner module types whose only members are constant overrides of ModuleBase,
 * every one reporting Active, Beta and Tactical. These are the same three values used by the
 * harvester classes, so these properties alone do not set the miners apart from the harvesters.
 */
namespace Core.Items.Modules
{
    using Core.Base;
    using Core.Contracts.Enums;

    /// <summary>
    /// Sealed, so no subclass can replace these values; a miner with a different slot group needs a
    /// new sealed class like the ones below.
    /// </summary>
    public sealed class PlatinumAlchemistMediumMinerModule : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Active;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Beta;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Tactical;
    }

    public sealed class PlatinumAlchemistTycoonMediumMinerModule : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Active;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Beta;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Tactical;
    }

    public sealed class PlatinumAlchemistSmallMinerModule : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Active;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Beta;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Tactical;
    }

    public sealed class PlatinumAlchemistTycoonSmallMinerModule : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Active;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Beta;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Tactical;
    }
}
