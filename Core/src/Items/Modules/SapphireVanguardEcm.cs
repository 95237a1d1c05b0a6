/*
 * Declares three sealed module types, one Ecm and two sensor suppressors, each reporting Active,
 * Alpha and Utility through constant overrides of ModuleBase.
 */
namespace Core.Items.Modules
{
    using Core.Base;
    using Core.Contracts.Enums;

    public sealed class SapphireVanguardEcm : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Active;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Alpha;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Utility;
    }

    /// <summary>
    /// The suppressor classes share this file and all three values with the Ecm class above, so
    /// search by class name, not file name, to find them.
    /// </summary>
    public sealed class RubyMercenaryCommanderSensorSuppressor : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Active;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Alpha;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Utility;
    }

    public sealed class RubyMercenarySensorSuppressor : ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType => ModuleActivationTypesEnum.Active;

        public override SlotGroupsEnum SlotGroup => SlotGroupsEnum.Alpha;

        public override SlotTypesEnum SlotType => SlotTypesEnum.Utility;
    }
}
