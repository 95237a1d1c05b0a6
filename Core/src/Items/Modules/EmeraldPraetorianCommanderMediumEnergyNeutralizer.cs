/*
 * Declares eight sealed module types that differ only by name: each overrides the three ModuleBase
 * properties with constants, reporting activation Active, slot group Beta and slot type Secondary.
 * No state, constructors or methods are added, so any behavior comes from ModuleBase reading these
 * values. Because every class repeats the same three values, a change meant for the whole set must
 * be made in all eight classes.
 */
namespace Core.Items.Modules
{
    using Core.Base;
    using Core.Contracts.Enums;

    /// <summary>
    /// Sealed, so these three values cannot be overridden again further down; a variant with other
    /// values needs its own class.
    /// </summary>
    public sealed class EmeraldPraetorianCommanderMediumEnergyNeutralizer : ModuleBase
    {
        /// <summary>
        /// Expression-bodied, so the constant is returned on every read with no backing field and
        /// cannot be changed at runtime.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Active;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Beta;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Secondary;
    }

    public sealed class EmeraldPraetorianMediumEnergyNeutralizer : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Active;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Beta;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Secondary;
    }

    public sealed class EmeraldPraetorianCommanderSmallEnergyNeutralizer : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Active;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Beta;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Secondary;
    }

    public sealed class EmeraldPraetorianSmallEnergyNeutralizer : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Active;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Beta;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Secondary;
    }

    /// <summary>
    /// The transferer classes from here on share the exact values of the neutralizer classes above;
    /// nothing in the code tells the two kinds apart except the type name.
    /// </summary>
    public sealed class PlatinumAlchemistMediumEnergyTransferer : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Active;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Beta;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Secondary;
    }

    public sealed class PlatinumAlchemistTycoonMediumEnergyTransferer : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Active;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Beta;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Secondary;
    }

    public sealed class PlatinumAlchemistSmallEnergyTransferer : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Active;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Beta;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Secondary;
    }

    public sealed class PlatinumAlchemistTycoonSmallEnergyTransferer : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Active;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Beta;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Secondary;
    }
}
