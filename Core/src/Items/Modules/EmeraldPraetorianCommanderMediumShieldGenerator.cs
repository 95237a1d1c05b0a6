/*
 * Declares six sealed module types whose only content is three constant overrides of ModuleBase
 * properties. The four generator classes report Active, Gamma and Utility, while the two hardener
 * classes report Toggle, Alpha and Utility, so the types here split into two value sets even
 * though they share one file.
 */
namespace Core.Items.Modules
{
    using Core.Base;
    using Core.Contracts.Enums;

    /// <summary>
    /// Each property here returns a fixed value with no backing field, so instances of this type
    /// cannot report a different slot group or slot type.
    /// </summary>
    public sealed class EmeraldPraetorianCommanderMediumShieldGenerator : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Active;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Gamma;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Utility;
    }

    public sealed class EmeraldPraetorianMediumShieldGenerator : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Active;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Gamma;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Utility;
    }

    public sealed class EmeraldPraetorianCommanderSmallShieldGenerator : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Active;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Gamma;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Utility;
    }

    public sealed class EmeraldPraetorianSmallShieldGenerator : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Active;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Gamma;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Utility;
    }

    public sealed class EmeraldPraetorianCommanderShieldHardener : ModuleBase
    {
        /// <summary>
        /// Toggle and Alpha set the hardeners apart from the generators above; slot type Utility is
        /// the one value all six classes share.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Toggle;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Alpha;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Utility;
    }

    public sealed class EmeraldPraetorianShieldHardener : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Toggle;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Alpha;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Utility;
    }
}
