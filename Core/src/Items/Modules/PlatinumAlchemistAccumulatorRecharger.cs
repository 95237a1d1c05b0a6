/*
 * Declares six sealed module types, two recharger classes and four accumulator classes, each
 * overriding ModuleBase with the same three constants: Toggle, Gamma and Utility. Apart from the
 * type name the classes carry no data, so any code that branches on these properties treats all
 * six the same way.
 */
namespace Core.Items.Modules
{
    using Core.Base;
    using Core.Contracts.Enums;

    /// <summary>
    /// Sealed and stateless: every instance reports identical values, so a variant with other
    /// values has to be a new class rather than a subclass.
    /// </summary>
    public sealed class PlatinumAlchemistAccumulatorRecharger : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Toggle;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Gamma;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Utility;
    }

    public sealed class PlatinumAlchemistTycoonAccumulatorRecharger : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Toggle;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Gamma;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Utility;
    }

    /// <summary>
    /// Same three values as the recharger classes above; editing one class leaves the others
    /// unchanged, so a shared change has to be copied into each.
    /// </summary>
    public sealed class PlatinumAlchemistMediumAuxiliaryAccumulator : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Toggle;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Gamma;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Utility;
    }

    public sealed class PlatinumAlchemistTycoonMediumAuxiliaryAccumulator : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Toggle;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Gamma;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Utility;
    }

    public sealed class PlatinumAlchemistSmallAuxiliaryAccumulator : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Toggle;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Gamma;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Utility;
    }

    public sealed class PlatinumAlchemistTycoonSmallAuxiliaryAccumulator : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Toggle;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Gamma;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Utility;
    }
}
