/*
 * Declares six sealed module types in three name families, each a commander and a plain variant,
 * and all of them override ModuleBase with Toggle, Gamma and Utility. The classes hold no fields
 * or methods, so the family and the commander prefix live only in the type name. A change to one
 * class's values leaves the other five as they are.
 */
namespace Core.Items.Modules
{
    using Core.Base;
    using Core.Contracts.Enums;

    /// <summary>
    /// Expression-bodied overrides, so each read yields the same constant and no instance can hold
    /// another value.
    /// </summary>
    public sealed class RubyMercenaryCommanderKineticErp : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Toggle;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Gamma;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Utility;
    }

    public sealed class RubyMercenaryKineticErp : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Toggle;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Gamma;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Utility;
    }

    /// <summary>
    /// The Sapphire classes here return the same values as the Ruby ones above, although their name
    /// family differs.
    /// </summary>
    public sealed class SapphireVanguardCommanderSeismicErp : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Toggle;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Gamma;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Utility;
    }

    public sealed class SapphireVanguardSeismicErp : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Toggle;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Gamma;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Utility;
    }

    public sealed class EmeraldPraetorianCommanderThermalErp : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Toggle;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Gamma;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Utility;
    }

    public sealed class EmeraldPraetorianThermalErp : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Toggle;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Gamma;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Utility;
    }
}
