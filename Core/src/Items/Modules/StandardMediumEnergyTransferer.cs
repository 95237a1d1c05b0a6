using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// Cost of Operation: 30<br />
    /// Cost per Cycle: 60<br />
    /// 
    /// Capacitor Usage: 1<br />
    /// Optimal Range: 10.0 km<br />
    /// RemoteCapacitorTransfer: 35<br />
    /// Scan Strength: 12<br />
    /// Scan Degradation: 0%<br />
    /// Chance of Success: 100%<br />
    /// Locked Down * Chance: 4 % * 10<br />
    /// Asteroids Chance: 0.026%<br />
    /// Volume: 0.4m3<br />
    /// Mass: 1314kg<br />
    /// Profession: Capacitor Transfer<br />
    /// </summary>
    public sealed class StandardMediumEnergyTransferer : ModuleBase
    {
        /// <summary>
        /// Module activation. The getters are identical to the Bithom prototype, and only the
        /// locked-down multiplier, 10 against 12.5, differs.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Module; }
        }

        /// <summary>
        /// Slot2 group, which this transferer shares with the neutralizers.
        /// </summary>
        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.Slot2; }
        }

        /// <summary>
        /// None size, consistent with the other Slot2 transfer modules.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.None; }
        }
    }
}
