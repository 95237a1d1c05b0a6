/*
 * Declares six sealed module types in Hcl and Lcl, medium and light, and commander and plain
 * forms, each reporting Active, Beta and Primary through constant ModuleBase overrides. Because
 * all six share the same values, only the type name separates them, and any code keyed on slot
 * group or slot type treats them alike.
 */
namespace Core.Items.Modules
{
    using Core.Base;
    using Core.Contracts.Enums;

    /// <summary>
    /// Sealed with no state; the three properties below return fixed values on every read.
    /// </summary>
    public sealed class RubyMercenaryCommanderMediumHclLaser : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Active;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Beta;

        /// <summary>
        /// Primary is the slot type for all six classes here, unlike the Secondary and Tactical
        /// values used by other classes in this namespace.
        /// </summary>
        public override SlotTypesEnum SlotType => SlotTypesEnum.Primary;
    }

    public sealed class RubyMercenaryMediumLclLaser : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Active;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Beta;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Primary;
    }

    public sealed class RubyMercenaryCommanderMediumLclLaser : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Active;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Beta;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Primary;
    }

    public sealed class RubyMercenaryMediumHclLaser : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Active;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Beta;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Primary;
    }

    /// <summary>
    /// The light classes keep Beta as their slot group, the same as the medium ones.
    /// </summary>
    public sealed class RubyMercenaryCommanderLightHclLaser : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Active;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Beta;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Primary;
    }

    public sealed class RubyMercenaryLightHclLaser : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Active;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Beta;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Primary;
    }
}
